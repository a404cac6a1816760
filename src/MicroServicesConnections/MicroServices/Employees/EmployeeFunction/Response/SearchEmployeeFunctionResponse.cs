/*
 * Search result shapes: each row is an EmployeeFunction plus numRowsFinal, and the wrapper's data
 * list starts empty rather than null.
 */
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Employees.EmployeeFunction.Response
{
    public class SearchEmployeeFunctionResponse
    {
        public List<GetAllEmployeeFunctionResponse> data { get; set; } = new List<GetAllEmployeeFunctionResponse>();
    }

    public class GetAllEmployeeFunctionResponse : EmployeeFunction
    {
        public long numRowsFinal { get; set; }
    }
}
