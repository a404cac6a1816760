/*
 * Maps each remote operation to the fixed text that names it, grouped into nested classes by the
 * service that owns it. Every method takes no arguments, keeps no state and returns the same
 * string on every call, so callers read the value here instead of typing the literal, and call
 * order never matters. Each class whose name ends in Service returns bare operation names.
 * AppointmentsCore, MarketingCore, Worker and TicketsCore mostly put a leading segment and a slash
 * before the name. No value carries a host, scheme or query string, so the caller must build any
 * full address around the returned text.
 */
namespace MicroServicesConnections.MicroServices
{
    /// <summary>
    /// Holds nested static classes only, with no instance and no field, so adding an operation
    /// means adding one more static method that returns its literal inside the right nested class.
    /// Callers bind to the method name, so renaming a method breaks them at compile time. Changing
    /// only the returned text gives every caller a new value with no compile error, so edit a
    /// string only when the receiving side changes in the same way.
    /// </summary>
    public static class MSConnectionsEndpoints
    {
        /// <summary>
        /// The single token operation, returned as a bare name with no slash; no other class here
        /// returns the same text.
        /// </summary>
        public static class AuthenticationService
        {
            /// <summary>
            /// The $ prefix has no placeholders, so the result is exactly the literal text; the
            /// same holds for every interpolated return in this file, and a plain literal gives the
            /// identical value.
            /// </summary>
            public static string CreateToken()
            {
                return $"CreateToken";
            }

        }

        /// <summary>
        /// Client operations, all returned as bare names that equal their method names. They cover
        /// lookups by id, phone number, email, Nif and group, lists after a date, space membership,
        /// client history and history templates. Because each name matches its text exactly, a text
        /// search for either one finds the other. The exceptions elsewhere in this file are noted
        /// where they occur.
        /// </summary>
        public static class ClientsService
        {
            public static string GetListClientsSearch()
            {
                return $"GetListClientsSearch";
            }

            public static string GetClientById()
            {
                return $"GetClientById";
            }
            public static string GetClientByIdForBELRAREX()
            {
                return $"GetClientByIdForBELRAREX";
            }

            public static string GetClientByPhoneNumber()
            {
                return $"GetClientByPhoneNumber";
            }

            public static string GetClientByEmail()
            {
                return $"GetClientByEmail";
            }
            /// <summary>
            /// A separate text from GetClientByEmail, not a flag on it, so choosing between the two
            /// picks a different remote operation.
            /// </summary>
            public static string GetClientByEmailAllSpaces()
            {
                return $"GetClientByEmailAllSpaces";
            }

            public static string GetClientByPhoneNumberAndByEmail()
            {
                return $"GetClientByPhoneNumberAndByEmail";
            }

            public static string GetClientByNif()
            {
                return $"GetClientByNif";
            }

            /// <summary>
            /// These two texts spell Cliente and Salao, while most of this class uses Client. Keep
            /// each string as written; normalising the spelling would change the value callers
            /// receive.
            /// </summary>
            public static string GetClientsByClienteIdAndSalaoId()
            {
                return $"GetClientsByClienteIdAndSalaoId";
            }

            public static string GetClientsByClienteId()
            {
                return $"GetClientsByClienteId";
            }

            public static string GetUpcomingBirthDays()
            {
                return $"GetUpcomingBirthDays";
            }

            public static string GetAllClientsAfterDate()
            {
                return $"GetAllClientsAfterDate";
            }

            public static string GetAllDeletedClientsAfterDate()
            {
                return $"GetAllDeletedClientsAfterDate";
            }


            /// <summary>
            /// The InGroup variants are separate texts from GetClientById and
            /// GetClientByPhoneNumber, not a parameterised form of them; callers choose the group
            /// form by calling a different method.
            /// </summary>
            public static string GetClientByIdInGroup()
            {
                return $"GetClientByIdInGroup";
            }

            public static string GetClientByPhoneNumberInGroup()
            {
                return $"GetClientByPhoneNumberInGroup";
            }

