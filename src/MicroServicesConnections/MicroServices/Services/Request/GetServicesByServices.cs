/*
 * GetServicesByServicesIdRequest inherits serviceId, spaceGroupId and an optional spaceId from
 * GetServicoByIdRequest and adds a services list, so it still carries a single serviceId as well.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Services.Request
{
    public class GetServicesByServicesIdRequest : GetServicoByIdRequest
    {
        public List<Guid> services { get; set; }
    }
    
    public class GetServicoByIdRequest
    {
        public Guid serviceId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid? spaceId { get; set; }
    }
}
