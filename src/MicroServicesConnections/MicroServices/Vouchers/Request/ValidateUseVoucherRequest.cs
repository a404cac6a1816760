/*
 * Asks whether a voucher can be used on an appointment. It names the voucher by generatedVoucherId
 * and code, the client and the space, and sends the amounts as decimal with the appointment lines.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Vouchers.Request
{
    public class ValidateUseVoucherRequest
    {
        public Guid generatedVoucherId { get; set; }
        public Guid spaceId { get; set; }
        public Guid clientId { get; set; }
        public string code { get; set; }
        public decimal balanceToUse { get; set; }//valor que o cliente tem em saldo
        public decimal totalAppointment { get; set; }
        public bool used { get; set; }
        public DateTime? usedOn { get; set; }
        public string usedBy { get; set; }
        /// <summary>
        /// Null unless set; each item carries its own total next to totalAppointment.
        /// </summary>
        public List<MarcacaoDetalheItem> DetalhesMarcacao { get; set; }
    }
}
