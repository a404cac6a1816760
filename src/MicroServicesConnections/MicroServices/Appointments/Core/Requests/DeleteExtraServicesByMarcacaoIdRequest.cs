/*
 * Targets extra service lines through their parent marcacaoId and spaceId, and records deletedBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class DeleteExtraServicesByMarcacaoIdRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public string deletedBy { get; set; }
    }
}
