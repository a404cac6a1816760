/*
 * Request shape carrying one space id and a start and end DateTime.
 */
using System;

namespace MicroServicesConnections.MicroServices.Employees.Request
{
    public class GetAllEmployeeValuesBetweenDatesRequest
    {
        public Guid spaceId { get; set; }

        public DateTime start { get; set; }

        public DateTime end { get; set; }
    }
}
