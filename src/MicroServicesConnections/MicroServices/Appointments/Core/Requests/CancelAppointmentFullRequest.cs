/*
 * Identifies an appointment by marcacaoId and spaceId for cancellation; the reason, note, password
 * and acting user are optional, and notifyCliente defaults to false.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class CancelAppointmentFullRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public Guid? motivoId { get; set; }
        public string? observacao { get; set; }
        public string? password { get; set; }
        public string? actionUserId { get; set; }
        public bool notifyCliente { get; set; }
    }
}
