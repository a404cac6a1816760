/*
 * Request shape carrying one space id and a start and end DateTime, the same fields as
 * GetTotalsBySpaceIdBetweenDatesRequest.
 */
using System;

namespace MicroServicesConnections.MicroServices.Employees.Request
{
    public class GetTotalProductsByEmployeeBySpaceIdBetweenDatesRequest
    {
        public Guid spaceId { get; set; }
        public DateTime start { get; set; }
        public DateTime end { get; set; }
    }
}
