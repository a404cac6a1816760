/*
 * Identifies one extra service line by id and spaceId, and records deletedBy.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class DeleteExtraServiceByIdRequest
    {
        public Guid id { get; set; }
        public Guid spaceId { get; set; }
        public string deletedBy { get; set; }
    }
}
