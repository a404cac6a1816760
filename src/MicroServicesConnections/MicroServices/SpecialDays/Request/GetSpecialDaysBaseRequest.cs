/*
 * Shared optional start and end dates; both are nullable, so either bound may be left unset.
 */
using System;

namespace MicroServicesConnections.MicroServices.SpecialDays.Request
{
    public class GetSpecialDaysBaseRequest
    {
        public DateTime? start { get; set; }
        public DateTime? end { get; set; }
    }
}
