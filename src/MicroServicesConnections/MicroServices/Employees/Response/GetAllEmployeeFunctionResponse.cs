/*
 * Extends the employee-function model with a row count, serialized under the JSON field
 * "numRowsFinal".
 */
using System.Text.Json.Serialization;

namespace MicroServicesConnections.MicroServices.Employees.Response
{
    public class GetAllEmployeeFunctionResponse : EmployeeFunction.EmployeeFunction
    {
        [JsonPropertyName("numRowsFinal")]
        public long numRowsFinal { get; set; }
    }
}
