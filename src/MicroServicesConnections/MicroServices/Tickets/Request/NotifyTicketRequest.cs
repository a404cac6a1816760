/*
 * Same four fields as MarkTicketAsNotificatedRequest in a different order, which does not matter
 * to serialisers that bind by name.
 */
using System;

namespace MicroServicesConnections.MicroServices.Tickets.Request
{
    public class NotifyTicketRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public Guid ticketId { get; set; }
        public string notificatedBy { get; set; }
    }
}
