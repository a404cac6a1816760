/*
 * Carries a space, a client and an inicio date-time as the inputs of one lookup.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class CheckIfFirstAppointmentRequest
    {
        public Guid spaceId { get; set; }
        public Guid clientId { get; set; }
        public DateTime inicio { get; set; }
    }
}
