/*
 * Carries a salaoId and a single date, data, for one query.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsByDateProntoFtRequest
    {
        public Guid salaoId { get; set; }
        public DateTime data { get; set; }
    }
}
