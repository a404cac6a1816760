/*
 * Names one ticket by ticketId within its space group and space, with notificatedBy as free text;
 * the fields are the same as in NotifyTicketRequest.
 */
using System;

namespace MicroServicesConnections.MicroServices.Tickets.Request
{
    public class MarkTicketAsNotificatedRequest
    {
        public Guid ticketId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public string notificatedBy { get; set; }
    }
}
