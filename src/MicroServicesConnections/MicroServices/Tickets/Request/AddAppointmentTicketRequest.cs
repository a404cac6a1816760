using System;

namespace MicroServicesConnections.MicroServices.Tickets.Request
{
    /// <summary>
    /// Links one ticket to one appointment within the given space group and space.
    /// </summary>
    public class AddAppointmentTicketRequest
    {
        /// <summary>
        /// Id do Bilhete
        /// </summary>
        public Guid ticketId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        /// <summary>
        /// Id da marcação
        /// </summary>
        public Guid appointmentId { get; set; }
    }
}
