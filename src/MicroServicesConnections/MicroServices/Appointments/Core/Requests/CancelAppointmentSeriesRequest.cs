/*
 * Targets a series by marcacaoRotativaId and spaceId with a fromDate. deletedBy defaults to an
 * empty string and deactivateTemplate defaults to true when a caller leaves them unset.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class CancelAppointmentSeriesRequest
    {
        public Guid marcacaoRotativaId { get; set; }
        public Guid spaceId { get; set; }
        public DateTime fromDate { get; set; }
        public string deletedBy { get; set; } = string.Empty;
        public Guid? motivoRemoverMarcacoesId { get; set; }
        public string? obsDelete { get; set; }
        public bool deactivateTemplate { get; set; } = true;
    }
}
