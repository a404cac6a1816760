/*
 * Create-gift-card request holding user, space group, decimal value and createdBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Codes.Request
{
    public class CreateGiftCardRequest
    {
        public Guid userId { get; set; }
        public Guid spaceGroupId { get; set; }
        public decimal value { get; set; }
        public string createdBy { get; set; }
    }
}
