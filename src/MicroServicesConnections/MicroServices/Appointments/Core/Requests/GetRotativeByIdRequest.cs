/*
 * Identifies one rotative by marcacaoRotativaId and spaceId for a lookup.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetRotativeByIdRequest
    {
        public Guid marcacaoRotativaId { get; set; }
        public Guid spaceId { get; set; }
    }
}
