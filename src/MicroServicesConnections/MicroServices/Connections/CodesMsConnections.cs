/*
 * Client for the Codes microservice that reads a user's available gift cards with a GET and
 * creates gift cards with a POST. Both methods get a token the same way, send the request through
 * the shared helper with the Codes target, turn reported errors into one exception, and then
 * coerce the result to the caller's T.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Codes.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace MicroServicesConnections.MicroServices.Connections
{
    public class CodesMsConnections : ICodesMsConnections
    {
        private readonly IBaseMsConnections _baseMsConnections;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public CodesMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }
        /// <summary>
        /// The query string comes from BuildQueryString on model and is appended after '?' to the
        /// endpoint path. The headers list is forwarded to the helper as well as searched for a
        /// token.
        /// </summary>
        public async Task<T> GetAvailableGiftCardByUserId<T>(GetAvailableGiftCardByUserId model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            // The header name must equal "authorization" exactly, so a differently cased name is
            // not found. A null headers list skips the lookup and leaves the empty string.
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            // A missing or empty header token is replaced by one from CheckAuth for salaoId.
            if (string.IsNullOrEmpty(token)) token = await _baseMsConnections.CheckAuth("welbetix", null, salaoId);

            string paramts = _baseMsConnections.BuildQueryString<GetAvailableGiftCardByUserId>(model);

            string url = MSConnectionsEndpoints.CodesService.GetAvailableGiftCardByUserId() + "?" + paramts;
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Codes, headers, url, null, token);

            // All error values are joined into one message, e.g. errors "x" and "y" give "x, y".
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            T result;
            try
            {
                // Convert.ChangeType throws InvalidCastException for a value that is not
                // IConvertible and not already a T, or for null when T is a value type.
                result = (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                // In that case the message is logged and the raw result is returned unconverted.
                result = response.result;
            }

            return result;
        }
        /// <summary>
        /// Uses the same token and error handling as the GET method, but model travels as the POST
        /// body instead of in the URL.
        /// </summary>
        public async Task<T> CreateGiftCard<T>(CreateGiftCardRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await _baseMsConnections.CheckAuth("welbetix", null, salaoId);

            // A null endpoint path becomes an empty string.
            string url = MSConnectionsEndpoints.CodesService.CreateGiftCard() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Codes, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            T result;
            try
            {
                result = (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                result = response.result;
            }

            return result;
        }
    }
}
