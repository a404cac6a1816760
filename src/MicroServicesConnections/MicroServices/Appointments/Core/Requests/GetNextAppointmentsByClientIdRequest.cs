/*
 * Adds a clientId to the spacesId and withDetails of GetAppointmentsBase.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetNextAppointmentsByClientIdRequest : GetAppointmentsBase
    {
        public Guid clientId { get; set; }
    }
}
