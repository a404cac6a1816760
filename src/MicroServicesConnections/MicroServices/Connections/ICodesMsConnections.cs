/*
 * Declares two asynchronous gift-card operations. Each takes a request model, a salon Guid and a
 * list of string-pair headers, and the caller chooses the result type T.
 */
using MicroServicesConnections.MicroServices.Codes.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface ICodesMsConnections
    {
        Task<T> GetAvailableGiftCardByUserId<T>(GetAvailableGiftCardByUserId model, Guid salaoid, List<Tuple<string, string>> headers);
        Task<T> CreateGiftCard<T>(CreateGiftCardRequest model, Guid salaoId, List<Tuple<string, string>> headers);
    }
}
