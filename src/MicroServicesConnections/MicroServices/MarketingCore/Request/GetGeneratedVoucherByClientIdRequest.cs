/*
 * Pairs a spaceGroupId with a clientId to request that client's generated vouchers.
 */
using System;
namespace MicroServicesConnections.MicroServices.MarketingCore.Request
{
    public class GetGeneratedVoucherByClientIdRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid clientId { get; set; }
    }
}
