/*
 * Declares asynchronous search, create and update operations for employee functions. Each takes a
 * list of string-pair headers, and the caller picks the result type T.
 */
using MicroServicesConnections.MicroServices.Employees.EmployeeFunction;
using MicroServicesConnections.MicroServices.Search.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IEmployeeFunctionMsConnections
    {
        /// <summary>
        /// Search is the only call here without a salaoId, so it can return matches across salons
        /// or depend on filters in the model.
        /// </summary>
        Task<T> GetListEmployeesFunctionSearch<T>(SearchRequest model, List<Tuple<string, string>> headers);
        Task<T> CreateEmployeeFunction<T>(EmployeeFunction model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateEmployeeFunction<T>(EmployeeFunction model, Guid salaoId, List<Tuple<string, string>> headers);
    }
}
