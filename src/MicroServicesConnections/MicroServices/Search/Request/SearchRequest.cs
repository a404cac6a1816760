/*
 * Carries paged search input: free text, page and rows, an active filter, a nullable spaceGroupId,
 * a spaceId and a withPhoto flag.
 */
using System;

namespace MicroServicesConnections.MicroServices.Search.Request
{
    public class SearchRequest
    {
        public string search { get; set; }
        public int page { get; set; }
        public int rows { get; set; }
        public bool active { get; set; }
        public Guid? spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public bool withPhoto { get; set; }
    }
}
