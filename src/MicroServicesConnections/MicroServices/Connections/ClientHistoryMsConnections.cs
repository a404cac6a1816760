/*
 * Calls the clients service for client history records and history templates, returning each reply
 * converted to the caller's type T. Every method runs the same sequence inline: take the bearer
 * token from an "authorization" header or, failing that, request one for the "bookin" entity
 * scoped to salaoId; build the URL; send a GET or POST through the request helper; throw when the
 * reply carries errors; otherwise convert the result to T. Reads pass their model as a query
 * string, or for a single history the id as a path segment. Creates and updates send the model as
 * the POST body.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Clientes.ClientHistory.Request;
using MicroServicesConnections.MicroServices.Clientes.HistoryTemplate.Request;
using MicroServicesConnections.MicroServices.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class ClientHistoryMsConnections : IClientHistoryMsConnections
    {
        /// <summary>
        /// Used for the fallback auth call and for building query strings from request models.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        /// <summary>
        /// Sends the GET and POST requests to the clients service.
        /// </summary>
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public ClientHistoryMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }
        /// <summary>
        /// Fetches one history by id by appending historyId as the last path segment, so no query
        /// string is built.
        /// </summary>
        public async Task<T> GetClientHistoryById<T>(Guid salaoId, Guid historyId, List<Tuple<string, string>>? headers)
        {
            // Starting from an empty string keeps the token non-null when headers is null; a list
            // with no lower-case "authorization" entry sets it to null instead.
            var token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            // Both the empty and the null case reach the auth call, which receives salaoId as its
            // space scope.
            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            // Example: with an endpoint of "x" and an id g, the URL becomes "x/g", with g in the
            // Guid's default hyphenated format.
            var url = $"{MSConnectionsEndpoints.ClientsService.GetClienteHistoryById()}/{historyId}";

            // Reads and writes alike target the helper's MicroServiceRequest.Clients value, with
            // the resolved token passed alongside the original headers.
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, url, null, token);
            // A non-null response with any error becomes one exception whose message joins the
            // error values with ", ".
            if(response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // Convert.ChangeType produces the return value; only InvalidCastException is
                // caught, so other conversion failures reach the caller.
                return (T)Convert.ChangeType(response!.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {

                // After logging, control falls out of the catch to the raw return below.
                Console.WriteLine("Error: " + ex.Message);
            }

            // Returns the result as typed by MSResponse<T>, without conversion.
            return response!.result;
        }

        /// <summary>
        /// Looks up histories by client; the model's properties become the query string appended
        /// after "?".
        /// </summary>
        public async Task<T> GetClienteHistoryByClientId<T>(Guid salaoId, GetClientHistoryByClientId model, List<Tuple<string, string>>? headers)
        {
            var token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            var url = MSConnectionsEndpoints.ClientsService.GetClienteHistoryByClientId() + "?" + paramts;

            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response!.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {

                Console.WriteLine("Error: " + ex.Message);
            }

            return response!.result;
        }

        /// <summary>
        /// Creates a history by POSTing the model as the body; salaoId only scopes the fallback
        /// auth call and is not added to the URL.
        /// </summary>
        public async Task<T> CreateClientHistory<T>(MicroServicesConnections.MicroServices.Clientes.ClientHistory.ClientHistory model, Guid salaoId, List<Tuple<string, string>>? headers)
        {
            var token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            // A null endpoint becomes an empty URL string rather than null, so the helper always
            // receives a string.
            var url = MSConnectionsEndpoints.ClientsService.CreateClientHistory() ?? "";
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response!.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {

                Console.WriteLine("Error: " + ex.Message);
            }

            return response!.result;
        }

        /// <summary>
        /// Updates mirror creation: the same token rules, the model as POST body, and the same
        /// error-to-exception handling.
        /// </summary>
        public async Task<T> UpdateClientHistory<T>(MicroServicesConnections.MicroServices.Clientes.ClientHistory.ClientHistory model, Guid salaoId, List<Tuple<string, string>>? headers)
        {
            var token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            var url = MSConnectionsEndpoints.ClientsService.UpdateClientHistory() ?? "";
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response!.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {

                Console.WriteLine("Error: " + ex.Message);
            }

            return response!.result;
        }

        /// <summary>
        /// Reads one template; the model's fields form the query string, while salaoId still sets
        /// the auth scope.
        /// </summary>
        public async Task<T> GetHistoryTemplateByIdAndSpaceId<T>(Guid salaoId, GetHistoryTemplateByIdAndSpace model, List<Tuple<string, string>>? headers)
        {
            var token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            var url = MSConnectionsEndpoints.ClientsService.GetHistoryTemplateByIdAndSpaceId() + "?" + paramts;

            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response!.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {

                Console.WriteLine("Error: " + ex.Message);
            }

            return response!.result;
        }

        /// <summary>
        /// Lists a space's templates using a SearchRequest model, whose fields become the query
        /// string.
        /// </summary>
        public async Task<T> GetSpaceHistoryTemplates<T>(Guid salaoId, MicroServicesConnections.MicroServices.Search.Request.SearchRequest model, List<Tuple<string, string>>? headers)
        {
            var token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            var url = MSConnectionsEndpoints.ClientsService.GetSpaceHistoryTemplates() + "?" + paramts;

            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response!.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {

                Console.WriteLine("Error: " + ex.Message);
            }

            return response!.result;
        }

        /// <summary>
        /// Template creation posts the model as the body; as with the other writes, a null endpoint
        /// becomes an empty URL.
        /// </summary>
        public async Task<T> CreateHistoryTemplate<T>(MicroServicesConnections.MicroServices.Clientes.HistoryTemplate.HistoryTemplate model, Guid salaoId, List<Tuple<string, string>>? headers)
        {
            var token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            var url = MSConnectionsEndpoints.ClientsService.CreateHistoryTemplate() ?? "";
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response!.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {

                Console.WriteLine("Error: " + ex.Message);
            }

            return response!.result;
        }

        /// <summary>
        /// Template updates follow the same POST, error and conversion steps as template creation.
        /// </summary>
        public async Task<T> UpdateHistoryTemplate<T>(MicroServicesConnections.MicroServices.Clientes.HistoryTemplate.HistoryTemplate model, Guid salaoId, List<Tuple<string, string>>? headers)
        {
            var token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (String.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            var url = MSConnectionsEndpoints.ClientsService.UpdateHistoryTemplate() ?? "";
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response!.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {

                Console.WriteLine("Error: " + ex.Message);
            }

            return response!.result;
        }
    }
}
