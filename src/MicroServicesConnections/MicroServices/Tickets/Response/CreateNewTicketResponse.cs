/*
 * Result of creating a ticket: a status flag and the int ticketNumber.
 */
namespace MicroServicesConnections.MicroServices.Tickets.Response
{
    public class CreateNewTicketResponse
    {
        public bool status { get; set; }
        public int ticketNumber { get; set; }
    }
}
