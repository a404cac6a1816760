/*
 * Mirrors InsertCalendarBlockRequest, adding an id that targets the block and using lastModifiedBy
 * in place of createdBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class UpdateCalendarBlockRequest
    {
        public Guid id { get; set; }
        public Guid spaceId { get; set; }
        public Guid? funcionarioId { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
        public string motivo { get; set; }
        public int? tipo { get; set; }
        public bool allDay { get; set; }

        public string lastModifiedBy { get; set; }
    }
}
