/*
 * Declares asynchronous reads and an add operation for a user's balance. Each takes a salon Guid
 * and string-pair headers and returns a caller-chosen T.
 */
using MicroServicesConnections.MicroServices.Saldo;
using MicroServicesConnections.MicroServices.Saldo.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface ISaldoMsConnections
    {
        /// <summary>
        /// The three reads share GetUserSaldoRequest. They differ only in which view of the balance
        /// is asked for.
        /// </summary>
        Task<T> GetUserSaldo<T>(GetUserSaldoRequest model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> GetUserSaldoNextToExpire<T>(GetUserSaldoRequest model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> GetUserSaldoHistory<T>(GetUserSaldoRequest model, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// Written as Saldo.Saldo because the bare name Saldo resolves to the enclosing namespace,
        /// not to the type.
        /// </summary>
        Task<T> AddSaldo<T>(Saldo.Saldo model, Guid salaoId, List<Tuple<string, string>> headers);
    }
}
