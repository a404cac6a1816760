/*
 * Carries only a salaoId, with no date or range.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetCompletedBySpaceRequest
    {
        public Guid salaoId { get; set; }
    }
}
