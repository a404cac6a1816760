/*
 * Holds one boolean rule setting for a space, plus a userId string.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class UpdateSpaceRdvRulesRequest
    {
        public Guid spaceId { get; set; }
        public bool dontAllowRdvFuncionarioNoTime { get; set; }

        public string userId { get; set; }
    }
}
