/*
 * Carries the three Guids that identify a service type within a space group and space.
 */
using System;

namespace MicroServicesConnections.MicroServices.Services.TipoServico.Request
{
    public class GetServiceTypeByIdRequest
    {
        public Guid serviceTypeId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
    }
}
