/*
 * Carries a space, a linhaId, a decimal preco and a fromDate. The rotative counterpart has the
 * same fields except fromDate.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class UpdateAppointmentDetailsPriceRequest
    {
        public Guid spaceId { get; set; }
        public Guid linhaId { get; set; }
        public decimal preco { get; set; }
        public DateTime fromDate { get; set; }
        public string lastModifiedBy { get; set; }
    }
}
