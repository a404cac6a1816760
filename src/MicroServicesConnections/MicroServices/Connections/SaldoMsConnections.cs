/*
 * Wraps four calls to the Saldo service: three GETs that share one request model, and a POST that
 * sends a Saldo body. Each method takes its token from the caller's "authorization" header, or
 * gets one through CheckAuth for salaoId. It then builds the URL and runs it through the request
 * helper tagged as the Saldo service. It throws when the response lists errors, and otherwise
 * converts the result to the caller's type T. The class holds only its two injected services, so
 * calls don't depend on each other's order.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Response;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MicroServicesConnections.MicroServices.Saldo.Request;
using MicroServicesConnections.MicroServices.Saldo;
using System.Linq;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class SaldoMsConnections : ISaldoMsConnections
    {
        private readonly IBaseMsConnections _baseMsConnections;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public SaldoMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        /// <summary>
        /// T is chosen by the caller and handed straight to the helper, so it must match what the
        /// endpoint returns; no mapping is done here.
        /// </summary>
        public async Task<T> GetUserSaldo<T>(GetUserSaldoRequest model, System.Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";

            // Names are compared exactly, so a header spelled "Authorization" is not found. In
            // that case, and when headers is null, the token comes from CheckAuth.
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("welbetix", null, salaoId);

            // All three GET methods serialize the same GetUserSaldoRequest; only the endpoint path
            // differs.
            string paramts = _baseMsConnections.BuildQueryString<GetUserSaldoRequest>(model);

            var url = MSConnectionsEndpoints.SaldoService.GetUserSaldo() + "?" + paramts;

            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saldo, headers, url, null, token);
            // Every error value is joined with ", " into one exception message, so errors "X" and
            // "Y" give "X, Y".
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // ChangeType returns the result unchanged when it is already a T, and throws
                // InvalidCastException for a type that is neither T nor IConvertible.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            // After a logged InvalidCastException the helper's result, already typed T, is
            // returned, whereas the MarketingCore call returns null.
            return response.result;
        }

        /// <summary>
        /// Same flow as GetUserSaldo; only the endpoint differs.
        /// </summary>
        public async Task<T> GetUserSaldoNextToExpire<T>(GetUserSaldoRequest model, System.Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";

            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("welbetix", null, salaoId);

            string paramts = _baseMsConnections.BuildQueryString<GetUserSaldoRequest>(model);

            var url = MSConnectionsEndpoints.SaldoService.GetUserSaldoNextToExpire() + "?" + paramts;

            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saldo, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        public async Task<T> GetUserSaldoHistory<T>(GetUserSaldoRequest model, System.Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";

            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("welbetix", null, salaoId);

            string paramts = _baseMsConnections.BuildQueryString<GetUserSaldoRequest>(model);

            var url = MSConnectionsEndpoints.SaldoService.GetUserSaldoHistory() + "?" + paramts;

            var response = await this._requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saldo, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        public async Task<T> AddSaldo<T>(Saldo.Saldo model, System.Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";

            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("welbetix", null, salaoId);

            // A null endpoint becomes an empty URL rather than stopping the call. No query string
            // is added because the data travels in the POST body.
            string url = MSConnectionsEndpoints.SaldoService.AddSaldo() ?? "";
            // model is sent as the body, while headers and the resolved token are passed
            // separately, as in the GET methods.
            var response = await this._requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Saldo, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            // Same fallback as the GET methods: the helper's typed result is returned when
            // conversion throws.
            return response.result;
        }
    }
}
