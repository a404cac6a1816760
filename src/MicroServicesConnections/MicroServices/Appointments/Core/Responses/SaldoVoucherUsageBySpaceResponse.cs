/*
 * Reports, for one space, how many times saldo and vouchers were used and the decimal value of
 * each kind of use.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Responses
{
    public class SaldoVoucherUsageBySpaceResponse
    {
        public Guid spaceId { get; set; }
        public int saldoUsageCount { get; set; }
        public decimal saldoUsageValue { get; set; }
        public int voucherUsageCount { get; set; }
        public decimal voucherUsageValue { get; set; }
    }
}
