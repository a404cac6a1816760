/*
 * Reaches the Clients microservice for client lookups and for writes that create, update and link
 * clients to spaces. Each public method names an endpoint from
 * MSConnectionsEndpoints.ClientsService and hands off to ExecuteGet, which puts the request model
 * in the query string, or ExecutePost, which sends it as a JSON body. Both first resolve a token,
 * taking it from the caller's authorization header or else asking IBaseMsConnections.CheckAuth for
 * the given space. They then unwrap the MSResponse envelope through ExtractResult, which turns any
 * reported error into an exception.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Clientes;
using MicroServicesConnections.MicroServices.Clientes.Request;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Search.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class ClientsMsConnections : IClientsMsConnections
    {
        private readonly IBaseMsConnections _baseMsConnections;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public ClientsMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        // ==================== HELPER METHODS ====================

        private async Task<string> GetTokenAsync(Guid salaoId, List<Tuple<string, string>> headers)
        {
            // The match is case-sensitive, so only a header named exactly authorization is taken.
            // The request helper strips that name in any case, so a header spelled Authorization
            // is neither used here nor forwarded, and a new token is fetched instead.
            var token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 ?? string.Empty;
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);
            return token;
        }

        private T ExtractResult<T>(MSResponse<T> response)
        {
            // A null envelope yields default(T), which is null for reference types and false for
            // bool, rather than an exception.
            if (response == null)
                return default;

            // Any listed error fails the call even if a result came back; two errors with values A
            // and B produce the message A, B.
            if (response.errors != null && response.errors.Any())
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));

            try
            {
                // If Convert.ChangeType throws InvalidCastException, the deserialized result is
                // returned unconverted; other conversion exceptions still propagate to the caller.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException)
            {
                return response.result;
            }
        }

        private async Task<T> ExecuteGet<T>(string endpoint, object queryModel, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = await GetTokenAsync(salaoId, headers);
            // Every property of the model becomes part of the query through BuildQueryString. The
            // ? is always appended, so an empty query leaves a trailing ? on the endpoint.
            var paramts = _baseMsConnections.BuildQueryString(queryModel);
            var url = endpoint + "?" + paramts;
            // GET passes null as the model, and headers go along unchanged so the helper can
            // forward the ones not named authorization.
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, url, null, token);
            return ExtractResult(response);
        }

        private async Task<T> ExecutePost<T>(string endpoint, object body, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = await GetTokenAsync(salaoId, headers);
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.Clients, headers, endpoint, body, token);
            return ExtractResult(response);
        }

        // ==================== QUERIES ====================

        public Task<T> SearchClients<T>(SearchRequest model, List<Tuple<string, string>> headers)
        {
            // Spaces in the search text become %, so ana maria is sent as ana%maria. This
            // overwrites model.search on the caller's own object, and a null search stays null.
            model.search = model.search != null ? model.search.Replace(' ', '%') : model.search;
            return ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetListClientsSearch(), model, model.spaceId, headers);
        }

        public Task<T> GetClientById<T>(GetClientByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientById(), model, model.spaceId, headers);

        public Task<T> GetClientByIdInGroup<T>(GetClientByIdInGroupRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientByIdInGroup(), model, model.spaceId, headers);

        public Task<T> GetClientByIdForBELRAREX<T>(GetClientByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientByIdForBELRAREX(), model, model.spaceId, headers);

        public Task<T> GetClientByPhoneNumber<T>(GetClientByPhoneNumberRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientByPhoneNumber(), model, model.spaceId, headers);

        public Task<T> GetClientByPhoneNumberInGroup<T>(GetClientByPhoneNumberInGroupRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientByPhoneNumberInGroup(), model, model.spaceId, headers);

        public Task<T> GetClientByEmail<T>(GetClientByEmailRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientByEmail(), model, model.spaceId, headers);

        public Task<T> GetClientByEmailAllSpaces<T>(GetClientByEmailRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientByEmailAllSpaces(), model, model.spaceId, headers);

        public Task<T> GetClientByPhoneNumberAndByEmail<T>(GetClientByPhoneNumberAndByEmailRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientByPhoneNumberAndByEmail(), model, model.spaceId, headers);

        /// <summary>
        /// This method and GetClientsByClienteIdAndSalaoId take the space used for the token as a
        /// separate salaoid argument instead of reading it from the model.
        /// </summary>
        public Task<T> GetClientsByClienteId<T>(GetClientsByClienteIdRequest model, Guid salaoid, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientsByClienteId(), model, salaoid, headers);

        public Task<T> GetClientByNif<T>(GetClientByNifRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientByNif(), model, model.spaceId, headers);

        public Task<T> GetClientsByClienteIdAndSalaoId<T>(GetClientByClienteIdAndSalaoIdRequest model, Guid salaoid, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientsByClienteIdAndSalaoId(), model, salaoid, headers);

        /// <summary>
        /// headers defaults to null, and with no header a token is always fetched through
        /// CheckAuth; the query carries only spaceId.
        /// </summary>
        public Task<T> GetUpcomingBirthDays<T>(Guid salaoid, List<Tuple<string, string>> headers = null)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetUpcomingBirthDays(), new { spaceId = salaoid }, salaoid, headers);

        public Task<T> GetAllClientsAfterDate<T>(GetAllClientsAfterDateRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetAllClientsAfterDate(), model, model.spaceId, headers);

        public Task<T> GetAllDeletedClientsAfterDate<T>(GetAllDeletedClientsAfterDateRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetAllDeletedClientsAfterDate(), model, model.spaceId, headers);

        public Task<T> GetClientsByBirtDayMonth<T>(GetClientsByBirtDayMonthRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.ClientsService.GetClientsByBirtDayMonth(), model, model.spaceId, headers);

        // ==================== COMMANDS ====================

        public Task<T> CreateClient<T>(Client model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.ClientsService.CreateClient(), model, salaoId, headers);

        /// <summary>
        /// Writes are POSTs with the Client or ClientSpace serialized as JSON, and T is whatever
        /// type the caller expects the envelope's result to deserialize to.
        /// </summary>
        public Task<T> UpdateClient<T>(Client model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.ClientsService.UpdateClient(), model, salaoId, headers);

        public Task<T> AddClientToSpace<T>(ClientSpace model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.ClientsService.AddClientToSpace(), model, salaoId, headers);

        /// <summary>
        /// Removing a client from a space is also a POST to its own endpoint, not an HTTP DELETE.
        /// </summary>
        public Task<T> RemoveClientFromSpace<T>(ClientSpace model, Guid salaoId, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.ClientsService.RemoveClientFromSpace(), model, salaoId, headers);
    }
}
