/*
 * Holds an appointment's identifiers, with clienteId and dataInicioMarcacao nullable so either may
 * be absent.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments
{
    public class AppointmentBasicInfo
    {
        public Guid marcacaoId { get; set; }
        public Guid salaoId { get; set; }
        public Guid? clienteId { get; set; }
        public DateTime? dataInicioMarcacao { get; set; }
    }
}
