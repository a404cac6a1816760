/*
 * Requests one menu by menuId within a spaceGroupId, optionally narrowed by a nullable spaceId.
 */
using System;

namespace MicroServicesConnections.MicroServices.Menus.Request
{
    public class GetMenuByIdRequest
    {
        public Guid menuId { get; set; }
        public Guid spaceGroupId { get; set; }
        public Guid? spaceId { get; set; }
    }
}
