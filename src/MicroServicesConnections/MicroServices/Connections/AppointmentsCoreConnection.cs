/*
 * Sends appointment, calendar-block, rotative, billing and booking-app requests to the
 * AppointmentsCore microservice and unwraps their responses. Every public method picks an endpoint
 * from MSConnectionsEndpoints.AppointmentsCore and hands a request model to one of four private
 * senders, one per HTTP verb. Each sender first resolves a token with GetTokenAsync, which takes
 * the caller's authorization header or falls back to _baseMsConnections.CheckAuth. It then issues
 * the call through _requestMicroServicesHelper and passes the MSResponse to ExtractResult. GET and
 * DELETE carry the model as a query string built by _baseMsConnections, while POST and PUT send it
 * as the body.
 */
using MicroServicesConnections.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MicroServicesConnections.MicroServices.Appointments.Core.Requests;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Appointments.Core.Responses;

namespace MicroServicesConnections.MicroServices.Connections
{
    /// <summary>
    /// Implements IAppointmentsCoreConnection; the caller chooses the response type through the
    /// generic T on each method, so one endpoint can be read into different shapes, and the class
    /// does nothing with T beyond the conversion in ExtractResult.
    /// </summary>
    public class AppointmentsCoreConnection : IAppointmentsCoreConnection
    {
        /// <summary>
        /// Supplies both the fallback token (CheckAuth) and the conversion of a request model into
        /// a query string for the GET and DELETE senders.
        /// </summary>
        private readonly IBaseMsConnections _baseMsConnections;
        /// <summary>
        /// Performs the calls to the AppointmentsCore service; each sender hands it the caller's
        /// headers together with the resolved token.
        /// </summary>
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        /// <summary>
        /// Both dependencies are stored as given with no null checks, so a missing one only shows
        /// up when the first request is sent.
        /// </summary>
        public AppointmentsCoreConnection(
            IRequestMicroServicesHelper requestMicroServicesHelper,
            IBaseMsConnections baseMsConnections)
        {
            _requestMicroServicesHelper = requestMicroServicesHelper;
            _baseMsConnections = baseMsConnections;
        }

        // ==================== HELPER METHODS ====================

        private async Task<string> GetTokenAsync(Guid salaoId, List<Tuple<string, string>> headers)
        {
            // Looks for a header whose name is exactly "authorization"; string == is ordinal and
            // case-sensitive, so a header named "Authorization" is not matched. A null header
            // list, a missing header or an empty value all leave token empty.
            var token = headers?.FirstOrDefault(c => c.Item1 == "authorization")?.Item2 ?? string.Empty;
            // CheckAuth is asked for a token only when none came from the headers, with the fixed
            // key "bookin", a null second argument and salaoId; every request made without the
            // header therefore awaits this extra call before the real one.
            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);
            // Whatever CheckAuth returned, empty or not, is handed on to the request helper
            // unchanged.
            return token;
        }

