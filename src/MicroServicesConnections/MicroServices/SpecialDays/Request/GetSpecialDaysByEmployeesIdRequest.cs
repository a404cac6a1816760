/*
 * Asks for special days of a list of employees in one space, with the inherited optional date
 * range; employees is null unless set.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.SpecialDays.Request
{
    public class GetSpecialDaysByEmployeesIdRequest : GetSpecialDaysBaseRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public List<Guid> employees { get; set; }
    }
}
