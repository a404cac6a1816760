/*
 * Carries a space, a funcionarioId and a start and end range to select one employee's
 * appointments.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsByEmployeeIdRequest
    {
        public Guid spaceId { get; set; }
        public Guid funcionarioId { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
    }
}
