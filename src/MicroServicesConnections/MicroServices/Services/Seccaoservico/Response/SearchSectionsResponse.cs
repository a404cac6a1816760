/*
 * Wraps section search results. Unlike the menu and group wrappers, data has no initializer, so it
 * stays null unless assigned.
 */
using System.Collections.Generic;
using MicroServicesConnections.MicroServices.Translations;

namespace MicroServicesConnections.MicroServices.Services.Seccaoservico.Response
{
    public class SearchSectionsResponse
    {
        public List<GetAllSectionsResponse> data { get; set; }
    }

    public class GetAllSectionsResponse : Section
    {
        public long numRowsFinal { get; set; }
    }
    
}
