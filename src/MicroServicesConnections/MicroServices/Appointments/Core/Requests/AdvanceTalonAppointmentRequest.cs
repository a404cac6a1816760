/*
 * Identifies one appointment by marcacaoId and spaceId and records who advanced it in advancedBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class AdvanceTalonAppointmentRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public string advancedBy { get; set; }
    }
}
