/*
 * Carries a salaoId and withDetails; it does not inherit GetAppointmentsBase.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetNextAppointmentsBySpaceIdRequest
    {
        public Guid salaoId { get; set; }
        public bool withDetails { get; set; }
    }
}
