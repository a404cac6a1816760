/*
 * Plain record for an employee function with an id, a name, pattern text, active and deleted flags
 * and two timestamps, with no behaviour.
 */
using System;

namespace MicroServicesConnections.MicroServices.Employees.EmployeeFunction
{
    public class EmployeeFunction
    {
        public Guid funcionarioFuncaoId { get; set; }

        public string name { get; set; }

        public string pattern { get; set; }

        public bool active { get; set; }

        public DateTime dateAdd { get; set; }

        public DateTime lastChange { get; set; }

        public bool deleted { get; set; }
    }
}
