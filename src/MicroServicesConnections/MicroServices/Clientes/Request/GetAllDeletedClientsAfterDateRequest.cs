/*
 * Base client query options plus a data cutoff, the same shape as the after-date request.
 */
using System;

namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetAllDeletedClientsAfterDateRequest: GetClientBase
    {
        public DateTime data { get; set; }
    }
}