        /// <summary>
        /// Turns an MSResponse into the value callers receive: a null response gives default(T),
        /// any reported error becomes an exception, and otherwise result is returned, converted to
        /// T where Convert.ChangeType manages it.
        /// </summary>
        private T ExtractResult<T>(MSResponse<T> response)
        {
            // A null response yields default(T) without an exception: null for a reference T, 0
            // for int, so callers cannot tell it apart from a real zero or null result.
            if (response == null)
                return default;

            // Errors take precedence over result: a non-null, non-empty errors list is joined with
            // ", " into the message of a plain Exception, e.g. two errors with values "A" and "B"
            // give "A, B". An empty list counts as success.
            if (response.errors != null && response.errors.Any())
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));

            // The fallback below returns result directly as T, so result is already typed for T
            // and ChangeType mostly hands back the same value; only InvalidCastException is
            // caught, any other exception from it propagates.
            try
            {
                // Convert.ChangeType throws InvalidCastException when the value is null and T is a
                // value type (Nullable included), or when the value is not IConvertible and its
                // runtime type is not exactly T, e.g. a derived-class instance requested as its
                // base class.
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException)
            {
                // In those cases the unconverted value is returned, e.g. T of int? with a null
                // result comes back as null, and a derived instance comes back as itself.
                return response.result;
            }
        }

        /// <summary>
        /// Sends a GET: the model never travels as a body (null is passed as the payload), only as
        /// the query string on the URL.
        /// </summary>
        private async Task<T> ExecuteGet<T>(string endpoint, object queryModel, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = await GetTokenAsync(salaoId, headers);
            // queryModel is the request object chosen by the public method; which of its members
            // become parameters and how they are written is decided by BuildQueryString.
            var paramts = _baseMsConnections.BuildQueryString(queryModel);
            // The "?" is added even when paramts is empty, so an endpoint "x" with no parameters
            // is requested as "x?"; ExecuteDelete instead leaves the "?" off in that case.
            var url = endpoint + "?" + paramts;
            // Headers are forwarded as received, including any authorization entry, alongside the
            // separately resolved token.
            var response = await _requestMicroServicesHelper.ExecuteMsGetRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore, headers, url, null, token);
            return ExtractResult(response);
        }

        /// <summary>
        /// Sends a POST with the model as the body and the endpoint unchanged, with no query
        /// string. Several read operations below, such as the analytics and unconfirmed-appointment
        /// queries, go through here, so their filters travel in the body rather than the URL.
        /// </summary>
        private async Task<T> ExecutePost<T>(string endpoint, object body, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = await GetTokenAsync(salaoId, headers);
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore, headers, endpoint, body, token);
            return ExtractResult(response);
        }

        /// <summary>
        /// Same flow as ExecutePost but through ExecuteMsPutRequest; the verb is fixed per public
        /// method, and not every Update method below uses PUT.
        /// </summary>
        private async Task<T> ExecutePut<T>(string endpoint, object body, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = await GetTokenAsync(salaoId, headers);
            var response = await _requestMicroServicesHelper.ExecuteMsPutRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore, headers, endpoint, body, token);
            return ExtractResult(response);
        }

        /// <summary>
        /// Sends a DELETE without a body: as with GET, the model (named body here) is flattened
        /// into the query string and null is passed as the payload.
        /// </summary>
        private async Task<T> ExecuteDelete<T>(string endpoint, object body, Guid salaoId, List<Tuple<string, string>> headers)
        {
            var token = await GetTokenAsync(salaoId, headers);
            var paramts = _baseMsConnections.BuildQueryString(body);
            // An empty query string leaves the bare endpoint, so a model yielding no parameters
            // sends "x" rather than "x?"; if BuildQueryString returns "id=1" the URL becomes
            // "x?id=1".
            var url = string.IsNullOrEmpty(paramts) ? endpoint : endpoint + "?" + paramts;
            var response = await _requestMicroServicesHelper.ExecuteMsDeleteRequest<T>(
                RequestMicroServicesHelper.MicroServiceRequest.AppointmentsCore, headers, url, null, token);
            return ExtractResult(response);
        }

        // ==================== CALENDAR QUERIES ====================

        public Task<T> GetAppointmentsBetweenDatesByClienteId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsBetweenDatesByClienteId(), model, salaoId, headers);

        /// <summary>
        /// Same model type and GET flow as the between-dates-by-client query above; only the
        /// endpoint differs.
        /// </summary>
        public Task<T> GetCanceledAppointmentsByClientId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetCanceledAppointmentsByClientId(), model, salaoId, headers);

        /// <summary>
        /// Takes the space request rather than a date-range model; its members are what ends up on
        /// the URL.
        /// </summary>
        public Task<T> GetAppointmentsBySpaceId<T>(Guid salaoId, GetAppointmentsBySpaceIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsBySpaceId(), model, salaoId, headers);

        /// <summary>
        /// Reuses GetAppointmentsByDateRequest, the model the client queries also use, sent to the
        /// space endpoint.
        /// </summary>
        public Task<T> GetAppointmentsBetweenDatesBySpaceId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsBetweenDatesBySpaceId(), model, salaoId, headers);

        public Task<T> GetCanceledAppointmentsBySpaceId<T>(Guid salaoId, GetAppointmentsBySpaceIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetCanceledAppointmentsBySpaceId(), model, salaoId, headers);

        /// <summary>
        /// The date range and space for the blocks travel only as query parameters of
        /// GetCalendarBlocksRequest.
        /// </summary>
        public Task<T> GetCalendarBlocksBySpaceAndDateRange<T>(Guid salaoId, GetCalendarBlocksRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetCalendarBlocksBySpaceAndDateRange(), model, salaoId, headers);

        /// <summary>
        /// The day, week and month agenda methods each take their own request model and otherwise
        /// differ only in the endpoint they call.
        /// </summary>
        public Task<T> GetAppointmentsByDayBySpaceFunc<T>(Guid salaoId, GetAgendaByDayRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsByDayBySpaceFunc(), model, salaoId, headers);

        public Task<T> GetAppointmentsByWeekBySpaceFunc<T>(Guid salaoId, GetAgendaByWeekRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsByWeekBySpaceFunc(), model, salaoId, headers);

        public Task<T> GetAppointmentsByMonthBySpaceFunc<T>(Guid salaoId, GetAgendaByMonthRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsByMonthBySpaceFunc(), model, salaoId, headers);

        // ==================== CALENDAR COMMANDS ====================

        public Task<T> ConfirmAppointment<T>(Guid salaoId, ConfirmAppointmentRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.ConfirmAppointment(), model, salaoId, headers);

        /// <summary>
        /// As with the other commands in this group, the model is the POST body; ExtractResult
        /// converts the response or throws on reported errors.
        /// </summary>
        public Task<T> ValidateAppointment<T>(Guid salaoId, ValidateAppointmentRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.ValidateAppointment(), model, salaoId, headers);

        public Task<T> AdvanceTalonAppointment<T>(Guid salaoId, AdvanceTalonAppointmentRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.AdvanceTalonAppointment(), model, salaoId, headers);

        public Task<T> CompleteTalonAppointment<T>(Guid salaoId, CompleteTalonAppointmentRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.CompleteTalonAppointment(), model, salaoId, headers);

        /// <summary>
        /// Named UpdateAppointmentHeader but sends its PUT to the UpdateAppointment endpoint.
        /// </summary>
        public Task<T> UpdateAppointmentHeader<T>(Guid salaoId, UpdateAppointmentHeaderRequest model, List<Tuple<string, string>> headers)
            => ExecutePut<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateAppointment(), model, salaoId, headers);

        public Task<T> UpdateAppointmentDetail<T>(Guid salaoId, UpdateAppointmentDetailRequest model, List<Tuple<string, string>> headers)
            => ExecutePut<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateAppointmentDetail(), model, salaoId, headers);

        /// <summary>
        /// Cancellation is a POST with the model as body, not a DELETE.
        /// </summary>
        public Task<T> CancelAppointmentRich<T>(Guid salaoId, CancelAppointmentRichRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.CancelAppointmentRich(), model, salaoId, headers);

        public Task<T> InsertAppointmentDetail<T>(Guid salaoId, InsertAppointmentDetailRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.InsertAppointmentDetail(), model, salaoId, headers);

        /// <summary>
        /// DELETE variants put the model on the query string, so the members of
        /// DeleteAppointmentDetailsByMarcacaoIdRequest reach the service only as URL parameters.
        /// </summary>
        public Task<T> DeleteAppointmentDetailsByMarcacaoId<T>(Guid salaoId, DeleteAppointmentDetailsByMarcacaoIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteDelete<T>(MSConnectionsEndpoints.AppointmentsCore.DeleteAppointmentDetailsByMarcacaoId(), model, salaoId, headers);

        public Task<T> InsertAppointmentExtraService<T>(Guid salaoId, InsertAppointmentExtraServiceRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.InsertAppointmentExtraService(), model, salaoId, headers);

        public Task<T> DeleteExtraServicesByMarcacaoId<T>(Guid salaoId, DeleteExtraServicesByMarcacaoIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteDelete<T>(MSConnectionsEndpoints.AppointmentsCore.DeleteExtraServicesByMarcacaoId(), model, salaoId, headers);

        public Task<T> InsertCalendarBlock<T>(Guid salaoId, InsertCalendarBlockRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.InsertCalendarBlock(), model, salaoId, headers);

        public Task<T> UpdateCalendarBlock<T>(Guid salaoId, UpdateCalendarBlockRequest model, List<Tuple<string, string>> headers)
            => ExecutePut<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateCalendarBlock(), model, salaoId, headers);

        /// <summary>
        /// Uses DELETE, so its model goes to the query string, unlike InsertCalendarBlock and
        /// UpdateCalendarBlock, which send bodies.
        /// </summary>
        public Task<T> SoftDeleteCalendarBlock<T>(Guid salaoId, SoftDeleteCalendarBlockRequest model, List<Tuple<string, string>> headers)
            => ExecuteDelete<T>(MSConnectionsEndpoints.AppointmentsCore.SoftDeleteCalendarBlock(), model, salaoId, headers);

        // ==================== FULL APPOINTMENT COMMANDS ====================

        public Task<T> CreateAppointmentFull<T>(Guid salaoId, CreateAppointmentFullRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.CreateAppointmentFull(), model, salaoId, headers);

        /// <summary>
        /// The full update uses PUT, while full create and cancel use POST.
        /// </summary>
        public Task<T> UpdateAppointmentFull<T>(Guid salaoId, UpdateAppointmentFullRequest model, List<Tuple<string, string>> headers)
            => ExecutePut<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateAppointmentFull(), model, salaoId, headers);

        public Task<T> CancelAppointmentFull<T>(Guid salaoId, CancelAppointmentFullRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.CancelAppointmentFull(), model, salaoId, headers);

        // ==================== ROTATIVE COMMANDS ====================

        public Task<T> GetAllRotatives<T>(Guid salaoId, GetAllRotativesRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAllRotatives(), model, salaoId, headers);

        /// <summary>
        /// The id to look up travels inside GetRotativeByIdRequest's query string.
        /// </summary>
        public Task<T> GetRotativeById<T>(Guid salaoId, GetRotativeByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetRotativeById(), model, salaoId, headers);

        public Task<T> InsertRotative<T>(Guid salaoId, InsertRotativeRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.InsertRotative(), model, salaoId, headers);

        public Task<T> UpdateRotative<T>(Guid salaoId, UpdateRotativeRequest model, List<Tuple<string, string>> headers)
            => ExecutePut<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateRotative(), model, salaoId, headers);

        public Task<T> DeleteRotative<T>(Guid salaoId, DeleteRotativeRequest model, List<Tuple<string, string>> headers)
            => ExecuteDelete<T>(MSConnectionsEndpoints.AppointmentsCore.DeleteRotative(), model, salaoId, headers);

        /// <summary>
        /// Reuses GetAllRotativesRequest as its query model with a different endpoint.
        /// </summary>
        public Task<T> GetRotativeSettings<T>(Guid salaoId, GetAllRotativesRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetRotativeSettings(), model, salaoId, headers);

        /// <summary>
        /// Shares GetRotativeByIdRequest with GetRotativeById; only the endpoint differs.
        /// </summary>
        public Task<T> GetRotativeWithDetails<T>(Guid salaoId, GetRotativeByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetRotativeWithDetails(), model, salaoId, headers);

        public Task<T> InsertRotativeDetail<T>(Guid salaoId, InsertRotativeDetailRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.InsertRotativeDetail(), model, salaoId, headers);

        /// <summary>
        /// Sent as DELETE, so the rotative id reaches the service through the query string only.
        /// </summary>
        public Task<T> DeleteRotativeDetailsByRotativeId<T>(Guid salaoId, DeleteRotativeDetailsByRotativeIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteDelete<T>(MSConnectionsEndpoints.AppointmentsCore.DeleteRotativeDetailsByRotativeId(), model, salaoId, headers);

        /// <summary>
        /// This and the following Update methods, through CancelAppointmentSeries, use POST rather
        /// than PUT, with the model as the body.
        /// </summary>
        public Task<T> UpdateRotativeDetailEmployee<T>(Guid salaoId, UpdateRotativeDetailEmployeeRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateRotativeDetailEmployee(), model, salaoId, headers);

        public Task<T> UpdateAppointmentDetailsEmployee<T>(Guid salaoId, UpdateAppointmentDetailsEmployeeRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateAppointmentDetailsEmployee(), model, salaoId, headers);

        public Task<T> UpdateAppointmentDetailsPrice<T>(Guid salaoId, UpdateAppointmentDetailsPriceRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateAppointmentDetailsPrice(), model, salaoId, headers);

        public Task<T> UpdateSpaceRdvRules<T>(Guid salaoId, UpdateSpaceRdvRulesRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateSpaceRdvRules(), model, salaoId, headers);

        public Task<T> UpdateRotativeDetailPrice<T>(Guid salaoId, UpdateRotativeDetailPriceRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateRotativeDetailPrice(), model, salaoId, headers);

        public Task<T> DeactivateRotativesByEmployee<T>(Guid salaoId, DeactivateRotativesByEmployeeRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.DeactivateRotativesByEmployee(), model, salaoId, headers);

        public Task<T> CancelAppointmentSeries<T>(Guid salaoId, CancelAppointmentSeriesRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.CancelAppointmentSeries(), model, salaoId, headers);

        // ==================== BILLING QUERIES ====================

        public Task<T> GetAppointmentsHeaderForBilling<T>(Guid salaoId, GetBillingRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsHeaderForBilling(), model, salaoId, headers);

        /// <summary>
        /// The header, list and totals billing queries all share GetBillingRequest and the GET
        /// path.
        /// </summary>
        public Task<T> GetAppointmentsListForBilling<T>(Guid salaoId, GetBillingRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsListForBilling(), model, salaoId, headers);

        public Task<T> GetTotalsBetweenDatesBelrarex<T>(Guid salaoId, GetBillingRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetTotalsBetweenDatesBelrarex(), model, salaoId, headers);

        // ==================== DELETE COMMANDS ====================

        public Task<T> DeleteAppointmentDetailById<T>(Guid salaoId, DeleteAppointmentDetailByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteDelete<T>(MSConnectionsEndpoints.AppointmentsCore.DeleteAppointmentDetailById(), model, salaoId, headers);

        /// <summary>
        /// Both by-id deletes send no body; the ids reach the service only through the query
        /// string.
        /// </summary>
        public Task<T> DeleteExtraServiceById<T>(Guid salaoId, DeleteExtraServiceByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteDelete<T>(MSConnectionsEndpoints.AppointmentsCore.DeleteExtraServiceById(), model, salaoId, headers);

        // ==================== OTHER QUERIES ====================

        public Task<T> GetAppointmentsByEmployeeIdBetweenDates<T>(Guid salaoId, GetAppointmentsByEmployeeIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsByEmployeeIdBetweenDates(), model, salaoId, headers);

        /// <summary>
        /// The completed-appointments query carries its filter as GET parameters from
        /// GetCompletedBySpaceRequest.
        /// </summary>
        public Task<T> GetCompletedAppointmentsBySpaceId<T>(Guid salaoId, GetCompletedBySpaceRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetCompletedAppointmentsBySpaceId(), model, salaoId, headers);

        public Task<T> GetAppointmentsReadyForBilling<T>(Guid salaoId, GetAppointmentsReadyForBillingRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsReadyForBilling(), model, salaoId, headers);

        public Task<T> GetAppointmentsAfterDate<T>(Guid salaoId, GetAppointmentsAfterDateRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsAfterDate(), model, salaoId, headers);

        /// <summary>
        /// The ids are sent through BuildQueryString, so how a set of ids appears on the URL
        /// depends on that method.
        /// </summary>
        public Task<T> GetAppointmentsByIds<T>(Guid salaoId, GetAppointmentsByIdsRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsByIds(), model, salaoId, headers);

        public Task<T> GetAppointmentById<T>(Guid salaoId, GetAppointmentByIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentById(), model, salaoId, headers);

        /// <summary>
        /// Both date-based lookups here are GETs, each with its own request model.
        /// </summary>
        public Task<T> GetAppointmentsByDateProntoFt<T>(Guid salaoId, GetAppointmentsByDateProntoFtRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsByDateProntoFt(), model, salaoId, headers);

        public Task<T> GetAppointmentsBetweenDatesBelrarex<T>(Guid salaoId, GetAppointmentsBetweenDatesBelrarexRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsBetweenDatesBelrarex(), model, salaoId, headers);

        /// <summary>
        /// From here several methods, queries among them, go through ExecutePost, so their models
        /// are sent as request bodies.
        /// </summary>
        public Task<T> ConfirmVisitMktDg<T>(Guid salaoId, ConfirmVisitMktDgRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.ConfirmVisitMktDg(), model, salaoId, headers);

        /// <summary>
        /// A check, yet sent as POST with the model as the body.
        /// </summary>
        public Task<T> CheckIfFirstAppointment<T>(Guid salaoId, CheckIfFirstAppointmentRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.CheckIfFirstAppointment(), model, salaoId, headers);

        public Task<T> UpdateReviewMade<T>(Guid salaoId, UpdateReviewMadeRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.UpdateReviewMade(), model, salaoId, headers);

        public Task<T> RecomputeAppointmentGaps<T>(Guid salaoId, RecomputeAppointmentGapsRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.RecomputeAppointmentGaps(), model, salaoId, headers);

        /// <summary>
        /// The analytics, unconfirmed-by-date and count-by-campaign reads all use POST, so their
        /// filters do not appear in the URL.
        /// </summary>
        public Task<T> GetAppointmentsForAnalyticsBySalaoAndDateRange<T>(Guid salaoId, GetAppointmentsForAnalyticsRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsForAnalyticsBySalaoAndDateRange(), model, salaoId, headers);

        public Task<T> GetUnconfirmedAppointmentsByDate<T>(Guid salaoId, GetUnconfirmedAppointmentsByDateRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.GetUnconfirmedAppointmentsByDate(), model, salaoId, headers);

        public Task<T> GetAppointmentCountByCampaign<T>(Guid salaoId, GetAppointmentCountByCampaignRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentCountByCampaign(), model, salaoId, headers);

        public Task<T> GetTotalServicesBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetTotalServicesBySpaceIdBetweenDates(), model, salaoId, headers);

        /// <summary>
        /// The total-services, discount and voucher-usage reports share
        /// GetTotalServicesBySpaceIdBetweenDatesRequest and differ only by endpoint.
        /// </summary>
        public Task<T> GetTotalServicesByEmployeeBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetTotalServicesByEmployeeBySpaceIdBetweenDates(), model, salaoId, headers);

        public Task<T> GetTotalDiscountBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetTotalDiscountBySpaceIdBetweenDates(), model, salaoId, headers);

        public Task<T> GetTotalDiscountAppBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetTotalDiscountAppBySpaceIdBetweenDates(), model, salaoId, headers);

        public Task<T> GetSaldoVoucherUsageBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetSaldoVoucherUsageBySpaceIdBetweenDates(), model, salaoId, headers);

        /// <summary>
        /// The detail reads by salao or by employee and date range are POSTs with the model as the
        /// body.
        /// </summary>
        public Task<T> GetDetailsBySalaoAndDateRange<T>(Guid salaoId, GetDetailsBySalaoAndDateRangeRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.GetDetailsBySalaoAndDateRange(), model, salaoId, headers);

        public Task<T> GetDetailsByEmployeeAndDateRange<T>(Guid salaoId, GetDetailsByEmployeeAndDateRangeRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.GetDetailsByEmployeeAndDateRange(), model, salaoId, headers);

        /// <summary>
        /// Uses the date-range model as its query model.
        /// </summary>
        public Task<T> GetAppointmentsByClientId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAppointmentsByClientId(), model, salaoId, headers);

        /// <summary>
        /// The client and space upcoming-appointment queries are GETs with their own request
        /// models.
        /// </summary>
        public Task<T> GetNextAppointmentsByClientId<T>(Guid salaoId, GetNextAppointmentsByClientIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetNextAppointmentsByClientId(), model, salaoId, headers);

        public Task<T> GetNextAppointmentsBySpaceId<T>(Guid salaoId, GetNextAppointmentsBySpaceIdRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetNextAppointmentsBySpaceId(), model, salaoId, headers);

        // ==================== FUNC QUERIES ====================

        public Task<T> AddAppointmentFinalStep<T>(Guid salaoId, AddAppointmentFinalStepRequest model, List<Tuple<string, string>> headers)
            => ExecutePost<T>(MSConnectionsEndpoints.AppointmentsCore.AddAppointmentFinalStep(), model, salaoId, headers);

        /// <summary>
        /// The booking-app queries below are GETs whose request models become query strings.
        /// </summary>
        public Task<T> GetServicesforApp<T>(Guid salaoId, GetServicesForAppRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetServicesforApp(), model, salaoId, headers);

        public Task<T> GetFuncionariosFromServicesForApp<T>(Guid salaoId, GetFuncionariosFromServicesForAppRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetFuncionariosFromServicesForApp(), model, salaoId, headers);

        public Task<T> GetAvailableDaysForApp<T>(Guid salaoId, GetAvailableDaysForAppRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAvailableDaysForApp(), model, salaoId, headers);

        public Task<T> GetAvailableHoursByDayForApp<T>(Guid salaoId, GetAvailableHoursByDayForAppRequest model, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetAvailableHoursByDayForApp(), model, salaoId, headers);

        /// <summary>
        /// The only method without a model parameter: it builds GetSpaceAppointmentConfigQuery
        /// itself with spaceId set to salaoId, so the same id fills the query and the CheckAuth
        /// fallback.
        /// </summary>
        public Task<T> GetSpaceAppointmentConfig<T>(Guid salaoId, List<Tuple<string, string>> headers)
            => ExecuteGet<T>(MSConnectionsEndpoints.AppointmentsCore.GetSpaceAppointmentConfig(), new GetSpaceAppointmentConfigQuery { spaceId = salaoId }, salaoId, headers);
    }
}
