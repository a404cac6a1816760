/*
 * Forwards schedule and special-day operations to the schedules microservice and hands its replies
 * back as a caller-chosen type T. Each public method runs the same sequence. It reads a token from
 * the caller's "authorization" header, or asks _baseMsConnections.CheckAuth for one using the
 * model's spaceId. It builds the URL from MSConnectionsEndpoints.SchedulesService and sends either
 * a GET with the model flattened into the query string or a POST with the model as body. It then
 * throws if the reply carries errors, and otherwise returns the reply's result converted to T.
 * Calls share no state beyond the two injected collaborators.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Schedules.Request;
using MicroServicesConnections.MicroServices.SpecialDays;
using MicroServicesConnections.MicroServices.SpecialDays.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace MicroServicesConnections.MicroServices.Connections

{
    /// <summary>
    /// Stateless apart from its injected dependencies, so one instance can serve concurrent calls
    /// as long as those dependencies can.
    /// </summary>
    public class SchedulesMsConnections : ISchedulesMsConnections
    {
        /// <summary>
        /// Supplies the fallback token through CheckAuth and turns request models into query
        /// strings through BuildQueryString.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        /// <summary>
        /// Performs the actual HTTP GET or POST against the schedules microservice and returns the
        /// parsed MSResponse envelope.
        /// </summary>
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public SchedulesMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        /// <summary>
        /// Reads schedules by sending the whole request model as query parameters on a GET.
        /// </summary>
        public async Task<T> GetSchedules<T>(GetSchedulesRequest model, List<Tuple<string, string>> headers)
        {
            // Starts empty so that a null headers list falls through to the CheckAuth branch
            // below.
            string token = "";
            // The key match is exact and case-sensitive, so a header stored as "Authorization" is
            // not found. If several entries match, the first one wins.
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            // Runs both when no header matched and when the matching header's value is empty.
            // CheckAuth receives the bookin claim name, a null second argument and the model's
            // spaceId.
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            // The returned string is appended after "?" on the next line. With a query string of
            // "spaceId=5", for example, the URL becomes the endpoint path followed by
            // "?spaceId=5".
            string paramts = _baseMsConnections.BuildQueryString(model);

            string url = MSConnectionsEndpoints.SchedulesService.GetSchedules() + "?" + paramts;

            // The same headers list is also forwarded to the helper, alongside the resolved token
            // and a null body, because this is a GET.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, null, token);
            // All error values are joined into a single message. For example, errors "a" and "b"
            // give an exception reading "a, b". A reply with an empty errors list goes on to the
            // result handling.
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            // Convert.ChangeType returns the value unchanged when it already has the target type,
            // and it converts between IConvertible types such as a numeric result requested as
            // string.
            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // A failed conversion is only written to the console and does not reach the
                // caller.
                Console.WriteLine("Error: " + ex.Message);
            }
            // Reached only after an InvalidCastException, and returns the result exactly as the
            // helper produced it.
            return response.result;
        }

        /// <summary>
        /// Same flow as GetSchedules, with the same query-string GET, but aimed at the
        /// all-employees endpoint.
        /// </summary>
        public async Task<T> GetAllEmployeesSchedules<T>(GetSchedulesRequest model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);

            string url = MSConnectionsEndpoints.SchedulesService.GetAllEmployeesSchedules() + "?" + paramts;

            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Unlike the two reads above, sends its request model as a POST body.
        /// </summary>
        public async Task<T> GetSchedulesSeveralEmployees<T>(GetSchedulesSeveralEmployeesRequest model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);

            // A null endpoint path is replaced by an empty string before it reaches the helper.
            string url = MSConnectionsEndpoints.SchedulesService.GetSchedulesSeveralEmployees() ?? "";

            // The model goes in the body slot, and the resolved token is passed alongside the
            // original headers.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Creates a schedule by POSTing the AddScheduleRequest. The result is whatever the service
        /// returns, converted to T.
        /// </summary>
        public async Task<T> AddSchedule<T>(AddScheduleRequest model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            // The URL carries no query string, because every field travels in the POST body.
            string url = MSConnectionsEndpoints.SchedulesService.AddSchedule() ?? "";

            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Fetches a single special day with a GET. The identifying fields of the request model
        /// become query parameters.
        /// </summary>
        public async Task<T> GetSpecialDayById<T>(GetSpecialDayByIdRequest model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);

            // The query string produced by BuildQueryString is concatenated directly after "?".
            string url = MSConnectionsEndpoints.SchedulesService.GetSpecialDayById() + "?" + paramts;

            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Lists the special days of a space with a GET. The spaceId here serves both token
        /// resolution and the query string.
        /// </summary>
        public async Task<T> GetSpecialDaysBySpaceId<T>(GetSpecialDaysBySpaceIdRequest model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            string paramts = _baseMsConnections.BuildQueryString(model);

            string url = MSConnectionsEndpoints.SchedulesService.GetSpecialDaysBySpaceId() + "?" + paramts;

            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, null, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Looks up special days for employees by POSTing the request model rather than encoding it
        /// in the URL.
        /// </summary>
        public async Task<T> GetSpecialDaysByEmployeesId<T>(GetSpecialDaysByEmployeesIdRequest model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            string url = MSConnectionsEndpoints.SchedulesService.GetSpecialDaysByEmployeesId() ?? "";

            // Errors and conversion below are handled exactly as in the other methods. Only the
            // endpoint and the body differ.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Creates a special day. The SpecialDay entity itself is the POST body, and its spaceId is
        /// used when a token must be obtained.
        /// </summary>
        public async Task<T> AddSpecialDay<T>(SpecialDay model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            string url = MSConnectionsEndpoints.SchedulesService.AddSpecialDay() ?? "";

            // The reply is unwrapped to T, so callers choose T to match what the service returns
            // for a created special day.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Sends the modified SpecialDay as a POST body to the update endpoint. The token falls
        /// back to CheckAuth in the same way.
        /// </summary>
        public async Task<T> UpdateSpecialDay<T>(SpecialDay model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            // The endpoint path is resolved per call from MSConnectionsEndpoints rather than
            // stored in a field.
            string url = MSConnectionsEndpoints.SchedulesService.UpdateSpecialDay() ?? "";

            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }

        /// <summary>
        /// Removal also travels as a POST carrying the SpecialDay model, not as an HTTP DELETE.
        /// </summary>
        public async Task<T> DeleteSpecialDays<T>(SpecialDay model, List<Tuple<string, string>> headers)
        {
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth(JwtClaims.bookin.ToString(), null, model.spaceId);

            string url = MSConnectionsEndpoints.SchedulesService.DeleteSpecialDays() ?? "";

            // Uses the same Schedule target as the other calls, so every request in this class
            // goes to one microservice.
            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(RequestMicroServicesHelper.MicroServiceRequest.Schedule, headers, url, model, token);
            if (response != null && response.errors.Any())
            {
                // Any reported error, even alongside a result, surfaces as a plain Exception built
                // from the joined error values.
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }

            try
            {
                // Same conversion step as the other methods: a value that is already a T passes
                // through, and an inconvertible one is logged and then returned unchanged below.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                Console.WriteLine("Error: " + ex.Message);
            }
            return response.result;
        }
    }

}
