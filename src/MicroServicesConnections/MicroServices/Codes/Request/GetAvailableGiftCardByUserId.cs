/*
 * Query for a user's available gift cards within one space group.
 */
using System;

namespace MicroServicesConnections.MicroServices.Codes.Request
{
    public class GetAvailableGiftCardByUserId
    {
        public Guid userId { get; set; }
        public Guid spaceGroupId { get; set; }
    }
}
