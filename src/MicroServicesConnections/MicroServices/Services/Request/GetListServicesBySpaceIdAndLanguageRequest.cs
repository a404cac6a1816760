/*
 * Requests the service list for a spaceId in a given language string.
 */
using System;

namespace MicroServicesConnections.MicroServices.Services.Request
{
    public class GetListServicesBySpaceIdAndLanguageRequest
    {
        public Guid spaceId { get; set; }
        public string language { get; set; }
    }
}
