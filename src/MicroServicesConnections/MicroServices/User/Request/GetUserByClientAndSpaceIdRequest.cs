/*
 * Looks up a user by clientId within one space.
 */
using System;

namespace MicroServicesConnections.MicroServices.User.Request
{
    public class GetUserByClientAndSpaceIdRequest
    {
        public Guid clientId { get; set; }
        public Guid spaceId { get; set; }
    }
}
