/*
 * Single-field request carrying only the space Guid, which is Guid.Empty if unset.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class RecomputeAppointmentGapsRequest
    {
        public Guid spaceId { get; set; }
    }
}
