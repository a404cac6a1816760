/*
 * Requests one section by sectionId with an optional spaceId, or several by a sections list with a
 * required spaceId; both take a spaceGroupId.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Services.Seccaoservico.Request
{
    public class GetSeccaoServicoByIdRequest
    {
        public Guid sectionId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid? spaceId { get; set; }
    }

    public class GetSectionsBySectionsId
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public List<Guid> sections { get; set; }
    }

}
