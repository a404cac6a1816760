/*
 * Asks for the rotatives of a single space, by spaceId.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAllRotativesRequest
    {
        public Guid spaceId { get; set; }
    }
}
