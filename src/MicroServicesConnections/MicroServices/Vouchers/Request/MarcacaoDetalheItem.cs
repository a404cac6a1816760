/*
 * One appointment line sent with a voucher check: the service name and ids, a detail id, and its
 * total as a decimal, matching the decimal amounts in ValidateUseVoucherRequest.
 */
using System;

namespace MicroServicesConnections.MicroServices.Vouchers.Request
{
    public class MarcacaoDetalheItem
    {
        public string NomeServico { get; set; }
        public Guid detalheId { get; set; }
        public Guid GrupoServicoId { get; set; }
        public Guid SeccaoServicoId { get; set; }
        public Guid ServicoId { get; set; }
        public decimal total { get; set; }
    }
}