            /// <summary>
            /// The text keeps the spelling BirtDay exactly as the method name does. Renaming the
            /// method may keep this string as is, but changing the string changes the value sent
            /// for every caller.
            /// </summary>
            public static string GetClientsByBirtDayMonth()
            {
                return $"GetClientsByBirtDayMonth";
            }
            public static string CreateClient()
            {
                return $"CreateClient";
            }
            public static string UpdateClient()
            {
                return $"UpdateClient";
            }
            public static string AddClientToSpace()
            {
                return $"AddClientToSpace";
            }
            public static string RemoveClientFromSpace()
            {
                return $"RemoveClientFromSpace";
            }
            /// <summary>
            /// These two history lookups spell Cliente, while CreateClientHistory and
            /// UpdateClientHistory below use Client. Copy each string as it stands rather than
            /// aligning them.
            /// </summary>
            public static string GetClienteHistoryById()
            {
                return $"GetClienteHistoryById";
            }
            public static string GetClienteHistoryByClientId()
            {
                return $"GetClienteHistoryByClientId";
            }
            public static string CreateClientHistory()
            {
                return $"CreateClientHistory";
            }
            public static string UpdateClientHistory()
            {
                return $"UpdateClientHistory";
            }

            /// <summary>
            /// History template operations sit in this class beside client history rather than in a
            /// class of their own, and they are returned as bare names like the rest of the class.
            /// </summary>
            public static string GetHistoryTemplateById()
            {
                return $"GetHistoryTemplateById";
            }
            public static string GetHistoryTemplateByIdAndSpaceId()
            {
                return $"GetHistoryTemplateByIdAndSpaceId";
            }
            public static string GetSpaceHistoryTemplates()
            {
                return $"GetSpaceHistoryTemplates";
            }
            public static string CreateHistoryTemplate()
            {
                return $"CreateHistoryTemplate";
            }
            public static string UpdateHistoryTemplate()
            {
                return $"UpdateHistoryTemplate";
            }

      

        }

        /// <summary>
        /// Space, country, space group and app configuration operations, all as bare names equal to
        /// their method names. Despite the class name, every value here refers to spaces, space
        /// groups or countries.
        /// </summary>
        public static class SaloonService
        {

            public static string GetListSpacesSearch()
            {
                return $"GetListSpacesSearch";
            }

            public static string GetListCountriesSearch()
            {
                return $"GetListCountriesSearch";
            }

            public static string GetListCountriesBySpaceSearch()
            {
                return $"GetListCountriesBySpaceSearch";
            }

            public static string GetCountryById()
            {
                return $"GetCountryById";
            }

            public static string GetCountryByISOCode()
            {
                return $"GetCountryByISOCode";
            }

            public static string GetCountryByCountryPhoneCode()
            {
                return $"GetCountryByCountryPhoneCode";
            }

            public static string GetCountriesBySpaceId()
            {
                return $"GetCountriesBySpaceId";
            }

            public static string GetAppConfigsBySpaceGroupId()
            {
                return $"GetAppConfigsBySpaceGroupId";
            }

            public static string CreateCountry()
            {
                return $"CreateCountry";
            }

            public static string UpdateCountry()
            {
                return $"UpdateCountry";
            }

            /// <summary>
            /// The add and remove texts are worded differently (AddCountrySpace and
            /// RemoveCountryToSpace). Rewording one to mirror the other would change what its
            /// callers receive.
            /// </summary>
            public static string AddCountrySpace()
            {
                return $"AddCountrySpace";
            }

            public static string RemoveCountryToSpace()
            {
                return $"RemoveCountryToSpace";
            }

            /// <summary>
            /// A separate text from the single add and remove operations above, so replacing a
            /// whole list and changing one entry are different calls.
            /// </summary>
            public static string UpdateSpaceCountryList()
            {
                return $"UpdateSpaceCountryList";
            }
            public static string GetSpacesGroupsById()
            {
                return $"GetSpacesGroupsById";
            }
            public static string CreateSpaceGroup()
            {
                return $"CreateSpaceGroup";
            }
            public static string UpdateSpaceGroup()
            {
                return $"UpdateSpaceGroup";
            }

            public static string GetSpaceById()
            {
                return $"GetSpaceById";
            }
            public static string CreateSpace()
            {
                return $"CreateSpace";
            }
            public static string UpdateSpace()
            {
                return $"UpdateSpace";
            }




            }

        /// <summary>
        /// Appointment, calendar block, rotative, billing, totals and booking-app operations. Most
        /// values start with Appointments/, one starts with Appointments/v2/, and two are bare
        /// names. A caller that joins these to an address must not add its own Appointments
        /// segment, or the segment appears twice. Some returns use $ and some plain literals, with
        /// no difference in the result.
        /// </summary>
        public static class AppointmentsCore
        {

