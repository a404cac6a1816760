/*
 * Requests clients by a list of Guid tuples on top of the base query options.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientByClienteIdAndSalaoIdRequest: GetClientBase
    {
        public List<Tuple<Guid, Guid>> clientes { get; set; }
    }
}
