/*
 * Asks for one space's agenda on a given day.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAgendaByDayRequest
    {
        public Guid spaceId { get; set; }
        public DateTime day { get; set; }
    }
}