            /// <summary>
            /// A bare name with no Appointments/ segment, unlike most of this class, so the address
            /// a caller builds from it lacks the segment its neighbours carry.
            /// </summary>
            public static string GetAppointmentsByClientId()
            {
                return $"GetAppointmentsByClientId";
            }
            /// <summary>
            /// The text spells ClienteId, while GetAppointmentsByClientId above uses ClientId; each
            /// string must be kept exactly as written.
            /// </summary>
            public static string GetAppointmentsBetweenDatesByClienteId()
            {
                return $"Appointments/GetAppointmentsBetweenDatesByClienteId";
            }
            /// <summary>
            /// Also a bare name. Together with GetAppointmentsByClientId, these are the only two
            /// values in this class without a slash.
            /// </summary>
            public static string GetClientAppointmentsHistory()
            {
                return $"GetClientAppointmentsHistory";
            }
            /// <summary>
            /// The method name is singular but the text reads GetAppointmentsById, plural, so
            /// callers get the plural form.
            /// </summary>
            public static string GetAppointmentById()
            {
                return $"Appointments/GetAppointmentsById";
            }
            public static string GetAppointmentsBySpaceAndDate()
            {
                return $"Appointments/GetAppointmentsBySpaceAndDate";
            }
            public static string CreateAppointment()
            {
                return $"Appointments/CreateAppointment";
            }
            public static string UpdateAppointment()
            {
                return $"Appointments/UpdateAppointment";
            }
            public static string DeleteAppointment()
            {
                return $"Appointments/DeleteAppointment";
            }
            public static string ValidateAppointment()
            {
                return $"Appointments/ValidateAppointment";
            }

            public static string GetCanceledAppointmentsByClientId()
            {
                return $"Appointments/GetCanceledAppointmentsByClientId";
            }
            public static string GetAppointmentsBySpaceId()
            {
                return $"Appointments/GetAppointmentsBySpaceId";
            }
            public static string GetAppointmentsBetweenDatesBySpaceId()
            {
                return $"Appointments/GetAppointmentsBetweenDatesBySpaceId";
            }
            public static string GetCanceledAppointmentsBySpaceId()
            {
                return $"Appointments/GetCanceledAppointmentsBySpaceId";
            }

            /// <summary>
            /// The three ByDay, ByWeek and ByMonth reads below are separate texts per period, not
            /// one text with a period argument.
            /// </summary>
            public static string GetCalendarBlocksBySpaceAndDateRange()
            {
                return $"Appointments/GetCalendarBlocksBySpaceAndDateRange";
            }
            public static string GetAppointmentsByDayBySpaceFunc()
            {
                return $"Appointments/GetAppointmentsByDayBySpaceFunc";
            }
            public static string GetAppointmentsByWeekBySpaceFunc()
            {
                return $"Appointments/GetAppointmentsByWeekBySpaceFunc";
            }
            public static string GetAppointmentsByMonthBySpaceFunc()
            {
                return $"Appointments/GetAppointmentsByMonthBySpaceFunc";
            }
            public static string ConfirmAppointment()
            {
                return $"Appointments/ConfirmAppointment";
            }
            public static string AdvanceTalonAppointment()
            {
                return $"Appointments/AdvanceTalonAppointment";
            }
            public static string CompleteTalonAppointment()
            {
                return $"Appointments/CompleteTalonAppointment";
            }

            public static string UpdateAppointmentDetail()
            {
                return $"Appointments/UpdateAppointmentDetail";
            }
            public static string CancelAppointmentRich()
            {
                return $"Appointments/CancelAppointmentRich";
            }
            /// <summary>
            /// From here on, several returns drop the $ prefix; the value is the same literal
            /// either way, so mixing the two forms changes nothing.
            /// </summary>
            public static string InsertAppointmentDetail()
            {
                return "Appointments/InsertAppointmentDetail";
            }
            public static string DeleteAppointmentDetailsByMarcacaoId()
            {
                return "Appointments/DeleteAppointmentDetailsByMarcacaoId";
            }
            public static string InsertAppointmentExtraService()
            {
                return "Appointments/InsertAppointmentExtraService";
            }
            public static string DeleteExtraServicesByMarcacaoId()
            {
                return "Appointments/DeleteExtraServicesByMarcacaoId";
            }
            /// <summary>
            /// Calendar blocks share the Appointments/ segment with appointments. The insert,
            /// update and soft delete texts are the only block writes here, and there is no hard
            /// delete text for blocks.
            /// </summary>
            public static string InsertCalendarBlock()
            {
                return "Appointments/InsertCalendarBlock";
            }
            public static string UpdateCalendarBlock()
            {
                return "Appointments/UpdateCalendarBlock";
            }
            public static string SoftDeleteCalendarBlock()
            {
                return "Appointments/SoftDeleteCalendarBlock";
            }
            /// <summary>
            /// The Full operations are separate texts from CreateAppointment, UpdateAppointment and
            /// CancelAppointmentRich. None of them is formed by adding a suffix at run time, so
            /// each must be picked by calling its own method.
            /// </summary>
            public static string CreateAppointmentFull()
            {
                return "Appointments/CreateAppointmentFull";
            }
            public static string UpdateAppointmentFull()
            {
                return "Appointments/UpdateAppointmentFull";
            }
            public static string CancelAppointmentFull()
            {
                return "Appointments/CancelAppointmentFull";
            }

