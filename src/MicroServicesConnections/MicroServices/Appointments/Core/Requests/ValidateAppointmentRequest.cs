/*
 * Identifies one appointment by marcacaoId and spaceId, together with a validadaBy string.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class ValidateAppointmentRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public string validadaBy { get; set; }
    }
}
