/*
 * One ticket record: an int ticketNumber alongside its Guid id, optional client and appointment
 * links, phone details, and two state groups. The called and notificated groups each pair a flag
 * with a nullable time and a by-string, and these are the fields the mark-as-called and
 * mark-as-notificated requests name.
 */
using System;

namespace MicroServicesConnections.MicroServices.Tickets
{
    public class Ticket
    {
        public Guid ticketId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public int ticketNumber { get; set; }
        public bool haveUserApp { get; set; }
        public Guid? clientId { get; set; }
        public string phoneSign { get; set; }
        public string phoneNumber { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public Guid? appointmentId { get; set; }
        public bool called { get; set; }
        public DateTime? calledOn { get; set; }
        public string calledBy { get; set; }
        public bool notificated { get; set; }
        public DateTime? notificatedOn { get; set; }
        public string notificatedBy { get; set; }
        public string clientName { get; set; } = null; // nao vem por defeito (campo n esta na bd)
    }
}
