/*
 * Identifies one rotative by marcacaoRotativaId and spaceId, and records deletedBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class DeleteRotativeRequest
    {
        public Guid marcacaoRotativaId { get; set; }
        public Guid spaceId { get; set; }
        public string deletedBy { get; set; }
    }
}
