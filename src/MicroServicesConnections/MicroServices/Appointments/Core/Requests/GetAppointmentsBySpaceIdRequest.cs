/*
 * Carries a list of spaces that starts empty, a from and to range where each end may be null, and
 * a withDetails flag.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsBySpaceIdRequest
    {
        public List<Guid> spacesId { get; set; } = new List<Guid>();
        public DateTime? from { get; set; }
        public DateTime? to { get; set; }
        public bool withDetails { get; set; }
    }
}
