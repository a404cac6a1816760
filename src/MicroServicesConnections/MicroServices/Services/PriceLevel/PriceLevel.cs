/*
 * Holds one PriceLevel record for a spaceGroupId: a description, global and active flags, and
 * audit fields.
 */
using System;

namespace MicroServicesConnections.MicroServices.Services.PriceLevel
{
    public class PriceLevel
    {
        public Guid priceLevelId { get; set; }
        public Guid spaceGroupId { get; set; }
        public string description { get; set; }
        public bool global { get; set; }
        public bool active { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public DateTime? lastModifiedOn { get; set; }
        public string lastModifiedBy { get; set; }
        /// <summary>
        /// A bool deleted sits beside the nullable deletedOn, and nothing here keeps the two in
        /// step.
        /// </summary>
        public bool deleted { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
    }
}
