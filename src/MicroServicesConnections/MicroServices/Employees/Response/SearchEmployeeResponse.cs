/*
 * Search result shapes: each row is a FullEmployee plus numRowsFinal and employeePhotoUrl, and the
 * wrapper's data list starts empty.
 */
using System.Collections.Generic;

namespace MicroServicesConnections.MicroServices.Employees.Response
{
    public class SearchEmployeeResponse
    {
        public List<GetAllEmployeesResponse> data { get; set; } = new List<GetAllEmployeesResponse>();
    }

    public class GetAllEmployeesResponse : FullEmployee
    {
        public long numRowsFinal { get; set; }

        public string employeePhotoUrl { get; set; }
    }
}
