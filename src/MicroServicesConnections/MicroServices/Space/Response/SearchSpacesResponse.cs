/*
 * Wraps a list of space rows; data starts as an empty list, so it is not null unless set to null.
 */
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Space.Response
{
    public class SearchSpacesResponse
    {
        public List<GetAllSpacesResponse> data { get; set; } = new List<GetAllSpacesResponse>();
    }
}
