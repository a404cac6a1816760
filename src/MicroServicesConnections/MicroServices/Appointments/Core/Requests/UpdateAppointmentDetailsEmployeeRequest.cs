/*
 * Names an old and a new funcionarioId within a space, with a fromDate, an optional tipoDaMarcacao
 * and lastModifiedBy, all as plain properties.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class UpdateAppointmentDetailsEmployeeRequest
    {
        public Guid spaceId { get; set; }
        public Guid oldFuncionarioId { get; set; }
        public Guid newFuncionarioId { get; set; }
        public DateTime fromDate { get; set; }
        public int? tipoDaMarcacao { get; set; }
        public string lastModifiedBy { get; set; }
    }
}
