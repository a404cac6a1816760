/*
 * Marks one specific ticket, named by ticketId within its space group and space, with a free-text
 * calledBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Tickets.Request
{
    public class MarkTicketAsCalledRequest
    {
        public Guid ticketId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public string calledBy { get; set; }
    }
}
