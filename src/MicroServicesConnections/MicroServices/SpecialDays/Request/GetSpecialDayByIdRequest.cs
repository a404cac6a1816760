/*
 * Looks up one special day by specialDayId within a space group and space, inheriting the optional
 * start and end dates.
 */
using System;

namespace MicroServicesConnections.MicroServices.SpecialDays.Request
{
    public class GetSpecialDayByIdRequest : GetSpecialDaysBaseRequest
    {
        public Guid spaceGroupId { get; set; }
        public Guid spaceId { get; set; }
        public Guid specialDayId { get; set; }
    }
}
