/*
 * currentTicket and lastTicket are ints, the same type as Ticket.ticketNumber, not Guids;
 * notifiedTickets is null unless the producer fills it.
 */
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Tickets.Response
{
    public class CallNextTicketResponse
    {
        public int currentTicket { get; set; }
        public int lastTicket { get; set; }
        public List<int> notifiedTickets { get; set; }
    }
}
