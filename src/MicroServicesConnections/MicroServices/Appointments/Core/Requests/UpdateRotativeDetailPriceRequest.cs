/*
 * Space, linhaId and decimal preco with lastModifiedBy. Unlike the appointment price request, it
 * has no fromDate.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class UpdateRotativeDetailPriceRequest
    {
        public Guid spaceId { get; set; }
        public Guid linhaId { get; set; }
        public decimal preco { get; set; }
        public string lastModifiedBy { get; set; }
    }
}
