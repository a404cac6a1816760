/*
 * Shapes the reply that lists a client's generated vouchers, split into forUse, expired and used
 * lists of GeneratedVoucherInfoResponse, plus a total count. Each entry carries voucher ids,
 * validity flags and dates, display text, and SpaceFilterInfo lists for usage and discountConfig.
 */
using System;
using System.Collections.Generic;
using MicroServicesConnections.MicroServices.Vouchers;
using MicroServicesConnections.MicroServices.Vouchers.Response;

namespace MicroServicesConnections.MicroServices.MarketingCore.Response
{
    public class GetGeneratedVoucherByClientIdResponse
    {
        public List<GeneratedVoucherInfoResponse> forUse { get; set; }
        public List<GeneratedVoucherInfoResponse> expired { get; set; }
        public List<GeneratedVoucherInfoResponse> used { get; set; }
        /// <summary>
        /// Set separately from the three lists; nothing here ties it to their combined length.
        /// </summary>
        public int total { get; set; }
    }

    public class GeneratedVoucherInfoResponse
    {
        public Guid generatedVoucherId { get; set; }
        public Guid voucherId { get; set; }
        public bool hasValidate { get; set; }
        public bool nextToExpire { get; set; }
        /// <summary>
        /// Defaults to false, so an entry counts as unselected unless the sender sets it.
        /// </summary>
        public bool alreadySelectedForAppointment { get; set; } = false;
        public DateTime? validUntil { get; set; }
        public bool combined { get; set; }
        public bool used { get; set; }
        public DateTime? usedOn { get; set; }
        public string name { get; set; } = null;
        public string description { get; set; } = null;
        public string code { get; set; } = null;
        public List<SpaceFilterInfo> usage { get; set; }
        public List<SpaceFilterInfo> discountConfig { get; set; }
        public string offerDescription { get; set; } = null;
        public string voucherPicture { get; set; } = null;
        public string usedBy { get; set; } = null;
    }
}
