/*
 * One space row in a search result. NumRowsFinal is a long carried on every row rather than on the
 * enclosing SearchSpacesResponse.
 */
using System;

namespace MicroServicesConnections.MicroServices.Space.Response
{
    public class GetAllSpacesResponse
    {
        public Guid spaceId { get; set; }
        public string name { get; set; }
        public string slug { get; set; }
        public string location { get; set; }
        public long NumRowsFinal { get; set; }
    }
}
