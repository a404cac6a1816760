/*
 * Adds a salaoId and a start and end range to the spacesId and withDetails it inherits from
 * GetAppointmentsBase.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsBySpaceAndDateRequest : GetAppointmentsBase
    {
        public Guid salaoId { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }

    }
}
