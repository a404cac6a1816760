/*
 * Declares a generic model-to-query-string builder and an async auth check with optional userId
 * and salaoId.
 */
using System;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IBaseMsConnections
    {
        string BuildQueryString<T>(T model);

        Task<string> CheckAuth(string user, Guid? userId = null, Guid? salaoId = null);
    }
}
