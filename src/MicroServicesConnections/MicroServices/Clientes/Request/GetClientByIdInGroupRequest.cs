/*
 * Query for one clientId restricted to the Guids listed in saloes, plus base options.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientByIdInGroupRequest: GetClientBase
    {
        public Guid clientId { get; set; }
        public List<Guid> saloes { get; set; }
    }
}
