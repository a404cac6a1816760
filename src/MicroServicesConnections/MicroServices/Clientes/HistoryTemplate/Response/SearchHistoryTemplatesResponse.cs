/*
 * Wraps a list of template rows under data, which defaults to null.
 */
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Clientes.HistoryTemplate.Response
{
    public class SearchHistoryTemplatesResponse
    {
        public List<GetAllHistoryTemplatesResponse> data { get; set; }
    }
}
