/*
 * Wraps the tickets microservice behind typed methods for reading and updating individual tickets.
 * Every method resolves a token the same way: first the exact "authorization" header, then a
 * CheckAuth call scoped to the model's spaceId. Read operations (current number, status, ticket by
 * id) turn the model into a query string and send a GET. Write operations (add appointment ticket,
 * mark as called, update status) send the model as-is with a POST to a bare endpoint. Every method
 * throws when the response carries errors and otherwise returns its result converted to T. No
 * state is shared beyond the two injected services.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Tickets.Request;
using MicroServicesConnections.MicroServices.TicketsStatus;
using MicroServicesConnections.MicroServices.TicketsStatus.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static MicroServicesConnections.Helpers.RequestMicroServicesHelper;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class TicketsMsConnections : ITicketsMsConnections
    {
        /// <summary>
        /// Provides CheckAuth for the token fallback and BuildQueryString for the GET calls.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        /// <summary>
        /// Executes GET and POST requests against the tickets service and returns the response
        /// envelope.
        /// </summary>
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public TicketsMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        public async Task<T> GetCurrentTicketNumber<T>(GetNextTicketNumberRequest model, List<Tuple<string, string>> headers)
        {
            // Only an exact lowercase "authorization" header counts. A missing header, an empty
            // value or a null header list all fall through to CheckAuth with "bookin" and the
            // model's spaceId.
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            var paramts = _baseMsConnections.BuildQueryString(model);

            // The model's properties become the query string after "?". Nothing else identifies
            // which ticket number is requested.
            var url = MSConnectionsEndpoints.TicketsService.GetCurrentTicketNumber() + "?" + paramts;
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.TicketsService, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // A conversion failure of type InvalidCastException is written to the console and
                // swallowed. The method then returns result without conversion, so callers never
                // see that failure.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }

            return response.result;
        }

        public async Task<T> AddAppointmentTicket<T>(AddAppointmentTicketRequest model, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            // POST calls add no query string. A null endpoint is replaced by "", so the helper
            // receives an empty URL rather than null.
            var url = MSConnectionsEndpoints.TicketsService.AddAppointmentTicket() ?? "";
            // The whole request model is passed to the helper here, unlike the GET methods, where
            // the filters travel only in the URL.
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.TicketsService, headers, url, model, token);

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

        public async Task<T> MarkTicketAsCalled<T>(MarkTicketAsCalledRequest model, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            // Same POST shape as AddAppointmentTicket, with the model given directly to the
            // helper.
            var url = MSConnectionsEndpoints.TicketsService.MarkTicketAsCalled() ?? "";
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.TicketsService, headers, url, model, token);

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

        public async Task<T> GetTicketStatus<T>(GetTicketStatusRequest model, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            var paramts = _baseMsConnections.BuildQueryString(model);

            // Lookup by status is a GET, so every field of GetTicketStatusRequest must serialize
            // into the query string.
            var url = MSConnectionsEndpoints.TicketsService.GetTicketStatus() + "?" + paramts;
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.TicketsService, headers, url, model, token);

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

        /// <summary>
        /// This method takes the TicketStatus model itself rather than a dedicated request type,
        /// and its spaceId scopes the fallback token.
        /// </summary>
        public async Task<T> UpdateTicketStatus<T>(TicketStatus model, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            // As in the other writes, the endpoint is used without query parameters and a null
            // endpoint becomes "".
            var url = MSConnectionsEndpoints.TicketsService.UpdateTicketStatus() ?? "";
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.TicketsService, headers, url, model, token);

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

        public async Task<T> GetTicketById<T>(GetTicketByIdRequest model, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            var paramts = _baseMsConnections.BuildQueryString(model);

            // The ticket id is carried only in the query string built from GetTicketByIdRequest.
            var url = MSConnectionsEndpoints.TicketsService.GetTicketById() + "?" + paramts;
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.TicketsService, headers, url, model, token);

            // A null response skips this check, and a response with errors never reaches the
            // conversion below.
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
