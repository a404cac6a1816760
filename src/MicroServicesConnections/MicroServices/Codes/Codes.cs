/*
 * A code within a space group: a validity flag with optional start and end dates, personalized and
 * active flags, creator audit fields, and a giftCardConfig object that is null unless assigned.
 */
using System;

namespace MicroServicesConnections.MicroServices.Codes
{
    public class Codes
    {
        public Guid codeId { get; set; }
        public Guid spaceGroupId { get; set; }
        public bool validity { get; set; }
        public DateTime? validityStart { get; set; }
        public DateTime? validityEnd { get; set; }
        public bool personalized { get; set; }
        public bool active { get; set; }
        public string createdBy { get; set; }
        public DateTime createdOn { get; set; }
        public CodesGiftCardConfig giftCardConfig { get; set; }
    }
}
