/*
 * Carries a salaoId, an optional selectedSalao, and a date range from inicio to fim for one query.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsBetweenDatesBelrarexRequest
    {
        public Guid salaoId { get; set; }
        public Guid? selectedSalao { get; set; }
        public DateTime inicio { get; set; }
        public DateTime fim { get; set; }
    }
}
