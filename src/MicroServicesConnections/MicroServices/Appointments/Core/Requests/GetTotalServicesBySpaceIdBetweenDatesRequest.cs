/*
 * Carries a spaceId and a start and end range, plus an optional spaceGroupId,
 * retentionLookbackStart and spaceIds, where spaceIds is a single string, not a list.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetTotalServicesBySpaceIdBetweenDatesRequest
    {
        public Guid spaceId { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
        public Guid? spaceGroupId { get; set; }
        public DateTime? retentionLookbackStart { get; set; }
        public string? spaceIds { get; set; }
    }
}
