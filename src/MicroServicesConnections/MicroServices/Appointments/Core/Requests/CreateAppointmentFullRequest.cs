/*
 * Bundles an appointment, its detail lines and its extra service lines into one create request.
 * The response type reports the new marcacaoId, the number of details and extra services inserted,
 * and any partialErrors.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class CreateAppointmentFullRequest
    {
        /// <summary>
        /// The request's appointment and both lists, and the response's partialErrors, start as new
        /// instances, so they are non-null unless a caller assigns null.
        /// </summary>
        public InsertAppointmentRequest appointment { get; set; } = new();
        public List<InsertAppointmentDetailRequest> details { get; set; } = new();
        public List<InsertAppointmentExtraServiceRequest> extraServices { get; set; } = new();
        public Guid? voucherId { get; set; }
        public string? actionUserId { get; set; }
    }
    public class CreateAppointmentFullResponse
    {
        public Guid marcacaoId { get; set; }
        public int detailsInserted { get; set; }
        public int extraServicesInserted { get; set; }
        public List<string> partialErrors { get; set; } = new();
    }
}
