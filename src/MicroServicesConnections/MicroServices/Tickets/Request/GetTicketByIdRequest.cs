/*
 * Names one ticket by ticketId, scoped to its space group and space.
 */
using System;

namespace MicroServicesConnections.MicroServices.Tickets.Request
{
    public class GetTicketByIdRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public Guid ticketId { get; set; }
    }
}
