/*
 * Carries an apiKey, two space ids, a language, and serviceList, which is a single string, not a
 * typed list of services.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetFuncionariosFromServicesForAppRequest
    {
        public string apiKey { get; set; }
        public Guid spaceId { get; set; }
        public Guid selectedSpaceId { get; set; }
        public string language { get; set; }
        public string serviceList { get; set; }
    }
}
