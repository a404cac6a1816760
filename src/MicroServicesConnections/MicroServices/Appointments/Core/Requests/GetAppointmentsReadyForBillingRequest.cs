/*
 * Carries a salaoId, a date, and a marcacoesSelecionadas list that starts empty, not null.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsReadyForBillingRequest
    {
        public Guid salaoId { get; set; }
        public DateTime date { get; set; }
        public List<Guid> marcacoesSelecionadas { get; set; } = new List<Guid>();
    }
}
