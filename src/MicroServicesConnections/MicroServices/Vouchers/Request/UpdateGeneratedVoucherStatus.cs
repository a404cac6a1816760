/*
 * Sets used, usedOn and usedBy on the generated voucher named by generatedVoucherId; usedOn may be
 * null.
 */
using System;

namespace MicroServicesConnections.MicroServices.Vouchers.Request
{
    public class UpdateGeneratedVoucherStatus
    {
        public Guid generatedVoucherId { get; set; }
        public DateTime? usedOn { get; set; }
        public bool used { get; set; }
        public string usedBy { get; set; }
    }
}
