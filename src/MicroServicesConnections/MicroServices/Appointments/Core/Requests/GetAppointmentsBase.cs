/*
 * Shared base for appointment queries; spacesId has no initializer, so it stays null unless set.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsBase
    {
        public List<Guid> spacesId { get; set; }
        public bool withDetails { get; set; }
    }
}
