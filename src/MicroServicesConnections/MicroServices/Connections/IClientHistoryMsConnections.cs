/*
 * Declares an asynchronous contract for client history records and history templates, with each
 * call returning Task<T> for a caller-chosen T. The reads put salaoId first, while the create and
 * update members put the entity first and salaoId second, so positional callers must keep the two
 * orders apart. Template listing reuses the generic SearchRequest.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MicroServicesConnections.MicroServices.Clientes.ClientHistory;
using MicroServicesConnections.MicroServices.Clientes.ClientHistory.Request;
using MicroServicesConnections.MicroServices.Clientes.HistoryTemplate;
using MicroServicesConnections.MicroServices.Clientes.HistoryTemplate.Request;
using MicroServicesConnections.MicroServices.Search.Request;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IClientHistoryMsConnections
    {
        /// <summary>
        /// The history id is taken as a bare Guid rather than a request model.
        /// </summary>
        Task<T> GetClientHistoryById<T>(Guid salaoId, Guid historyId, List<Tuple<string, string>> headers);
        Task<T> GetClienteHistoryByClientId<T>(Guid salaoId, GetClientHistoryByClientId model, List<Tuple<string, string>> headers);
        Task<T> CreateClientHistory<T>(ClientHistory model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateClientHistory<T>(ClientHistory model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> GetHistoryTemplateByIdAndSpaceId<T>(Guid salaoId, GetHistoryTemplateByIdAndSpace model, List<Tuple<string, string>> headers);
        Task<T> GetSpaceHistoryTemplates<T>(Guid salaoId, SearchRequest model, List<Tuple<string, string>> headers);
        Task<T> CreateHistoryTemplate<T>(HistoryTemplate model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateHistoryTemplate<T>(HistoryTemplate model, Guid salaoId, List<Tuple<string, string>> headers);
    }
}
