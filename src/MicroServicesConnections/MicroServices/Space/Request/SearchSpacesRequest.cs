/*
 * Search request for spaces: a text filter, page and rows for paging, an active flag, and an
 * optional spaceGroupId that may be left null.
 */
using System;

namespace MicroServicesConnections.MicroServices.Space.Request
{
    public class SearchSpacesRequest
    {
        public string search { get; set; }
        public int page { get; set; }
        public int rows { get; set; }
        public bool active { get; set; }
        public Guid? spaceGroupId { get; set; }
    }
}
