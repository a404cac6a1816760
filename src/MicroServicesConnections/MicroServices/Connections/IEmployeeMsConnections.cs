/*
 * Declares asynchronous operations on employees, how they are attached to spaces, and their
 * per-period values and product totals. Every method is generic in its result type and takes a
 * list of string-pair headers. Methods that write an employee or their values also take a salon
 * Guid. Reads and RemoveEmployeeFromSpace carry their keys in the request model instead.
 */
using MicroServicesConnections.MicroServices.Employees;
using MicroServicesConnections.MicroServices.Employees.Request;
using MicroServicesConnections.MicroServices.Search.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IEmployeeMsConnections
    {
        Task<T> SearchEmployees<T>(SearchRequest model, List<Tuple<string, string>> headers);
        Task<T> GetEmployeeByIdAndSpace<T>(GetEmployeeByIdRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Takes the space id as a bare Guid rather than a request model.
        /// </summary>
        Task<T> GetAllEmployeesBySpaceId<T>(Guid spaceId, List<Tuple<string, string>> headers);
        Task<T> GetListEmployeesById<T>(GetListEmployeesByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> CreateEmployee<T>(FullEmployee model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateEmployee<T>(FullEmployee model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateEmployeeFromSpace<T>(EmployeeSpace model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> UpdateEmployeeSpacePosition<T>(UpdateEmployeeSpacePosition model, Guid salaoId, List<Tuple<string, string>> headers);
        Task<T> AddEmployeeToSpace<T>(EmployeeSpace model, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// This is the only write here without a salaoId, so any salon context has to come from the
        /// model or the headers.
        /// </summary>
        Task<T> RemoveEmployeeFromSpace<T>(RemoveEmployeeFromSpace model, List<Tuple<string, string>> headers);
        Task<T> AddOrUpdateEmployeeValue<T>(EmployeeValues model, Guid salaoId, List<Tuple<string, string>> headers);
        /// <summary>
        /// Shares its name with the overload below. The compiler chooses between them by the static
        /// type of the model argument, so passing an untyped or cast value can bind to the wrong
        /// one.
        /// </summary>
        Task<T> GetEmployeeValuesBetweenDates<T>(GetTotalsBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Uses the same request type as the call below. The two differ only in what the result is
        /// grouped by.
        /// </summary>
        Task<T> GetTotalProductsByEmployeeBySpaceIdBetweenDates<T>(GetTotalsBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers);
        Task<T> GetTotalProductsBySpaceIdBetweenDates<T>(GetTotalsBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAllEmployeeValuesBetweenDates<T>(GetAllEmployeeValuesBetweenDatesRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// This overload is selected when the model is a GetEmployeeValuesBetweenDatesRequest.
        /// </summary>
        Task<T> GetEmployeeValuesBetweenDates<T>(GetEmployeeValuesBetweenDatesRequest model, List<Tuple<string, string>> headers);
    }
}
