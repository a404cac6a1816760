/*
 * Query for a single clientId on top of the base options.
 */
using System;

namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientByIdRequest: GetClientBase
    {
        public Guid clientId { get; set; }
    }
}
