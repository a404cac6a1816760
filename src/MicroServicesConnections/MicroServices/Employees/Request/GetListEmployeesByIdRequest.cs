/*
 * Request shape naming a space group, a space and a list of employee ids; the list is null until
 * assigned.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Employees.Request
{
    public class GetListEmployeesByIdRequest
    {
        public Guid spaceGroupId { get; set; }

        public Guid spaceId { get; set; }

        public List<Guid> employees { get; set; }
    }
}
