/*
 * Holds a search reply as a list of employee-function items, each with its row count, under the
 * JSON field "data".
 */
using MicroServicesConnections.MicroServices.Employees.EmployeeFunction;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace MicroServicesConnections.MicroServices.Employees.Response
{
    public class SearchEmployeeFunctionResponse 
    {
      
        /// <summary>
        /// Starts as an empty list, so JSON lacking "data" leaves zero items rather than null.
        /// </summary>
        [JsonPropertyName("data")]
        public List<GetAllEmployeeFunctionResponse> data { get; set; } = new List<GetAllEmployeeFunctionResponse>();

     
    }
}
