/*
 * Carries the space group and space for which the next ticket number is requested.
 */
using System;

namespace MicroServicesConnections.MicroServices.Tickets.Request
{
    public class GetNextTicketNumberRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
    }
}
