/*
 * Carries a salaoId and a dateStart to dateEnd range, with no employee filter.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetDetailsBySalaoAndDateRangeRequest
    {
        public Guid salaoId { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
    }
}
