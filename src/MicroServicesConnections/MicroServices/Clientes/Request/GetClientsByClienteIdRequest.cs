/*
 * Query for several clients by the Guids in clientes, with base options.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientsByClienteIdRequest: GetClientBase
    {
        public List<Guid> clientes { get; set; }
    }
}
