/*
 * Identifies an appointment by marcacaoId and salaoId, records deletedBy, and can also carry a
 * delete note and a reason id.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class DeleteAppointmentRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid salaoId { get; set; }
        public string deletedBy { get; set; }
        public string? obsDelete { get; set; }
        public Guid? motivoRemoverMarcacoesId { get; set; }
    }
}
