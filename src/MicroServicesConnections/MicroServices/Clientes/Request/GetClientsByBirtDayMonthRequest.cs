/*
 * Carries int day and month plus a clients Guid list; the type enforces no date ranges.
 */
using System;
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientsByBirtDayMonthRequest: GetClientBase
    {
        public int day { get; set; }
        public int month { get; set; }
        public List<Guid> clients { get; set; }
    }
}
