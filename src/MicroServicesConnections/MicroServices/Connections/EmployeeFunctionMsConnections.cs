/*
 * Client for the Employees microservice's employee-function endpoints: a GET search, plus create
 * and update calls that both use POST. Each method takes its token from an exact "authorization"
 * header, or from CheckAuth when that is missing or empty. It sends the request through the shared
 * helper with the Employees target and throws one exception carrying all reported error values
 * joined by ", ". It then coerces the result to T, returning the raw value when conversion raises
 * InvalidCastException.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Employees.EmployeeFunction;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Search.Request;
using Newtonsoft.Json;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class EmployeeFunctionMsConnections : IEmployeeFunctionMsConnections
    {
        private readonly IBaseMsConnections _baseMsConnections;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public EmployeeFunctionMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }
        /// <summary>
        /// This method has no separate salon id, so the fallback token from CheckAuth is scoped to
        /// model.spaceId.
        /// </summary>
        public async Task<T> GetListEmployeesFunctionSearch<T>(SearchRequest model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await _baseMsConnections.CheckAuth("welbetix", null, model.spaceId);

            // Spaces in the search text become '%' before the query string is built, e.g. "ana
            // maria" becomes "ana%maria". This changes the caller's model object itself. A null
            // search stays null.
            model.search = model.search != null ? model.search.Replace(' ', '%') : model.search;

            string paramts = _baseMsConnections.BuildQueryString<SearchRequest>(model);

            string url = MSConnectionsEndpoints.EmployeeFunctionService.GetListEmployeesFunctionSearch() + "?" + paramts;
            // The model is passed to the GET helper as well as being encoded into the URL.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            T result;
            try
            {
                // Convert.ChangeType fails with InvalidCastException for a non-IConvertible value
                // of another type, or for null when T is a value type. The catch below then
                // returns the unconverted result.
                result = (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                result = response.result;
            }

            return result;
        }
        /// <summary>
        /// Create and update differ only in the endpoint path. Both send model as a POST body with
        /// the token resolved for salaoId.
        /// </summary>
        public async Task<T> CreateEmployeeFunction<T>(EmployeeFunction model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await _baseMsConnections.CheckAuth("welbetix", null, salaoId);

            // A null endpoint path is replaced by an empty string before the request is sent.
            string url = MSConnectionsEndpoints.EmployeeFunctionService.CreateEmployeeFunction() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            T result;
            try
            {
                result = (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                result = response.result;
            }

            return result;
        }
        /// <summary>
        /// Update also goes out as a POST, not a PUT. Only the endpoint from UpdateEmployeeFunction
        /// distinguishes it from create.
        /// </summary>
        public async Task<T> UpdateEmployeeFunction<T>(EmployeeFunction model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null) token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (string.IsNullOrEmpty(token)) token = await _baseMsConnections.CheckAuth("welbetix", null, salaoId);

            string url = MSConnectionsEndpoints.EmployeeFunctionService.UpdateEmployeeFunction() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                // Any reported error aborts the call, so no partial result is returned even if
                // result data was present.
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));
            }

            T result;
            try
            {
                result = (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine($"Error: {ex.Message}");
                result = response.result;
            }

            return result;
        }
    }
}
