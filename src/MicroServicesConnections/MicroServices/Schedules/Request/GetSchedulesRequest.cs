/*
 * Requests schedules for a spaceGroupId and spaceId, either for one optional employeeId or, with
 * GetSchedulesSeveralEmployeesRequest, for a list of employee ids.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Schedules.Request
{
    public class GetSchedulesRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        
        public Guid? employeeId { get; set; }
    }
    
    public class GetSchedulesSeveralEmployeesRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public List<Guid> employees { get; set; }
    }
}
