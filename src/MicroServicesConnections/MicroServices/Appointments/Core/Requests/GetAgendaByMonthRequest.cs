/*
 * Asks for one space's agenda, keyed by a monthStart date.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAgendaByMonthRequest
    {
        public Guid spaceId { get; set; }
        public DateTime monthStart { get; set; }
    }
}
