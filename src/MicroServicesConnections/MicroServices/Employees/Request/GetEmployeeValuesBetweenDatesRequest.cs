/*
 * Request shape naming one employee and one space with a start and end DateTime, adding employeeId
 * to the all-employees variant.
 */
using System;

namespace MicroServicesConnections.MicroServices.Employees.Request
{
    public class GetEmployeeValuesBetweenDatesRequest
    {
        public Guid employeeId { get; set; }

        public Guid spaceId { get; set; }

        public DateTime start { get; set; }

        public DateTime end { get; set; }
    }
}
