/*
 * Request shape naming an employee by funcionarioId together with the space group and space ids.
 */
using System;

namespace MicroServicesConnections.MicroServices.Employees.Request
{
    public class RemoveEmployeeFromSpace
    {
        public Guid funcionarioId { get; set; }

        public Guid spaceGroupId { get; set; }

        public Guid spaceId { get; set; }
    }
}