            /// <summary>
            /// Rotative operations also sit under Appointments/. Their detail insert and delete
            /// texts mirror the appointment detail ones above, with a separate string for each.
            /// </summary>
            public static string GetAllRotatives()
            {
                return $"Appointments/GetAllRotatives";
            }
            public static string GetRotativeById()
            {
                return $"Appointments/GetRotativeById";
            }
            public static string InsertRotative()
            {
                return $"Appointments/InsertRotative";
            }
            public static string UpdateRotative()
            {
                return $"Appointments/UpdateRotative";
            }
            public static string DeleteRotative()
            {
                return $"Appointments/DeleteRotative";
            }

            public static string GetRotativeSettings()
            {
                return $"Appointments/GetRotativeSettings";
            }

            public static string GetRotativeWithDetails()
            {
                return $"Appointments/GetRotativeWithDetails";
            }

            public static string InsertRotativeDetail()
            {
                return "Appointments/InsertRotativeDetail";
            }
            public static string DeleteRotativeDetailsByRotativeId()
            {
                return "Appointments/DeleteRotativeDetailsByRotativeId";
            }

            public static string UpdateRotativeDetailEmployee()
            {
                return $"Appointments/UpdateRotativeDetailEmployee";
            }

            public static string UpdateAppointmentDetailsEmployee()
            {
                return $"Appointments/UpdateAppointmentDetailsEmployee";
            }

            public static string UpdateAppointmentDetailsPrice()
            {
                return $"Appointments/UpdateAppointmentDetailsPrice";
            }
            /// <summary>
            /// Names a space rule yet sits among rotative and detail updates; its text still
            /// carries the Appointments/ segment like its neighbours.
            /// </summary>
            public static string UpdateSpaceRdvRules()
            {
                return $"Appointments/UpdateSpaceRdvRules";
            }
            public static string UpdateRotativeDetailPrice()
            {
                return $"Appointments/UpdateRotativeDetailPrice";
            }
            public static string DeactivateRotativesByEmployee()
            {
                return $"Appointments/DeactivateRotativesByEmployee";
            }
            /// <summary>
            /// The only value with a v2 segment. Trimming it to match its neighbours would give
            /// callers a different path.
            /// </summary>
            public static string CancelAppointmentSeries()
            {
                return $"Appointments/v2/CancelAppointmentSeries";
            }
            public static string GetAppointmentsHeaderForBilling()
            {
                return $"Appointments/GetAppointmentsHeaderForBilling";
            }
            public static string GetAppointmentsListForBilling()
            {
                return $"Appointments/GetAppointmentsListForBilling";
            }
            public static string GetTotalsBetweenDatesBelrarex()
            {
                return $"Appointments/GetTotalsBetweenDatesBelrarex";
            }
            public static string DeleteAppointmentDetailById()
            {
                return $"Appointments/DeleteAppointmentDetailById";
            }
            public static string DeleteExtraServiceById()
            {
                return $"Appointments/DeleteExtraServiceById";
            }
            public static string GetAppointmentsByEmployeeIdBetweenDates()
            {
                return $"Appointments/GetAppointmentsByEmployeeIdBetweenDates";
            }
            public static string GetCompletedAppointmentsBySpaceId()
            {
                return $"Appointments/GetCompletedAppointmentsBySpaceId";
            }

            public static string GetAppointmentsReadyForBilling()
            {
                return $"Appointments/GetAppointmentsReadyForBilling";
            }
            public static string GetAppointmentsAfterDate()
            {
                return $"Appointments/GetAppointmentsAfterDate";
            }
            public static string GetAppointmentsByIds()
            {
                return $"Appointments/GetAppointmentsByIds";
            }
            public static string GetAppointmentsByDateProntoFt()
            {
                return $"Appointments/GetAppointmentsByDateProntoFt";
            }
            public static string GetAppointmentsBetweenDatesBelrarex()
            {
                return $"Appointments/GetAppointmentsBetweenDatesBelrarex";
            }
            public static string ConfirmVisitMktDg()
            {
                return $"Appointments/ConfirmVisitMktDg";
            }
            public static string CheckIfFirstAppointment()
            {
                return $"Appointments/CheckIfFirstAppointment";
            }
            public static string UpdateReviewMade()
            {
                return $"Appointments/UpdateReviewMade";
            }

