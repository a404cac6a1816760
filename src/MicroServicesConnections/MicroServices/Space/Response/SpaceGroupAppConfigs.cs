/*
 * Per-space-group display settings as boolean flags, each false by default, for whether prices,
 * times, balance, vouchers and gift cards are shown.
 */
using System;

namespace MicroServicesConnections.MicroServices.Space.Response
{
    public class SpaceGroupAppConfigs
    {
        public Guid spaceGroupAppConfigId { get; set; }
        public Guid spaceGroupsId { get; set; }
        public bool showPriceInServices { get; set; }
        public bool showTimeInServices { get; set; }
        public bool showBalance { get; set; }
        public bool showVouchers { get; set; }
        public bool showGiftCards { get; set; }
    }
}
