/*
 * Request shape for setting employee positions in one space: a space group id, a space id and a
 * lastModifiedBy value, plus one employee id and integer position per list entry.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Employees.Request
{
    public class UpdateEmployeeSpacePosition
    {
        public Guid spaceGroupId { get; set; }

        public Guid spaceId { get; set; }

        public string lastModifiedBy { get; set; }

        public List<UpdateEmployeeSpacePositionEmployee> employeesPositions { get; set; }
    }

    public class UpdateEmployeeSpacePositionEmployee
    {
        public Guid employeeId { get; set; }

        public int position { get; set; }
    }
}
