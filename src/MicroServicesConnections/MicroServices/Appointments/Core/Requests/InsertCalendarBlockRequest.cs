/*
 * Data for creating a calendar block in a space. funcionarioId and tipo are nullable, while start,
 * end and allDay always carry a value.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class InsertCalendarBlockRequest
    {
        public Guid spaceId { get; set; }
        public Guid? funcionarioId { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
        public string motivo { get; set; }
        public int? tipo { get; set; }
        public bool allDay { get; set; }

        public string createdBy { get; set; }
    }
}
