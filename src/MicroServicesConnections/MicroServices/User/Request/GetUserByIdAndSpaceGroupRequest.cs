/*
 * Looks up a user by userId together with a spaceId.
 */
using System;

namespace MicroServicesConnections.MicroServices.User.Request
{
    public class GetUserByIdAndSpaceGroupRequest
    {
        public Guid userId { get; set; }
        public Guid spaceId { get; set; }
    }
}
