/*
 * Requests Saldo data for one clientId within one spaceId.
 */
using System;

namespace MicroServicesConnections.MicroServices.Saldo.Request
{
    public class GetUserSaldoRequest
    {
        public Guid clientId { get; set; }
        public Guid spaceId { get; set; }
    }
}
