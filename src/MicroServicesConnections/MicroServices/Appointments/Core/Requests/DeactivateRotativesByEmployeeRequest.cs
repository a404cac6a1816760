/*
 * Selects rotatives by space and funcionarioId, with an optional tipoDaMarcacao, and records
 * lastModifiedBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class DeactivateRotativesByEmployeeRequest
    {
        public Guid spaceId { get; set; }
        public Guid funcionarioId { get; set; }
        public int? tipoDaMarcacao { get; set; }
        public string lastModifiedBy { get; set; }
    }
}
