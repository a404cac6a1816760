/*
 * Identifies an appointment and the user who changed it; confirmaVisita defaults to true, so a
 * caller must set false explicitly.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class ConfirmAppointmentRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public string modifiedBy { get; set; }
        public bool confirmaVisita { get; set; } = true;
    }
}
