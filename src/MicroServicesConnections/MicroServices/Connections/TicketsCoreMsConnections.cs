/*
 * Wraps calls to the tickets-core microservice, turning one request model per operation into an
 * HTTP call and unwrapping the service's response envelope. Each method follows the same path. It
 * takes a bearer token from the caller's headers, or gets one from the base connection's CheckAuth
 * when none is found. It then builds an endpoint URL with the model's fields as a query string and
 * sends it through the request helper, as GET for reads and POST for the notify and call-next
 * operations. Reported errors become an exception; otherwise the envelope's result is returned as
 * T. The two injected services are the only state, and they are set once in the constructor.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices;
using MicroServicesConnections.MicroServices.Tickets.Request;
using MicroServicesConnections.MicroServices.TicketsStatus.Request;
using MicroServicesConnections.MicroServices.TicketsStatus;
using RestSharp;
using System.Threading.Tasks;
using static MicroServicesConnections.Helpers.RequestMicroServicesHelper;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;
using System.Text.Json.Serialization;
using System.Text.Json;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.TicketConfig.Request;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class TicketsCoreMsConnections : ITicketsCoreMsConnections
    {

        /// <summary>
        /// Used for both the token fallback (CheckAuth) and for turning request models into query
        /// strings.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        /// <summary>
        /// Sends the actual HTTP request and returns an envelope exposing `errors` (items with a
        /// `value`) and a typed `result`.
        /// </summary>
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public TicketsCoreMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        public async Task<T> GetListTodayTickets<T>(GetListTodayTicketsRequest model, List<Tuple<string, string>> headers)
        {
            // The header match is an exact, case-sensitive compare on "authorization". A header
            // list holding only ("Authorization", "Bearer x") yields null and triggers CheckAuth,
            // as does a null list, which yields "". The first matching tuple wins if the name is
            // duplicated.
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            // The query string is derived from the model's own properties, so every filter the
            // service needs must be a property on the request model.
            var paramts = _baseMsConnections.BuildQueryString(model);

            // "?" is always appended, even if BuildQueryString returns an empty string.
            var url = MSConnectionsEndpoints.TicketsCore.GetListTodayTickets() + "?" + paramts;
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.TicketsCore, headers, url, model, token);

            // Any non-empty error list aborts with one exception whose message joins every error
            // value. For example, errors "a" and "b" give the message "a, b".
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // Convert.ChangeType succeeds when result is null for a reference T or already
                // converts to T. An InvalidCastException is only logged, and execution falls
                // through to return result unchanged; FormatException or OverflowException from
                // the conversion are not caught and reach the caller.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }

        public async Task<T> GetTicketConfig<T>(GetTicketConfigRequest model, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            var paramts = _baseMsConnections.BuildQueryString(model);

            var url = MSConnectionsEndpoints.TicketsCore.GetTicketConfig() + "?" + paramts;
            // Same GET flow as the list call, only the endpoint differs; the caller's headers are
            // forwarded alongside the resolved token.
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.TicketsCore, headers, url, model, token);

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

        public async Task<T> NotifyTicket<T>(NotifyTicketRequest model, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            var paramts = _baseMsConnections.BuildQueryString(model);

            var url = MSConnectionsEndpoints.TicketsCore.NotifyTicket() + "?" + paramts;
            // Although this is a POST, the model is both serialized into the query string and
            // handed to the helper, so its fields reach the service twice.
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.TicketsCore, headers, url, model, token);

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

        public async Task<T> CallNextTicket<T>(MarkNextTicketAsCalledRequest model, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            var paramts = _baseMsConnections.BuildQueryString(model);

            var url = MSConnectionsEndpoints.TicketsCore.CallNextTicket() + "?" + paramts;
            // Same dual query-string-plus-model POST as NotifyTicket; the model's spaceId also
            // drives the CheckAuth fallback above.
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.TicketsCore, headers, url, model, token);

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
    }
}
