/*
 * Declares three asynchronous user lookups. Each takes a request model, a salon Guid and
 * string-pair headers, and returns a caller-chosen T.
 */
using MicroServicesConnections.MicroServices.User.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IUserMsConnections
    {
        Task<T> GetUserByIdAndSpaceGroup<T>(GetUserByIdAndSpaceGroupRequest model, Guid salaoId, List<Tuple<string, string>> headers);

        Task<T> GetUserByClientAndSpaceId<T>(GetUserByClientAndSpaceIdRequest model, Guid salaoId, List<Tuple<string, string>> headers);

        /// <summary>
        /// The batch form of GetUserByClientAndSpaceId, taking several client ids in one request.
        /// </summary>
        Task<T> GetUsersByClientsIdAndSpaceId<T>(GetUsersByClientsIdAndSpaceIdRequest model, Guid salaoId, List<Tuple<string, string>> headers);
    }
}
