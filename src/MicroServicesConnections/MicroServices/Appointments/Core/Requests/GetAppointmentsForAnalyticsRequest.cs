/*
 * Carries a list of spaces that stays null unless set, a dateStart to dateEnd range, and an
 * optional tipoMarcacao.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetAppointmentsForAnalyticsRequest
    {
        public List<Guid> spacesId { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
        public int? tipoMarcacao { get; set; }
    }
}
