/*
 * Declares one asynchronous lookup of generated vouchers by client. Unlike most connection
 * interfaces here, it returns a fixed response type instead of a caller-chosen T.
 */
using MicroServicesConnections.MicroServices.MarketingCore.Request;
using MicroServicesConnections.MicroServices.MarketingCore.Response;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IMarketingCoreConnection
    {
        Task<GetGeneratedVoucherByClientIdResponse> GetGeneratedVoucherByClientId(GetGeneratedVoucherByClientIdRequest model, Guid salaoId, List<Tuple<string, string>> headers);
    }
}
