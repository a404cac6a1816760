/*
 * Flat record pairing a start and end DateTime with identifiers from funcionarioId to
 * guidDetalheComum, where the nullable ones may be absent. Nothing here checks that end follows
 * start.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments
{
    public class AppointmentDetailSlim
    {
        public Guid funcionarioId { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
        public int? tipoDaMarcacao { get; set; }
        public Guid? linhaId { get; set; }
        public Guid marcacaoId { get; set; }
        public Guid? clienteId { get; set; }
        public Guid marcacaoDetalheId { get; set; }
        public Guid? guidDetalheComum { get; set; }
    }
}
