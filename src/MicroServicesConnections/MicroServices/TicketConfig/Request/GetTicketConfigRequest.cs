/*
 * Names the ticket configuration to fetch by space group and space.
 */
using System;

namespace MicroServicesConnections.MicroServices.TicketConfig.Request
{
    public class GetTicketConfigRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
    }
}
