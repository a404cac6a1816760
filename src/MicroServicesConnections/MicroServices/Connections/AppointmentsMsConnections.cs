/*
 * Wraps the appointments service behind generic typed calls. Each public method resolves a bearer
 * token, builds the target URL from an endpoint (for reads, plus a query string made from the
 * request model), sends it through the request helper to the appointments core service, and
 * unwraps the reply. Token resolution and unwrapping live in two private helpers that every method
 * shares, so all calls run in the same order: token, request, error check, then conversion to T.
 * Reads use GET with the model in the query string; create, update, delete and validate use POST
 * with the model as the body.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Appointments;
using MicroServicesConnections.MicroServices.Appointments.Core.Requests;
using MicroServicesConnections.MicroServices.Response;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class AppointmentsMsConnections : IAppointmentsMsConnections
    {
        /// <summary>
        /// Supplies the fallback auth call and turns request models into query strings.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        /// <summary>
        /// Performs the actual GET and POST calls and returns the wrapped MSResponse.
        /// </summary>
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public AppointmentsMsConnections(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        /// <summary>
        /// Resolve o bearer token: usa o que veio no header ou faz auth via entidade.
        /// Entidade configurada nos projetos: "bookin"
        /// </summary>
        private async Task<string> ResolveToken(List<Tuple<string, string>>? headers, Guid? spaceId)
        {
            // The header name is compared exactly, so only a lower-case "authorization" key is
            // found; a null header list or a missing key gives null.
            var token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;
            // Both null and empty values fall through to an auth call on the "bookin" entity,
            // scoped to the given space id, which may itself be null.
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, spaceId);
            return token!;
        }

        /// <summary>
        /// Desembrulha o padrão MSResponse e propaga errors como exceção,
        /// fazendo os services seguirem o contrato "throws on error, return T otherwise"
        /// </summary>
        private T? UnwrapResponse<T>(MSResponse<T>? response)
        {
            // Errors are checked only when a response exists; with two error values "a" and "b"
            // the thrown message is "a, b".
            if (response != null && response.errors.Any())
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));

            try
            {
                // Converts the result to T; exceptions other than InvalidCastException, such as a
                // FormatException, propagate to the caller.
                return (T?)Convert.ChangeType(response!.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // On an InvalidCastException the message goes to the console and the unconverted
                // result is returned, already typed as T by the MSResponse<T> declaration.
                Console.WriteLine("Error: " + ex.Message);
                return response!.result;
            }
        }

        /// <summary>
        /// Read methods share one pattern: token from the salon or space id, query string from the
        /// model appended after "?", GET to the appointments core service, then unwrap. The
        /// trailing ! only silences the compiler, so a null result is handed back as T.
        /// </summary>
        public async Task<T> GetAppointmentsByClientId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>>? headers)
        {
            var token = await ResolveToken(headers, salaoId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            var url = MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsByClientId() + "?" + paramts;
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore,
                headers, url, null, token);

            return UnwrapResponse(response)!;
        }

        public async Task<T> GetClientAppointmentsHistory<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>>? headers)
        {
            var token = await ResolveToken(headers, salaoId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            var url = MSConnectionsEndpoints.AppointmentsCore.GetClientAppointmentsHistory() + "?" + paramts;
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore,
                headers, url, null, token);

            return UnwrapResponse(response)!;
        }

        public async Task<T> GetAppointmentById<T>(GetAppointmentByIdRequest model, List<Tuple<string, string>>? headers)
        {
            // The auth scope is the first id in spacesId, or its default value when the list is
            // empty.
            var token = await ResolveToken(headers, model.spacesId.FirstOrDefault());

            string paramts = _baseMsConnections.BuildQueryString(model);
            var url = MSConnectionsEndpoints.AppointmentsCore.GetAppointmentById() + "?" + paramts;
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore,
                headers, url, null, token);

            return UnwrapResponse(response)!;
        }

        public async Task<T> GetAppointmentsBySpaceAndDate<T>(GetAppointmentsBySpaceAndDateRequest model, List<Tuple<string, string>>? headers)
        {
            var token = await ResolveToken(headers, model.salaoId);

            string paramts = _baseMsConnections.BuildQueryString(model);
            var url = MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsBySpaceAndDate() + "?" + paramts;
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore,
                headers, url, null, token);

            return UnwrapResponse(response)!;
        }

        /// <summary>
        /// Write methods send the model as the POST body and add no query string; the token is
        /// scoped to the model's space id.
        /// </summary>
        public async Task<T> CreateAppointment<T>(MicroServicesConnections.MicroServices.Appointments.Appointments model, List<Tuple<string, string>>? headers)
        {
            var token = await ResolveToken(headers, model.spaceId);

            var url = MSConnectionsEndpoints.AppointmentsCore.CreateAppointment();
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore,
                headers, url, model, token);

            return UnwrapResponse(response)!;
        }

        public async Task<T> UpdateAppointment<T>(MicroServicesConnections.MicroServices.Appointments.Appointments model, List<Tuple<string, string>>? headers)
        {
            var token = await ResolveToken(headers, model.spaceId);

            var url = MSConnectionsEndpoints.AppointmentsCore.UpdateAppointment();
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore,
                headers, url, model, token);

            return UnwrapResponse(response)!;
        }

        /// <summary>
        /// Delete also goes out as a POST, with the auth scope taken from salaoId on the request
        /// model.
        /// </summary>
        public async Task<T> DeleteAppointment<T>(DeleteAppointmentRequest model, List<Tuple<string, string>>? headers)
        {
            var token = await ResolveToken(headers, model.salaoId);

            var url = MSConnectionsEndpoints.AppointmentsCore.DeleteAppointment();
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore,
                headers, url, model, token);

            return UnwrapResponse(response)!;
        }

        /// <summary>
        /// Validation follows the same POST path, so any errors the service reports surface as an
        /// exception from UnwrapResponse.
        /// </summary>
        public async Task<T> ValidateAppointment<T>(ValidateAppointmentRequest model, List<Tuple<string, string>>? headers)
        {
            var token = await ResolveToken(headers, model.spaceId);

            var url = MSConnectionsEndpoints.AppointmentsCore.ValidateAppointment();
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore,
                headers, url, model, token);

            return UnwrapResponse(response)!;
        }
    }
}
