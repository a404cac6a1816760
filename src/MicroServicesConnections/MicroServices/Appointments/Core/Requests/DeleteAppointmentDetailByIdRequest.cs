/*
 * Identifies one detail line by marcacaoDetalheId and spaceId and records who deleted it.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class DeleteAppointmentDetailByIdRequest
    {
        public Guid marcacaoDetalheId { get; set; }
        public Guid spaceId { get; set; }
        public string deletedBy { get; set; }
    }
}
