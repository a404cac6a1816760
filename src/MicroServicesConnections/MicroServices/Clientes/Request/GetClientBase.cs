/*
 * Shared options for every client query. Both Guids start as Guid.Empty via new Guid().
 * withAddress is nullable but starts false, and the other flags also start false.
 */
using System;

namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientBase
    {
        public Guid spaceId { get; set; } = new Guid();
        public Guid spaceGroupId { get; set; } = new Guid();
        public bool? withAddress { get; set; } = false;
        public bool withHistory { get; set; } = false;
        public bool withSpacesId { get; set; } = false;
        public bool ignoreDeleted { get; set; } = false;
    }
}
