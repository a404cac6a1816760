/*
 * Carries a salaoId and a lastChange timestamp for a query by change time.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsAfterDateRequest
    {
        public Guid salaoId { get; set; }
        public DateTime lastChange { get; set; }
    }
}
