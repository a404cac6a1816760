/*
 * Carries a spaceId and a start and end range for a billing query.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetBillingRequest
    {
        public Guid spaceId { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
    }
}
