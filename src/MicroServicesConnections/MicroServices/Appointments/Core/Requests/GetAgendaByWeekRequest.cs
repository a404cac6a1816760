/*
 * Asks for one space's agenda, keyed by a weekStart date.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAgendaByWeekRequest
    {
        public Guid spaceId { get; set; }
        public DateTime weekStart { get; set; }
    }
}
