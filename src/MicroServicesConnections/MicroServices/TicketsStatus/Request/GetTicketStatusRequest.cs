/*
 * Asks for the ticket status of one space on a given date; date is a full DateTime.
 */
using System;

namespace MicroServicesConnections.MicroServices.TicketsStatus.Request
{
    public class GetTicketStatusRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public DateTime date { get; set; }
    }
}
