/*
 * Identifies one appointment by marcacaoId and spaceId and records who completed it in
 * completedBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class CompleteTalonAppointmentRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public string completedBy { get; set; }
    }
}
