/*
 * Sends one HTTP call to a configured microservice and turns its JSON reply into an MSResponse<T>.
 * The four public wrappers differ only in HTTP verb: GET and DELETE never send a body, while POST
 * and PUT pass the model on to be serialized as JSON. All of them go through Execute, which builds
 * the full URL from configuration, sets the headers and bearer token, and throws when the reply is
 * empty or does not deserialize.
 */
using MicroServicesConnections.MicroServices.Response;
using Microsoft.Extensions.Configuration;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.Helpers
{
    public class RequestMicroServicesHelper : IRequestMicroServicesHelper
    {
        /// <summary>
        /// Each member's name becomes the configuration key suffix, so Clients is read as
        /// MicroServices:Clients; renaming a member changes which base URL is looked up.
        /// </summary>
        public enum MicroServiceRequest
        {
            Authentication,
            AppointmentsCore,
            Clients,
            Codes,
            Employees,
            MarketingCore,
            Saldo,
            Saloon,
            Schedule,
            Services,
            TicketsCore,
            TicketsService,
            User,
            Voucher,
            Worker
        }

        private readonly IConfiguration _configuration;
        /// <summary>
        /// One client serves every request made by this helper, and it has no base address, so each
        /// RestRequest carries the whole URL.
        /// </summary>
        private readonly RestClient _restClient = new RestClient();

        public RequestMicroServicesHelper(IConfiguration configuration)
        {
            _configuration = configuration;
        }

        public Task<MSResponse<T>> ExecuteMsGetRequest<T>(MicroServiceRequest service, List<Tuple<string, string>> headers, string url, object model, string token)
            => Execute<T>(Method.Get, service, headers, url, null, token);

        public Task<MSResponse<T>> ExecuteMsPostRequest<T>(MicroServiceRequest service, List<Tuple<string, string>> headers, string url, object model, string token)
            => Execute<T>(Method.Post, service, headers, url, model, token);

        public Task<MSResponse<T>> ExecuteMsPutRequest<T>(MicroServiceRequest service, List<Tuple<string, string>> headers, string url, object model, string token)
            => Execute<T>(Method.Put, service, headers, url, model, token);

        public Task<MSResponse<T>> ExecuteMsDeleteRequest<T>(MicroServiceRequest service, List<Tuple<string, string>> headers, string url, object model, string token)
            => Execute<T>(Method.Delete, service, headers, url, null, token);

        private async Task<MSResponse<T>> Execute<T>(Method method, MicroServiceRequest service, List<Tuple<string, string>> headers, string url, object body, string token)
        {
            // The configured base and url are joined with no separator added, so url must begin
            // exactly where the configured value ends.
            var request = new RestRequest(_configuration[$"MicroServices:{service}"] + url, method);
            foreach (var header in headers ?? new List<Tuple<string, string>>())
            {
                // A caller header named authorization, in any letter case, is dropped here, so the
                // only Authorization header sent is the one built from token below.
                if (!string.Equals(header.Item1, "authorization", StringComparison.OrdinalIgnoreCase))
                    request.AddHeader(header.Item1, header.Item2);
            }
            // A bare token abc is sent as Bearer abc, and a value already starting with Bearer is
            // kept as it is; with a null or empty token no Authorization header is sent at all.
            if (!string.IsNullOrEmpty(token))
                request.AddHeader("Authorization", token.StartsWith("Bearer ") ? token : "Bearer " + token);
            if (body != null)
                request.AddStringBody(JsonConvert.SerializeObject(body), ContentType.Json);

            var response = await _restClient.ExecuteAsync(request);
            // An empty body counts as a failure whatever the status: the transport exception is
            // rethrown if RestSharp recorded one, otherwise the message reads like Clients: 404
            // Not Found.
            if (string.IsNullOrEmpty(response.Content))
                throw response.ErrorException ?? new Exception($"{service}: {(int)response.StatusCode} {response.StatusDescription}");
            // JSON nulls are skipped, so those members keep their defaults; a reply that
            // deserializes to null throws with the same service, status and description message.
            return JsonConvert.DeserializeObject<MSResponse<T>>(response.Content, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore })
                ?? throw new Exception($"{service}: {(int)response.StatusCode} {response.StatusDescription}");
        }
    }
}
