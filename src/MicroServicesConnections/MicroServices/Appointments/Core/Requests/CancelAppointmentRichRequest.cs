/*
 * Identifies an appointment by marcacaoId and spaceId for cancellation, with an optional reason
 * id, delete note, deleting user and password.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class CancelAppointmentRichRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public Guid? motivoRemoverMarcacoesId { get; set; }
        public string? obsDelete { get; set; }
        public string? deletedBy { get; set; }
        public string? password { get; set; }
    }
}
