/*
 * Adds a cutoff DateTime, data, to the shared client query options.
 */
using System;

namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetAllClientsAfterDateRequest: GetClientBase
    {
        public DateTime data { get; set; }
    }
}
