/*
 * Asks for special days of one space and space group, with the inherited optional date range.
 */
using System;

namespace MicroServicesConnections.MicroServices.SpecialDays.Request
{
    public class GetSpecialDaysBySpaceIdRequest : GetSpecialDaysBaseRequest
    {
        public Guid spaceId { get; set; }
        public Guid spaceGroupId { get; set; }
    }
}
