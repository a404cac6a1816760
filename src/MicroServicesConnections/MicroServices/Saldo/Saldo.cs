/*
 * Holds one Saldo record for a clientId in a spaceId, with a decimal valor, an optional
 * validateUntil date and a decimal? usedMoney.
 */
using System;

namespace MicroServicesConnections.MicroServices.Saldo
{
    public class Saldo
    {
        public Guid id { get; set; }
        public Guid clientId { get; set; }
        public Guid spaceId { get; set; }
        public string description { get; set; }
        public decimal valor { get; set; }
        public DateTime? validateUntil { get; set; }
        public int saldoGivenBy { get; set; }
        /// <summary>
        /// A string, unlike the Guid ids elsewhere in this record.
        /// </summary>
        public string saldoGivedId { get; set; }
        public DateTime saldoGivedOn { get; set; }
        public decimal? usedMoney { get; set; }
    }
}
