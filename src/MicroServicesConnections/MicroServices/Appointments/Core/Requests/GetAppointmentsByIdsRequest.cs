/*
 * Carries a salaoId and a list of marcacaoIds that starts empty, not null.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsByIdsRequest
    {
        public Guid salaoId { get; set; }
        public List<Guid> marcacaoIds { get; set; } = new List<Guid>();
    }
}