            public static string RecomputeAppointmentGaps()
            {
                return $"Appointments/RecomputeAppointmentGaps";
            }
            public static string GetAppointmentsForAnalyticsBySalaoAndDateRange()
            {
                return $"Appointments/GetAppointmentsForAnalyticsBySalaoAndDateRange";
            }
            public static string GetUnconfirmedAppointmentsByDate()
            {
                return $"Appointments/GetUnconfirmedAppointmentsByDate";
            }
            public static string GetAppointmentCountByCampaign()
            {
                return $"Appointments/GetAppointmentCountByCampaign";
            }

            /// <summary>
            /// Each total, discount and saldo voucher usage read over a date range has its own
            /// text; none is built by combining others.
            /// </summary>
            public static string GetTotalServicesBySpaceIdBetweenDates()
            {
                return $"Appointments/GetTotalServicesBySpaceIdBetweenDates";
            }

            public static string GetTotalServicesByEmployeeBySpaceIdBetweenDates()
            {
                return $"Appointments/GetTotalServicesByEmployeeBySpaceIdBetweenDates";
            }
            public static string GetTotalDiscountBySpaceIdBetweenDates()
            {
                return $"Appointments/GetTotalDiscountBySpaceIdBetweenDates";
            }
            public static string GetTotalDiscountAppBySpaceIdBetweenDates()
            {
                return $"Appointments/GetTotalDiscountAppBySpaceIdBetweenDates";
            }
            public static string GetSaldoVoucherUsageBySpaceIdBetweenDates()
            {
                return $"Appointments/GetSaldoVoucherUsageBySpaceIdBetweenDates";
            }
            public static string GetDetailsBySalaoAndDateRange()
            {
                return $"Appointments/GetDetailsBySalaoAndDateRange";
            }
            public static string GetDetailsByEmployeeAndDateRange()
            {
                return $"Appointments/GetDetailsByEmployeeAndDateRange";
            }
            public static string GetNextAppointmentsByClientId()
            {
                return $"Appointments/GetNextAppointmentsByClientId";
            }
            public static string GetNextAppointmentsBySpaceId()
            {
                return $"Appointments/GetNextAppointmentsBySpaceId";
            }

            public static string AddAppointmentFinalStep()
            {
                return $"Appointments/AddAppointmentFinalStep";
            }

            /// <summary>
            /// Spelled GetServicesforApp with a lowercase f, unlike the other ForApp texts below;
            /// keep it as written, since a receiver that compares case-sensitively would not match
            /// a recased version.
            /// </summary>
            public static string GetServicesforApp()
            {
                return $"Appointments/GetServicesforApp";
            }

            public static string GetFuncionariosFromServicesForApp()
            {
                return $"Appointments/GetFuncionariosFromServicesForApp";
            }

            public static string GetAvailableDaysForApp()
            {
                return $"Appointments/GetAvailableDaysForApp";
            }

            public static string GetAvailableHoursByDayForApp()
            {
                return $"Appointments/GetAvailableHoursByDayForApp";
            }

            public static string GetSpaceAppointmentConfig()
            {
                return $"Appointments/GetSpaceAppointmentConfig";
            }
        }


        /// <summary>
        /// Holds one operation whose text starts with GeneratedVouchers/. VouchersService has a
        /// method with the same name that returns the bare GetGeneratedVoucherByClientId, so the
        /// class a caller picks decides which of the two texts it receives.
        /// </summary>
        public static class MarketingCore
        {
            public static string GetGeneratedVoucherByClientId()
            {
                return $"GeneratedVouchers/GetGeneratedVoucherByClientId";
            }

        }

        /// <summary>
        /// A single operation under the TreatAction/ segment; the part after the slash equals the
        /// method name, as with the other prefixed values.
        /// </summary>
        public static class Worker
        {
            public static string TreatVisits()
            {
                return $"TreatAction/TreatVisits";
            }
        }

        /// <summary>
        /// Generated voucher operations as bare names. The by-client lookup also exists in
        /// MarketingCore with a GeneratedVouchers/ prefix, and the two are not interchangeable.
        /// </summary>
        public static class VouchersService
        {
            public static string GetGeneratedVoucherById()
            {
                return $"GetGeneratedVoucherById";
            }
            public static string GetGeneratedVoucherByClientIdBeforeDueDate()
            {
                return $"GetGeneratedVoucherByClientIdBeforeDueDate";
            }
            
