/*
 * Request holding one clientId and a list of space Guids for a client history lookup.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Clientes.ClientHistory.Request
{
    public class GetClientHistoryByClientId
    {
        public Guid clientId { get; set; }
        public List<Guid> clientSpaces { get; set; }
    }
}
