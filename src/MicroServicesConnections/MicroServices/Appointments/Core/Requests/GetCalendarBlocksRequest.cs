/*
 * Carries a spaceId and a from and to range, with both ends required, for calendar blocks.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetCalendarBlocksRequest
    {
        public Guid spaceId { get; set; }
        public DateTime from { get; set; }
        public DateTime to { get; set; }
    }
}
