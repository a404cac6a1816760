/*
 * Links one client to a space and its space group by Guid.
 */
using System;

namespace MicroServicesConnections.MicroServices.Clientes
{
    public class ClientSpace
    {
        public Guid clientId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
    }
}
