/*
 * Wraps the employee microservice behind typed async calls. Each public method gets a token,
 * builds a URL from an EmployeeService endpoint, sends a GET, POST or DELETE through
 * IRequestMicroServicesHelper to its Employees target, and unwraps the resulting MSResponse<T>.
 * The token comes from the caller's header list when present; otherwise
 * IBaseMsConnections.CheckAuth is asked for one scoped to a space id. Read calls encode their
 * request model with BuildQueryString, while write calls post the model as the body. A response
 * carrying errors becomes a single Exception; otherwise the result is run through
 * Convert.ChangeType and returned as T.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Employees;
using MicroServicesConnections.MicroServices.Employees.Request;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Search.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    /// <summary>
    /// Every method follows the same four steps: resolve a token, build the URL, send the request,
    /// then turn the MSResponse into T or an exception. A change to that pattern has to be repeated
    /// in each method.
    /// </summary>
    public class EmployeeMsConnections: IEmployeeMsConnections
    {
        /// <summary>
        /// Supplies the fallback token through CheckAuth and turns request models into query
        /// strings through BuildQueryString.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        /// <summary>
        /// Performs the HTTP GET, POST and DELETE calls and returns the parsed MSResponse&lt;T&gt;.
        /// Every method here passes it the Employees service target.
        /// </summary>
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        /// <summary>
        /// Stores the two collaborators that every method relies on and does no other work. The
        /// instance keeps no other state between calls.
        /// </summary>
        public EmployeeMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        /// <summary>
        /// Searches employees with a GET. The filters go into the query string and are also handed
        /// to the helper as the model argument.
        /// </summary>
        public async Task<T> SearchEmployees<T>(SearchRequest model, List<Tuple<string, string>> headers)
        {
            // Reads the caller's token; null headers or a missing entry yield null. The string ==
            // comparison is ordinal and case-sensitive, so only a key spelled exactly as
            // lower-case authorization matches, and the first such entry wins if there are
            // several.
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            // A missing token and an empty one both trigger CheckAuth, which obtains a token for
            // the given space. The same headers list is still passed on to the helper unchanged.
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            // Spaces become percent signs before the query is built: "ana maria" becomes
            // "ana%maria", and a null search stays null. The change is written back onto the
            // caller's model, so the caller sees the altered value after the call returns.
            model.search = model.search != null ? model.search.Replace(' ', '%') : model.search;
            // Must run after the replacement above so that the query string carries the altered
            // search text.
            string paramts = _baseMsConnections.BuildQueryString(model);
            // The endpoint and parameters are joined with a literal question mark, so an empty
            // parameter string leaves the URL ending in a bare ?.
            string url = MSConnectionsEndpoints.EmployeeService.GetListEmployeesSearch() + $"?{paramts}";
            // Unlike the other GET calls in this class, the model is passed to the helper as well
            // as encoded in the URL.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            // A null response skips this check. Any non-empty errors collection aborts the call,
            // even when result also holds data.
            if (response != null && response.errors.Any())
            {
                // Merges all error values into one message: errors with values "Not found" and
                // "Invalid space" give "Not found, Invalid space". The thrown type is the base
                // Exception, so callers can only tell failures apart by message text.
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // Convert.ChangeType returns the value unchanged when it is already a T and
                // converts IConvertible values such as numbers and strings. It returns null for a
                // null result when T is a reference type. Only InvalidCastException is caught
                // here, so a FormatException or OverflowException from a failed conversion
                // propagates to the caller.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                // The cast failure is only written to the console, and execution falls through to
                // the return below without rethrowing.
                Console.WriteLine("Error: " + e.Message);
            }

            // Reached only after an InvalidCastException. response.result is already declared as
            // T, so it is returned as the helper produced it.
            return response.result;
        }

        /// <summary>
        /// Fetches one employee. The identifying fields come from the model and travel only in the
        /// query string.
        /// </summary>
        public async Task<T> GetEmployeeByIdAndSpace<T>(GetEmployeeByIdRequest model, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            string url = MSConnectionsEndpoints.EmployeeService.GetEmployeeById() + $"?{paramts}";
            // Passes null instead of the model because all of its data is already encoded in the
            // URL.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, null, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Takes the space id directly rather than inside a model, and uses it both for the
        /// CheckAuth fallback and as a URL path segment.
        /// </summary>
        public async Task<T> GetAllEmployeesBySpaceId<T>(Guid spaceId, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, spaceId);

            // Guid interpolation uses the default hyphenated format, giving a URL such as
            // base/3f2504e0-4f89-11d3-9a0c-0305e82c3301 with no query string added.
            string url = $"{MSConnectionsEndpoints.EmployeeService.GetAllEmployeesBySpaceId()}/{spaceId}";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, null, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Sends the whole model as a POST body. Only spaceId is read here, and only for the token
        /// fallback.
        /// </summary>
        public async Task<T> GetListEmployeesById<T>(GetListEmployeesByIdRequest model, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            // A null endpoint is replaced by an empty string, so the helper receives "" rather
            // than null as the URL. Every POST method in this class applies the same coalescing.
            string url = MSConnectionsEndpoints.EmployeeService.GetListEmployeesById() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Creates an employee by posting the FullEmployee model. The space used for the token
        /// fallback comes from the separate salaoId argument, because the model itself is not read
        /// here.
        /// </summary>
        public async Task<T> CreateEmployee<T>(FullEmployee model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, salaoId);

            string url = MSConnectionsEndpoints.EmployeeService.CreateEmployee() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Same flow as CreateEmployee apart from the endpoint. The same FullEmployee shape is
        /// posted for an update.
        /// </summary>
        public async Task<T> UpdateEmployee<T>(FullEmployee model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, salaoId);

            string url = MSConnectionsEndpoints.EmployeeService.UpdateEmployee() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Posts an UpdateEmployeeSpacePosition model. salaoId only matters when no authorization
        /// header is supplied.
        /// </summary>
        public async Task<T> UpdateEmployeeSpacePosition<T>(UpdateEmployeeSpacePosition model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, salaoId);

            string url = MSConnectionsEndpoints.EmployeeService.UpdateEmployeeSpacePosition() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Posts an EmployeeSpace model. AddEmployeeToSpace below takes the same model type and
        /// differs only in its endpoint.
        /// </summary>
        public async Task<T> UpdateEmployeeFromSpace<T>(EmployeeSpace model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, salaoId);

            string url = MSConnectionsEndpoints.EmployeeService.UpdateEmployeeFromSpace() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        public async Task<T> AddEmployeeToSpace<T>(EmployeeSpace model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, salaoId);

            string url = MSConnectionsEndpoints.EmployeeService.AddEmployeeToSpace() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// The only DELETE in this class. The space id for the token fallback is read from the
        /// model rather than passed separately.
        /// </summary>
        public async Task<T> RemoveEmployeeFromSpace<T>(RemoveEmployeeFromSpace model, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            string url = MSConnectionsEndpoints.EmployeeService.RemoveEmployeeFromSpace() + $"?{paramts}";
            // The model is sent twice: it is already encoded into the query string, and it is also
            // handed to the delete helper as the body argument.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsDeleteRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// One of two overloads with this name. The compiler chooses between them by the model's
        /// static type, and both read the same GetEmployeeValuesBetweenDates endpoint, differing
        /// only in which fields BuildQueryString emits.
        /// </summary>
        public async Task<T> GetEmployeeValuesBetweenDates<T>(GetTotalsBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            string url = MSConnectionsEndpoints.EmployeeService.GetEmployeeValuesBetweenDates() + $"?{paramts}";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, null, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Builds its query from the shared GetTotalsBySpaceIdBetweenDatesRequest model and passes
        /// no body, so only the encoded fields reach the service.
        /// </summary>
        public async Task<T> GetTotalProductsByEmployeeBySpaceIdBetweenDates<T>(GetTotalsBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            string url = MSConnectionsEndpoints.EmployeeService.GetTotalProductsByEmployeeBySpaceIdBetweenDates() + $"?{paramts}";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, null, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        public async Task<T> GetTotalProductsBySpaceIdBetweenDates<T>(GetTotalsBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            // Takes the same model type as the two methods above but uses the
            // GetTotalsBySpaceIdBetweenDatesRequest endpoint, so the same filter values can be
            // sent to three different endpoints.
            string url = MSConnectionsEndpoints.EmployeeService.GetTotalsBySpaceIdBetweenDatesRequest() + $"?{paramts}";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, null, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Has its own request type but, like the other date-range reads, passes null as the body
        /// and relies on the query string alone.
        /// </summary>
        public async Task<T> GetAllEmployeeValuesBetweenDates<T>(GetAllEmployeeValuesBetweenDatesRequest model, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            string url = MSConnectionsEndpoints.EmployeeService.GetAllEmployeeValuesBetweenDates() + $"?{paramts}";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, null, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Second overload of GetEmployeeValuesBetweenDates, chosen when a
        /// GetEmployeeValuesBetweenDatesRequest is supplied. Its query string is built from that
        /// type's fields instead.
        /// </summary>
        public async Task<T> GetEmployeeValuesBetweenDates<T>(GetEmployeeValuesBetweenDatesRequest model, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            string url = MSConnectionsEndpoints.EmployeeService.GetEmployeeValuesBetweenDates() + $"?{paramts}";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, null, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }

        /// <summary>
        /// Posts one EmployeeValues model. This method sends the same request whether the value is
        /// new or existing, and salaoId is only used for the token fallback.
        /// </summary>
        public async Task<T> AddOrUpdateEmployeeValue<T>(EmployeeValues model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            string token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            if (String.IsNullOrEmpty(token))
                token = await this._baseMsConnections.CheckAuth("bookin", null, salaoId);

            string url = MSConnectionsEndpoints.EmployeeService.AddOrUpdateEmployeeValue() ?? "";
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Employees, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException e)
            {
                Console.WriteLine("Error: " + e.Message);
            }

            return response.result;
        }
    }
}
