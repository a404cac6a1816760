/*
 * Carries a salon, a campaign id and an optional clienteId for a count query.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentCountByCampaignRequest
    {
        public Guid salaoId { get; set; }
        public Guid campanhaPromocionalId { get; set; }
        public Guid? clienteId { get; set; }
    }
}