            public static string GetGeneratedVoucherByCode()
            {
                return $"GetGeneratedVoucherByCode";
            }
            public static string GetGeneratedVoucherByClientId()
            {
                return $"GetGeneratedVoucherByClientId";
            }
            
            public static string UpdateGeneratedVoucher()
            {
                return $"UpdateGeneratedVoucher";
            }
            public static string UpdateGeneratedVoucherStatus()
            {
                return $"UpdateGeneratedVoucherStatus";
            }

            public static string ValidateUseOfVoucher()
            {
                return $"ValidateUseOfVoucher";
            }


        }

        /// <summary>
        /// Bare names for Saldo reads, history and additions; AddSaldo is the only one here that
        /// does not start with Get.
        /// </summary>
        public static class SaldoService
        {
            public static string GetUserSaldo()
            {
                return $"GetUserSaldo";
            }

            public static string GetUserSaldoNextToExpire()
            {
                return $"GetUserSaldoNextToExpire";
            }
            public static string GetUserSaldoHistory()
            {
                return $"GetUserSaldoHistory";
            }
            
            public static string AddSaldo()
            {
                return $"AddSaldo";
            }
            
        }

        /// <summary>
        /// Bare user lookups by client and space or by space group. GetUsersByClientsIdAndSpaceId
        /// is the plural, many-client form, and its text differs from GetUserByClientAndSpaceId.
        /// </summary>
        public static class UserService
        {
            public static string GetUserByIdAndSpaceGroup()
            {
                return $"GetUserByIdAndSpaceGroup";
            }

            public static string GetUserByClientAndSpaceId()
            {
                return $"GetUserByClientAndSpaceId";
            }

            public static string GetUsersByClientsIdAndSpaceId()
            {
                return $"GetUsersByClientsIdAndSpaceId";
            }

        }

        /// <summary>
        /// Two bare gift card texts, one read and one create, each equal to its method name.
        /// </summary>
        public static class CodesService
        {
            public static string GetAvailableGiftCardByUserId()
            {
                return $"GetAvailableGiftCardByUserId";
            }
            public static string CreateGiftCard()
            {
                return $"CreateGiftCard";
            }
        }

        /// <summary>
        /// Employee, employee value, totals and employee function operations as bare names.
        /// GetListEmployeesFunctionSearch and CreateEmployeeFunction return the same text as the
        /// methods of the same name in EmployeeFunctionService. UpdateEmployeeFunction exists only
        /// there, and DeleteEmployeeFunctionByFunction only here.
        /// </summary>
        public static class EmployeeService
        {
            public static string GetListEmployeesSearch()
            {
                return $"GetListEmployeesSearch";
            }

            public static string GetEmployeeById()
            {
                return $"GetEmployeeById";
            }

            public static string GetListEmployeesById()
            {
                return $"GetListEmployeesById";
            }

            public static string GetAllEmployeesBySpaceId()
            {
                return $"GetAllEmployeesBySpaceId";
            }

            public static string CreateEmployee()
            {
                return $"CreateEmployee";
            }
            public static string UpdateEmployee()
            {
                return $"UpdateEmployee";
            }

            public static string UpdateEmployeeFromSpace()
            {
                return $"UpdateEmployeeFromSpace";
            }

            public static string UpdateEmployeeSpacePosition()
            {
                return $"UpdateEmployeeSpacePosition";
            }

            public static string AddEmployeeToSpace()
            {
                return $"AddEmployeeToSpace";
            }

            public static string RemoveEmployeeFromSpace()
            {
                return $"RemoveEmployeeFromSpace";
            }

            public static string AddOrUpdateEmployeeValue()
            {
                return $"AddOrUpdateEmployeeValue";
            }

            public static string GetAllEmployeeValuesBetweenDates()
            {
                return $"GetAllEmployeeValuesBetweenDates";
            }

            public static string GetEmployeeValuesBetweenDates()
            {
                return $"GetEmployeeValuesBetweenDates";
            }

            public static string GetTotalProductsByEmployeeBySpaceIdBetweenDates()
            {
                return $"GetTotalProductsByEmployeeBySpaceIdBetweenDates";
            }

            /// <summary>
            /// The text ends in Request, unlike the neighbouring totals texts, and must be kept
            /// exactly so.
            /// </summary>
            public static string GetTotalsBySpaceIdBetweenDatesRequest()
            {
                return $"GetTotalsBySpaceIdBetweenDatesRequest";
            }

