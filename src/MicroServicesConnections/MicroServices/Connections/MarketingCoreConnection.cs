/*
 * Fetches a GetGeneratedVoucherByClientIdResponse from the MarketingCore service. The token comes
 * from the caller's headers, or from CheckAuth for salaoId when the headers have none. The request
 * model is serialized into the query string, and the GET is sent through the shared request
 * helper. Errors the service reports become an exception, and the result is converted to the
 * response type.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.MarketingCore.Request;
using MicroServicesConnections.MicroServices.MarketingCore.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace MicroServicesConnections.MicroServices.Connections
{
    public class MarketingCoreConnection : IMarketingCoreConnection
	{
        private readonly IBaseMsConnections _baseMsConnections;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;
        public MarketingCoreConnection(IRequestMicroServicesHelper requestMicroServicesHelper, IBaseMsConnections baseMsConnections)
        {
            this._requestMicroServicesHelper = requestMicroServicesHelper;
            this._baseMsConnections = baseMsConnections;
        }
        public async Task<GetGeneratedVoucherByClientIdResponse> GetGeneratedVoucherByClientId(GetGeneratedVoucherByClientIdRequest model, System.Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";

            // Only a header named exactly "authorization" (case-sensitive) matches. With null
            // headers the token stays empty, and with no match it becomes null; either way the
            // next check falls back to CheckAuth.
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("welbetix", null, salaoId);

            string paramts = _baseMsConnections.BuildQueryString<GetGeneratedVoucherByClientIdRequest>(model);

            var url = MSConnectionsEndpoints.MarketingCore.GetGeneratedVoucherByClientId() + "?" + paramts;

            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<GetGeneratedVoucherByClientIdResponse>(RequestMicroServicesHelper.MicroServiceRequest.MarketingCore, headers, url, null, token);
            // All error values are joined into one exception message, so errors "A" and "B" give
            // "A, B". A null response skips this check.
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // ChangeType returns the result as is when it already has this exact type, and
                // throws InvalidCastException when it is neither that type nor IConvertible. In
                // that case the message is written to the console and null is returned.
                return (GetGeneratedVoucherByClientIdResponse)Convert.ChangeType(response.result, typeof(GetGeneratedVoucherByClientIdResponse));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return null;
        }
    }
}
