/*
 * Carries the reviewMade flag for one appointment, identified by marcacaoId and spaceId, along
 * with a modifiedBy string.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class UpdateReviewMadeRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid spaceId { get; set; }
        public bool reviewMade { get; set; }
        public string modifiedBy { get; set; }
    }
}
