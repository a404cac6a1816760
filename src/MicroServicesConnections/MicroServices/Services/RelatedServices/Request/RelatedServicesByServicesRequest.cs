/*
 * Requests related-service links for a spaceGroupId and spaceId, either limited to a list of
 * serviceIds or, with GetRelatedServicesRequest, without that list.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Services.RelatedServices.Request
{
    public class GetRelatedServicesByServiceIdsRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public List<Guid> serviceIds { get; set; }
    }

    public class GetRelatedServicesRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
    }
}
