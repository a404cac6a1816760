/*
 * A voucher issued to one client, with validity, usage, active and deletion fields.
 */
using System;

namespace MicroServicesConnections.MicroServices.Vouchers
{
    public class GeneratedVoucher
    {
        public Guid voucherId { get; set; }
        public Guid clientId { get; set; }

        /// <summary>
        /// hasValidate is a bool set independently of the nullable validateUntil; nothing here ties
        /// the two.
        /// </summary>
        public bool hasValidate { get; set; }
        public DateTime? validateUntil { get; set; }
        public string code { get; set; }
        /// <summary>
        /// UpdateGeneratedVoucherStatus carries the same used, usedOn and usedBy trio to change
        /// these fields.
        /// </summary>
        public bool used { get; set; }
        public DateTime? usedOn { get; set; }
        public string usedBy { get; set; }
        public bool active { get; set; }
        public DateTime createdOn { get; set; }
        public string createdBy { get; set; }
        public bool deleted { get; set; }
        public DateTime? deletedOn { get; set; }
        public string deletedBy { get; set; }
    }
}
