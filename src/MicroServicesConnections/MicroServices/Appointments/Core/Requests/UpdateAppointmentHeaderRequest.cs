/*
 * Header fields for updating an appointment, used as UpdateAppointmentFullRequest.appointment. It
 * lacks tipoCliente, origemRegisto, language and timezoneOffset from InsertAppointmentRequest, and
 * has lastModifiedBy instead of createdBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class UpdateAppointmentHeaderRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public Guid? clienteId { get; set; }
        public string nomeCliente { get; set; }
        public string telemovel { get; set; }
        public string observacao { get; set; }
        public bool confirmaVisita { get; set; }
        public int? campanhaId { get; set; }
        public string tituloCampanha { get; set; }
        public Guid? campanhaPromocionalId { get; set; }
        public double? valorSaldo { get; set; }
        public double? ValorVoucher { get; set; }
        public string lastModifiedBy { get; set; }
    }
}
