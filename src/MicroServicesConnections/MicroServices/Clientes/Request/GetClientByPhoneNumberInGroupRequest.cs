/*
 * Phone query by indicativo and phoneNumber, limited to the Guids in saloes, plus base options.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientByPhoneNumberInGroupRequest: GetClientBase
    {
        public string indicativo { get; set; }
        public string phoneNumber { get; set; }
        public List<Guid> saloes { get; set; }
    }
}
