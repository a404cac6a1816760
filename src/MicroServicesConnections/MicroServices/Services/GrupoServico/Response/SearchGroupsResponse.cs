/*
 * Wraps group search results: data starts as an empty list, and each entry is a full Group plus a
 * numRowsFinal count.
 */
using System.Collections.Generic;
using MicroServicesConnections.MicroServices.Translations;

namespace MicroServicesConnections.MicroServices.Services.GrupoServico.Response
{
    public class SearchGroupsResponse
    {
        public List<GetAllGroupsResponse> data { get; set; } = new List<GetAllGroupsResponse>();
    }

    public class GetAllGroupsResponse : Group
    {
        public long numRowsFinal { get; set; }
    }
    
}
