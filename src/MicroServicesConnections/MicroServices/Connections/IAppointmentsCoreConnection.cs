/*
 * Declares an asynchronous client contract for appointment data keyed by salaoId. It covers reads
 * by client, space, employee and date range, agenda and calendar-block queries, appointment and
 * rotative writes, billing and totals queries, and the ForApp calls. Every member except the last
 * takes salaoId, one request model and a list of string-pair headers, and returns Task<T> with T
 * picked by the caller. The interface places no constraint on T, and nothing in the signatures
 * ties a result type to a request type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MicroServicesConnections.MicroServices.Appointments.Core.Requests;

namespace MicroServicesConnections.MicroServices.Connections
{
    /// <summary>
    /// Every member is generic only in its result and none is overloaded, so each name maps to
    /// exactly one signature.
    /// </summary>
    public interface IAppointmentsCoreConnection
    {
        /// <summary>
        /// GetAppointmentsByDateRequest is shared with the canceled-by-client,
        /// between-dates-by-space and plain by-client reads, so one populated request fits any of
        /// them; only the member called tells them apart, not the model type.
        /// </summary>
        Task<T> GetAppointmentsBetweenDatesByClienteId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// headers is a List of string tuples, not a dictionary, so the type allows repeated names
        /// and keeps their order.
        /// </summary>
        Task<T> GetCanceledAppointmentsByClientId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// GetAppointmentsBySpaceIdRequest is shared with GetCanceledAppointmentsBySpaceId, while
        /// the between-dates space read below takes the date-range request instead.
        /// </summary>
        Task<T> GetAppointmentsBySpaceId<T>(Guid salaoId, GetAppointmentsBySpaceIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsBetweenDatesBySpaceId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers);
        Task<T> GetCanceledAppointmentsBySpaceId<T>(Guid salaoId, GetAppointmentsBySpaceIdRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Calendar blocks have their own request type here, and their own insert, update and
        /// soft-delete members further down.
        /// </summary>
        Task<T> GetCalendarBlocksBySpaceAndDateRange<T>(Guid salaoId, GetCalendarBlocksRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// The day, week and month agenda reads each take a distinct request type, so switching
        /// view means building a different model rather than changing a field on one.
        /// </summary>
        Task<T> GetAppointmentsByDayBySpaceFunc<T>(Guid salaoId, GetAgendaByDayRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsByWeekBySpaceFunc<T>(Guid salaoId, GetAgendaByWeekRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsByMonthBySpaceFunc<T>(Guid salaoId, GetAgendaByMonthRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Confirm, validate and the two talon steps are each single calls with one request apiece,
        /// and the interface itself imposes no order between them.
        /// </summary>
        Task<T> ConfirmAppointment<T>(Guid salaoId, ConfirmAppointmentRequest model, List<Tuple<string, string>> headers);
        Task<T> ValidateAppointment<T>(Guid salaoId, ValidateAppointmentRequest model, List<Tuple<string, string>> headers);
        Task<T> AdvanceTalonAppointment<T>(Guid salaoId, AdvanceTalonAppointmentRequest model, List<Tuple<string, string>> headers);
        Task<T> CompleteTalonAppointment<T>(Guid salaoId, CompleteTalonAppointmentRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Header and detail updates are separate members from UpdateAppointmentFull further down,
        /// and each has its own request type.
        /// </summary>
        Task<T> UpdateAppointmentHeader<T>(Guid salaoId, UpdateAppointmentHeaderRequest model, List<Tuple<string, string>> headers);
        Task<T> UpdateAppointmentDetail<T>(Guid salaoId, UpdateAppointmentDetailRequest model, List<Tuple<string, string>> headers);
        Task<T> CancelAppointmentRich<T>(Guid salaoId, CancelAppointmentRichRequest model, List<Tuple<string, string>> headers);
        Task<T> InsertAppointmentDetail<T>(Guid salaoId, InsertAppointmentDetailRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// The MarcacaoId deletes take a request keyed by MarcacaoId, while
        /// DeleteAppointmentDetailById and DeleteExtraServiceById further down take their own by-id
        /// request types.
        /// </summary>
        Task<T> DeleteAppointmentDetailsByMarcacaoId<T>(Guid salaoId, DeleteAppointmentDetailsByMarcacaoIdRequest model, List<Tuple<string, string>> headers);
        Task<T> InsertAppointmentExtraService<T>(Guid salaoId, InsertAppointmentExtraServiceRequest model, List<Tuple<string, string>> headers);
        Task<T> DeleteExtraServicesByMarcacaoId<T>(Guid salaoId, DeleteExtraServicesByMarcacaoIdRequest model, List<Tuple<string, string>> headers);
        Task<T> InsertCalendarBlock<T>(Guid salaoId, InsertCalendarBlockRequest model, List<Tuple<string, string>> headers);
        Task<T> UpdateCalendarBlock<T>(Guid salaoId, UpdateCalendarBlockRequest model, List<Tuple<string, string>> headers);
        Task<T> SoftDeleteCalendarBlock<T>(Guid salaoId, SoftDeleteCalendarBlockRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// The Full create, update and cancel members each take one combined request, alongside the
        /// finer-grained header, detail and CancelAppointmentRich calls above.
        /// </summary>
        Task<T> CreateAppointmentFull<T>(Guid salaoId, CreateAppointmentFullRequest model, List<Tuple<string, string>> headers);
        Task<T> UpdateAppointmentFull<T>(Guid salaoId, UpdateAppointmentFullRequest model, List<Tuple<string, string>> headers);
        Task<T> CancelAppointmentFull<T>(Guid salaoId, CancelAppointmentFullRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// GetAllRotativesRequest also serves GetRotativeSettings, and GetRotativeByIdRequest also
        /// serves GetRotativeWithDetails, so each pair differs only by which member is called.
        /// </summary>
        Task<T> GetAllRotatives<T>(Guid salaoId, GetAllRotativesRequest model, List<Tuple<string, string>> headers);
        Task<T> GetRotativeById<T>(Guid salaoId, GetRotativeByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> InsertRotative<T>(Guid salaoId, InsertRotativeRequest model, List<Tuple<string, string>> headers);
        Task<T> UpdateRotative<T>(Guid salaoId, UpdateRotativeRequest model, List<Tuple<string, string>> headers);
        Task<T> DeleteRotative<T>(Guid salaoId, DeleteRotativeRequest model, List<Tuple<string, string>> headers);
        Task<T> GetRotativeSettings<T>(Guid salaoId, GetAllRotativesRequest model, List<Tuple<string, string>> headers);
        Task<T> GetRotativeWithDetails<T>(Guid salaoId, GetRotativeByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> InsertRotativeDetail<T>(Guid salaoId, InsertRotativeDetailRequest model, List<Tuple<string, string>> headers);
        Task<T> DeleteRotativeDetailsByRotativeId<T>(Guid salaoId, DeleteRotativeDetailsByRotativeIdRequest model, List<Tuple<string, string>> headers);
        Task<T> UpdateRotativeDetailEmployee<T>(Guid salaoId, UpdateRotativeDetailEmployeeRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Employee and price updates come in appointment-detail and rotative-detail variants, each
        /// with its own request type.
        /// </summary>
        Task<T> UpdateAppointmentDetailsEmployee<T>(Guid salaoId, UpdateAppointmentDetailsEmployeeRequest model, List<Tuple<string, string>> headers);
        Task<T> UpdateAppointmentDetailsPrice<T>(Guid salaoId, UpdateAppointmentDetailsPriceRequest model, List<Tuple<string, string>> headers);
        Task<T> UpdateSpaceRdvRules<T>(Guid salaoId, UpdateSpaceRdvRulesRequest model, List<Tuple<string, string>> headers);
        Task<T> UpdateRotativeDetailPrice<T>(Guid salaoId, UpdateRotativeDetailPriceRequest model, List<Tuple<string, string>> headers);
        Task<T> DeactivateRotativesByEmployee<T>(Guid salaoId, DeactivateRotativesByEmployeeRequest model, List<Tuple<string, string>> headers);
        Task<T> CancelAppointmentSeries<T>(Guid salaoId, CancelAppointmentSeriesRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// The three billing members (header, list and Belrarex totals) all take GetBillingRequest.
        /// </summary>
        Task<T> GetAppointmentsHeaderForBilling<T>(Guid salaoId, GetBillingRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsListForBilling<T>(Guid salaoId, GetBillingRequest model, List<Tuple<string, string>> headers);
        Task<T> GetTotalsBetweenDatesBelrarex<T>(Guid salaoId, GetBillingRequest model, List<Tuple<string, string>> headers);
        Task<T> DeleteAppointmentDetailById<T>(Guid salaoId, DeleteAppointmentDetailByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> DeleteExtraServiceById<T>(Guid salaoId, DeleteExtraServiceByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsByEmployeeIdBetweenDates<T>(Guid salaoId, GetAppointmentsByEmployeeIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetCompletedAppointmentsBySpaceId<T>(Guid salaoId, GetCompletedBySpaceRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsReadyForBilling<T>(Guid salaoId, GetAppointmentsReadyForBillingRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsAfterDate<T>(Guid salaoId, GetAppointmentsAfterDateRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsByIds<T>(Guid salaoId, GetAppointmentsByIdsRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentById<T>(Guid salaoId, GetAppointmentByIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsByDateProntoFt<T>(Guid salaoId, GetAppointmentsByDateProntoFtRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsBetweenDatesBelrarex<T>(Guid salaoId, GetAppointmentsBetweenDatesBelrarexRequest model, List<Tuple<string, string>> headers);
        Task<T> ConfirmVisitMktDg<T>(Guid salaoId, ConfirmVisitMktDgRequest model, List<Tuple<string, string>> headers);
        Task<T> CheckIfFirstAppointment<T>(Guid salaoId, CheckIfFirstAppointmentRequest model, List<Tuple<string, string>> headers);
        Task<T> UpdateReviewMade<T>(Guid salaoId, UpdateReviewMadeRequest model, List<Tuple<string, string>> headers);
        Task<T> RecomputeAppointmentGaps<T>(Guid salaoId, RecomputeAppointmentGapsRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentsForAnalyticsBySalaoAndDateRange<T>(Guid salaoId, GetAppointmentsForAnalyticsRequest model, List<Tuple<string, string>> headers);
        Task<T> GetUnconfirmedAppointmentsByDate<T>(Guid salaoId, GetUnconfirmedAppointmentsByDateRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAppointmentCountByCampaign<T>(Guid salaoId, GetAppointmentCountByCampaignRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// The five totals members from here through GetSaldoVoucherUsageBySpaceIdBetweenDates all
        /// take GetTotalServicesBySpaceIdBetweenDatesRequest, including the discount and voucher
        /// ones, so one request built for a period can be reused across them.
        /// </summary>
        Task<T> GetTotalServicesBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers);
        Task<T> GetTotalServicesByEmployeeBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model, List<Tuple<string, string>> headers);
        Task<T> GetTotalDiscountBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model,
            List<Tuple<string, string>> headers);
        Task<T> GetTotalDiscountAppBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model,
            List<Tuple<string, string>> headers);
        Task<T> GetSaldoVoucherUsageBySpaceIdBetweenDates<T>(Guid salaoId, GetTotalServicesBySpaceIdBetweenDatesRequest model,
            List<Tuple<string, string>> headers);
        /// <summary>
        /// The details reads split by salao and by employee, and unlike the totals above, each has
        /// a dedicated request type.
        /// </summary>
        Task<T> GetDetailsBySalaoAndDateRange<T>(Guid salaoId, GetDetailsBySalaoAndDateRangeRequest model, List<Tuple<string, string>> headers);
        Task<T> GetDetailsByEmployeeAndDateRange<T>(Guid salaoId, GetDetailsByEmployeeAndDateRangeRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// This reuses the GetAppointmentsByDateRequest shape of
        /// GetAppointmentsBetweenDatesByClienteId and GetCanceledAppointmentsByClientId.
        /// </summary>
        Task<T> GetAppointmentsByClientId<T>(Guid salaoId, GetAppointmentsByDateRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// The next-appointments reads by client and by space each take their own request type.
        /// </summary>
        Task<T> GetNextAppointmentsByClientId<T>(Guid salaoId, GetNextAppointmentsByClientIdRequest model, List<Tuple<string, string>> headers);
        Task<T> GetNextAppointmentsBySpaceId<T>(Guid salaoId, GetNextAppointmentsBySpaceIdRequest model, List<Tuple<string, string>> headers);
        Task<T> AddAppointmentFinalStep<T>(Guid salaoId, AddAppointmentFinalStepRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// The ForApp members are declared in the sequence services, funcionarios from services,
        /// available days, then available hours by day. Each takes its own request type, and the
        /// interface does not enforce calling them in that order.
        /// </summary>
        Task<T> GetServicesforApp<T>(Guid salaoId, GetServicesForAppRequest model, List<Tuple<string, string>> headers);
        Task<T> GetFuncionariosFromServicesForApp<T>(Guid salaoId, GetFuncionariosFromServicesForAppRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAvailableDaysForApp<T>(Guid salaoId, GetAvailableDaysForAppRequest model, List<Tuple<string, string>> headers);
        Task<T> GetAvailableHoursByDayForApp<T>(Guid salaoId, GetAvailableHoursByDayForAppRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// This is the only member with no request model, so salaoId alone identifies what is
        /// fetched.
        /// </summary>
        Task<T> GetSpaceAppointmentConfig<T>(Guid salaoId, List<Tuple<string, string>> headers);
    }
}
