/*
 * Wraps menu search results: data starts as an empty list, and each entry adds a numRowsFinal
 * count to MenuMinified.
 */
using System.Collections.Generic;
using MicroServicesConnections.MicroServices.Translations;

namespace MicroServicesConnections.MicroServices.Menus.Response
{
    public class SearchMenuResponse
    {
        public List<GetAllMenuResponse> data { get; set; } = new List<GetAllMenuResponse>();
    }

    public class GetAllMenuResponse : MenuMinified
    {
        public long numRowsFinal { get; set; }
    }
    
}
