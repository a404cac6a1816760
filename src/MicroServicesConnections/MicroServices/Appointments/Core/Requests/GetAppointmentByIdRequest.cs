/*
 * Looks up one appointment, optionally with its details; spacesId defaults to an empty list, not
 * null.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentByIdRequest
    {
        public Guid appointmentId { get; set; }
        public bool withDetails { get; set; }
        public List<Guid> spacesId { get; set; } = new List<Guid>();
    }
}
