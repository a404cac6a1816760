/*
 * Request model for token creation: user and space identifiers as nullable values, plus name,
 * serialized object and secret key strings, with no validation of any of them.
 */
using System;

namespace MicroServicesConnections.MicroServices.Authentication.Request
{
    public class CreateTokenRequest
    {
        public Guid? UserId { get; set; }
        public string UserName { get; set; }
        public string SerializedObject { get; set; }
        public string SecretKey { get; set; }
        public Guid? SpaceId { get; set; }
        public int? EspacoId { get; set; }
    }

}
