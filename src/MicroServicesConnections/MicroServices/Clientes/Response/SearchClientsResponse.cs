/*
 * Wraps client rows in data, which starts as an empty list, not null.
 */
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Clientes.Response
{
    public class SearchClientsResponse
    {
        public List<GetAllClientsResponse> data { get; set; } = new List<GetAllClientsResponse>();
    }
}
