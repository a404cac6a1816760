/*
 * Asks for users of several clients in one space; clientsSelected is null unless set, and
 * onlyWithDevices defaults to false.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.User.Request
{
    public class GetUsersByClientsIdAndSpaceIdRequest
    {
        public Guid spaceId { get; set; }
        public List<Guid> clientsSelected { get; set; }
        public bool onlyWithDevices { get; set; }
    }
}
