/*
 * Carries an apiKey, two space ids, a language, and serviceEmployeeList, which is a single string,
 * not a typed list.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAvailableDaysForAppRequest
    {
        public string apiKey { get; set; }
        public Guid spaceId { get; set; }
        public Guid selectedSpaceId { get; set; }
        public string language { get; set; }
        public string serviceEmployeeList { get; set; }
    }
}
