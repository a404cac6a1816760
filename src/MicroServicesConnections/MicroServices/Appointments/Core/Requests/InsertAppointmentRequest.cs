/*
 * Holds the header fields for creating an appointment, with no behaviour. It mixes non-nullable
 * members (marcacaoId, spaceId, tipoCliente, origemRegisto, confirmaVisita), which default to
 * Guid.Empty, zero or false, with nullable ones that stay null when unset.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class InsertAppointmentRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public int tipoCliente { get; set; }
        public Guid? clienteId { get; set; }
        public string nomeCliente { get; set; }
        public string telemovel { get; set; }
        public bool confirmaVisita { get; set; }
        public int? campanhaId { get; set; }
        public string tituloCampanha { get; set; }
        public Guid? campanhaPromocionalId { get; set; }
        public bool? notificaLanroVex { get; set; }
        public int origemRegisto { get; set; }
        public bool? usarBeautys { get; set; }
        public string observacao { get; set; }

        public string language { get; set; }
        /// <summary>
        /// timezoneOffset is nullable, so a request that omits it keeps null rather than zero.
        /// </summary>
        public int? timezoneOffset { get; set; }

        public Guid? marcacaoRotativaId { get; set; }
        public bool? firstAppointment { get; set; }
        /// <summary>
        /// valorSaldo and ValorVoucher are double?, the same types as the matching pair on
        /// UpdateAppointmentHeaderRequest.
        /// </summary>
        public double? valorSaldo { get; set; }
        public double? ValorVoucher { get; set; }
        public Guid? voucherId { get; set; }

        public string createdBy { get; set; }
    }
}
