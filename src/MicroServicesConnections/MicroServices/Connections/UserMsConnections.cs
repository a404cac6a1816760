/*
 * Wraps user-service lookups that find users by id and space group or by client and space. Each
 * method takes an explicit space id (salaoId) that is used only to obtain a token through
 * CheckAuth when the caller's headers lack an exact "authorization" entry. The two single-user
 * lookups put the model's fields in a query string and send a GET with no model. The multi-client
 * lookup posts the model to a bare endpoint. Each method throws on reported errors and otherwise
 * returns the result converted to T.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.User.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static MicroServicesConnections.Helpers.RequestMicroServicesHelper;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class UserMsConnections : IUserMsConnections
    {
        /// <summary>
        /// Shared source of CheckAuth tokens and query-string building for every lookup here.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public UserMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        /// <summary>
        /// The salaoId argument, not any field of the model, decides which space CheckAuth
        /// authenticates against.
        /// </summary>
        public async Task<T> GetUserByIdAndSpaceGroup<T>(GetUserByIdAndSpaceGroupRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            var paramts = _baseMsConnections.BuildQueryString(model);

            var url = MSConnectionsEndpoints.UserService.GetUserByIdAndSpaceGroup() + "?" + paramts;
            // The model is passed as null, so the query string built above is the only place its
            // filters appear.
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.User, headers, url, null, token);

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

        public async Task<T> GetUserByClientAndSpaceId<T>(GetUserByClientAndSpaceIdRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            var paramts = _baseMsConnections.BuildQueryString(model);

            var url = MSConnectionsEndpoints.UserService.GetUserByClientAndSpaceId() + "?" + paramts;
            // Same GET-with-null-model pattern as the lookup by id and space group; only the
            // endpoint and model type change.
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(MicroServiceRequest.User, headers, url, null, token);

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

        public async Task<T> GetUsersByClientsIdAndSpaceId<T>(GetUsersByClientsIdAndSpaceIdRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = (headers != null) ? headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 : "";
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);

            // This lookup takes a list of client ids, so it uses POST with the model handed to the
            // helper instead of a query string. A null endpoint becomes "".
            var url = MSConnectionsEndpoints.UserService.GetUsersByClientsIdAndSpaceId() ?? "";
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.User, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // An InvalidCastException here is only logged, and the unconverted result is
                // returned below; other conversion exceptions propagate to the caller.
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
