/*
 * Declares an asynchronous client lookup and maintenance contract, with every member returning
 * Task<T> for a caller-chosen T. Most reads carry any scoping inside their request model and take
 * no separate salaoId. The exceptions take salaoid after the model, and the create, update and
 * space-membership writes take salaoId after the entity. Several pairs share a request type, so
 * only the member called tells them apart.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MicroServicesConnections.MicroServices.Clientes;
using MicroServicesConnections.MicroServices.Clientes.Request;
using MicroServicesConnections.MicroServices.Search.Request;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IClientsMsConnections
    {
        Task<T> SearchClients<T>(SearchRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientById<T>(GetClientByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientByIdInGroup<T>(GetClientByIdInGroupRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// GetClientByIdRequest is shared with GetClientById, and likewise
        /// GetClientByEmailAllSpaces shares GetClientByEmailRequest with GetClientByEmail.
        /// </summary>
        Task<T> GetClientByIdForBELRAREX<T>(GetClientByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientByPhoneNumber<T>(GetClientByPhoneNumberRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientByPhoneNumberInGroup<T>(GetClientByPhoneNumberInGroupRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientByEmail<T>(GetClientByEmailRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientByEmailAllSpaces<T>(GetClientByEmailRequest model, List<Tuple<string, string>> headers);        
        Task<T> GetClientByPhoneNumberAndByEmail<T>(GetClientByPhoneNumberAndByEmailRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientsByClienteId<T>(GetClientsByClienteIdRequest model, Guid salaoid, List<Tuple<string, string>> headers);
        Task<T> GetClientByNif<T>(GetClientByNifRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientsByClienteIdAndSalaoId<T>(GetClientByClienteIdAndSalaoIdRequest model, Guid salaoid, List<Tuple<string, string>> headers);
        /// <summary>
        /// This is the only member here whose headers parameter defaults to null, so callers may
        /// omit it; it takes salaoid and no request model.
        /// </summary>
        Task<T> GetUpcomingBirthDays<T>(Guid salaoid, List<Tuple<string, string>> headers = null);
        Task<T> GetAllClientsAfterDate<T>(GetAllClientsAfterDateRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAllDeletedClientsAfterDate<T>(GetAllDeletedClientsAfterDateRequest model, List<Tuple<string, string>> headers);
        Task<T> GetClientsByBirtDayMonth<T>(GetClientsByBirtDayMonthRequest model, List<Tuple<string, string>> headers);        
        Task<T> CreateClient<T>(Client model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateClient<T>(Client model, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// Adding and removing space membership take the same ClientSpace model, so only the member
        /// called decides the direction.
        /// </summary>
        Task<T> AddClientToSpace<T>(ClientSpace model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> RemoveClientFromSpace<T>(ClientSpace model, Guid salaoId, List<Tuple<string, string>> headers);
    }
}
