/*
 * Sends a spaceId and a list of service ids to look up their groups and sections.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Services.Request
{
    public class GetGroupAndSectionFromListServicesRequest
    {
        public Guid spaceId { get; set; }
        public List<Guid> services { get; set; }
    }
}
