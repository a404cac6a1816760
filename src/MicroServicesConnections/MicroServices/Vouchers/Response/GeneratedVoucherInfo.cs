/*
 * Full view of a generated voucher for one client and space: its identity and code, validity,
 * time-to-use, discount and filter settings, usage state, and two lists of SpaceFilterInfo. Each
 * type field is a plain int whose values are not defined here, and each pairs with a nullable
 * companion that may be absent: timeToUseType with timeToUseTime, discountType with discount,
 * filterType with filterId.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Vouchers.Response
{
    public class GeneratedVoucherInfo
    {
        public Guid generatedVoucherId { get; set; }
        public Guid voucherId { get; set; }
        public Guid spaceId { get; set; }
        public Guid clientId { get; set; }
        public string name { get; set; }
        public bool hasValidity { get; set; }
        public DateTime? validityUntil { get; set; }
        public int timeToUseType { get; set; }
        public int? timeToUseTime { get; set; }
        public int discountType { get; set; }
        public decimal? discount { get; set; }
        public int filterType { get; set; }
        public Guid? filterId { get; set; }
        public bool combined { get; set; }
        public bool used { get; set; }
        public DateTime? usedOn { get; set; }
        public string usedBy { get; set; }
        public string code { get; set; }
        /// <summary>
        /// usage and discountConfig share the SpaceFilterInfo shape and are null unless filled.
        /// </summary>
        public List<SpaceFilterInfo> usage { get; set; }
        public List<SpaceFilterInfo> discountConfig { get; set; }
    }
}
