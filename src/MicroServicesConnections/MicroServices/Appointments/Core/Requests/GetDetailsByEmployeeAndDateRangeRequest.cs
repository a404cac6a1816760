/*
 * Carries a salaoId, a funcionarioId, and a dateStart to dateEnd range to select the detail lines
 * of one employee.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class GetDetailsByEmployeeAndDateRangeRequest
    {
        public Guid salaoId { get; set; }
        public Guid funcionarioId { get; set; }
        public DateTime dateStart { get; set; }
        public DateTime dateEnd { get; set; }
    }
}