            public static string GetListEmployeesFunctionSearch()
            {
                return $"GetListEmployeesFunctionSearch";
            }

            public static string CreateEmployeeFunction()
            {
                return $"CreateEmployeeFunction";
            }

            public static string AddEmployeeFunctionToEmployee()
            {
                return $"AddEmployeeFunctionToEmployee";
            }

            public static string DeleteEmployeeFunctionByFunction()
            {
                return $"DeleteEmployeeFunctionByFunction";
            }

        }

		/// <summary>
		/// Three bare function operations. Two repeat EmployeeService's texts exactly, so changing
		/// one copy without the other leaves the two classes returning different values for the
		/// same method name.
		/// </summary>
		public static class EmployeeFunctionService
		{
			public static string GetListEmployeesFunctionSearch()
			{
				return $"GetListEmployeesFunctionSearch";
			}

			public static string CreateEmployeeFunction()
			{
				return $"CreateEmployeeFunction";
			}
			public static string UpdateEmployeeFunction()
			{
				return $"UpdateEmployeeFunction";
			}
		}

		/// <summary>
		/// Bare ticket names. Its GetTicketConfig returns GetTicketConfig, while
		/// TicketsCore.GetTicketConfig returns /TicketsConfigs/GetTicketConfig, so the two are not
		/// interchangeable.
		/// </summary>
		public static class TicketsService
        {
            public static string GetCurrentTicketNumber()
            {
                return $"GetCurrentTicketNumber";
            }
            public static string AddAppointmentTicket()
            {
                return $"AddAppointmentTicket";
            }

            public static string MarkTicketAsCalled()
            {
                return $"MarkTicketAsCalled";
            }

            public static string GetTicketConfig()
            {
                return $"GetTicketConfig";
            }

            public static string GetTicketStatus()
            {
                return $"GetTicketStatus";
            }

            public static string GetTicketById()
            {
                return $"GetTicketById";
            }

            public static string UpdateTicketStatus()
            {
                return $"UpdateTicketStatus";
            }


        }

        /// <summary>
        /// The only values in this file that begin with a slash. Under standard relative URI
        /// resolution, a leading slash resolves from the host root and drops any path in the base
        /// address, whereas the other values resolve relative to that path. A caller that joins
        /// strings by plain concatenation may instead get a doubled slash.
        /// </summary>
        public static class TicketsCore
        {
            public static string GetListTodayTickets()
            {
                return $"/Tickets/GetListTodayTickets";
            }

            public static string NotifyTicket()
            {
                return $"/Tickets/NotifyTicket";
            }

            public static string CallNextTicket()
            {
                return $"/Tickets/CallNextTicket";
            }

            /// <summary>
            /// Sits under TicketsConfigs rather than Tickets, the only such segment in this class.
            /// </summary>
            public static string GetTicketConfig()
            {
                return $"/TicketsConfigs/GetTicketConfig";
            }

        }
        /// <summary>
        /// Bare names for schedules and special days. DeleteSpecialDays is plural while the add and
        /// update texts are singular, and each string keeps its own form.
        /// </summary>
        public static class SchedulesService
        {
            public static string GetSchedules()
            {
                return $"GetSchedules";
            }

            public static string GetAllEmployeesSchedules()
            {
                return $"GetAllEmployeesSchedules";
            }

            public static string GetSchedulesSeveralEmployees()
            {
                return $"GetSchedulesSeveralEmployees";
            }

            public static string AddSchedule()
            {
                return $"AddSchedule";
            }

            public static string GetSpecialDayById()
            {
                return $"GetSpecialDayById";
            }

            public static string GetSpecialDaysBySpaceId()
            {
                return $"GetSpecialDaysBySpaceId";
            }

            public static string GetSpecialDaysByEmployeesId()
            {
                return $"GetSpecialDaysByEmployeesId";
            }

            public static string AddSpecialDay()
            {
                return $"AddSpecialDay";
            }

            public static string UpdateSpecialDay()
            {
                return $"UpdateSpecialDay";
            }

            public static string DeleteSpecialDays()
            {
                return $"DeleteSpecialDays";
            }
        }

        /// <summary>
        /// Bare names for service types, GrupoServico groups, sections, services, related services
        /// and menus, including their links to spaces and the lists by space and language. Every
        /// value equals its method name except GetListMenusSearch.
        /// </summary>
        public static class ServicesService
        {
            public static string GetServiceTypeById()
            {
                return $"GetServiceTypeById";
            }

            public static string GetAllServiceTypeBySpaceGroup()
            {
                return $"GetAllServiceTypeBySpaceGroup";
            }

            public static string CreateServiceType()
            {
                return $"CreateServiceType";
            }

            public static string UpdateServiceType()
            {
                return $"UpdateServiceType";
            }

            public static string GetGrupoServicoById()
            {
                return $"GetGrupoServicoById";
            }

            public static string GetListGrupoServicoById()
            {
                return $"GetListGrupoServicoById";
            }

            /// <summary>
            /// Uses Groups, while the neighbouring create and update texts use GrupoServico; both
            /// are kept exactly as written.
            /// </summary>
            public static string GetListGroupsSearch()
            {
                return $"GetListGroupsSearch";
            }

            public static string CreateGrupoServico()
            {
                return $"CreateGrupoServico";
            }

            public static string UpdateGrupoServico()
            {
                return $"UpdateGrupoServico";
            }
            public static string CreateGruposServicosSpaces()
            {
                return $"CreateGruposServicosSpaces";
            }

            public static string DeleteGruposServicosSpaces()
            {
                return $"DeleteGruposServicosSpaces";
            }
            public static string GetListSectionsSearch()
            {
                return $"GetListSectionsSearch";
            }

            public static string GetSectionServiceById()
            {
                return $"GetSectionServiceById";
            }

            public static string GetSectionServiceBySectionsId()
            {
                return $"GetSectionServiceBySectionsId";
            }

            public static string GetListSectionServiceBySpace()
            {
                return $"GetListSectionServiceBySpace";
            }

            public static string CreateSectionService()
            {
                return $"CreateSectionService";
            }

            public static string UpdateSectionService()
            {
                return $"UpdateSectionService";
            }

            public static string CreateSectionServiceSpaces()
            {
                return $"CreateSectionServiceSpaces";
            }

            public static string DeleteSectionServiceSpaces()
            {
                return $"DeleteSectionServiceSpaces";
            }

            public static string GetListServicesSearch()
            {
                return $"GetListServicesSearch";
            }

            public static string GetServiceById()
            {
                return $"GetServiceById";
            }

            public static string GetServicesByServicesId()
            {
                return $"GetServicesByServicesId";
            }

            public static string GetListServicesBySeccaoServicoId()
            {
                return $"GetListServicesBySeccaoServicoId";
            }
            public static string GetRelatedServices()
            {
                return $"GetRelatedServices";
            }

            /// <summary>
            /// A separate text from GetRelatedServices above, so the lookup for several service ids
            /// is its own call rather than a repeated single one.
            /// </summary>
            public static string GetRelatedServicesByServiceIds()
            {
                return $"GetRelatedServicesByServiceIds";
            }

            public static string CreateService()
            {
                return $"CreateService";
            }

            public static string UpdateService()
            {
                return $"UpdateService";
            }

            public static string AddServiceToSpace()
            {
                return $"AddServiceToSpace";
            }

            public static string UpdateServiceSpace()
            {
                return $"UpdateServiceSpace";
            }

            public static string GetListGroupsBySpaceIdAndLanguage()
            {
                return $"GetListGroupsBySpaceIdAndLanguage";
            }

            public static string GetListSectionsBySpaceIdAndLanguage()
            {
                return $"GetListSectionsBySpaceIdAndLanguage";
            }

            public static string GetListServicesBySpaceIdAndLanguage()
            {
                return $"GetListServicesBySpaceIdAndLanguage";
            }
            public static string GetGroupAndSectionFromListServices()
            {
                return $"GetGroupAndSectionFromListServices";
            }

            /// <summary>
            /// Returns SearchMenu, not the method's name, so a text search for GetListMenusSearch
            /// will not find the value callers receive.
            /// </summary>
            public static string GetListMenusSearch()
            {
                return $"SearchMenu";
            }

            public static string GetMenuById()
            {
                return $"GetMenuById";
            }

            public static string CreateMenu()
            {
                return $"CreateMenu";
            }

            public static string UpdateMenu()
            {
                return $"UpdateMenu";
            }

            public static string AddMenuToSpace()
            {
                return $"AddMenuToSpace";
            }

            public static string UpdateMenuSpace()
            {
                return $"UpdateMenuSpace";
            }

        }

    }

    namespace Appointments.Core.Requests
    {
        /// <summary>
        /// Operation flag for appointment detail endpoints.
        /// Numeric values are sent on the wire (0/1/2).
        /// </summary>
        public enum DetailOpAction { Insert = 0, Update = 1, Delete = 2 }
    }
}
