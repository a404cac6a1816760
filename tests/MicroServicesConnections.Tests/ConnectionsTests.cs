/*
 * Builds each microservice connections class from the shared fixture's BaseConnections and
 * RequestHelper and calls it over HTTP against the running StandIn app. Most tests call a read
 * twice. The typed call uses the request class itself, since the answer carries the request's
 * fields, and checks that the values come back unchanged. The call with object gets a Newtonsoft
 * JObject or JArray and checks the raw JSON field names. Writes are read as bool. No test depends
 * on another, and each works with its own fresh ids.
 */
using MicroServicesConnections.MicroServices.Appointments.Core.Requests;
using MicroServicesConnections.MicroServices.Clientes;
using MicroServicesConnections.MicroServices.Clientes.Request;
using MicroServicesConnections.MicroServices.Clientes.ClientHistory.Request;
using MicroServicesConnections.MicroServices.Codes.Request;
using MicroServicesConnections.MicroServices.Connections;
using MicroServicesConnections.MicroServices.Country;
using MicroServicesConnections.MicroServices.Country.Request;
using MicroServicesConnections.MicroServices.Employees.Request;
using MicroServicesConnections.MicroServices.MarketingCore.Request;
using MicroServicesConnections.MicroServices.Saldo.Request;
using MicroServicesConnections.MicroServices.Search.Request;
using MicroServicesConnections.MicroServices.Services;
using MicroServicesConnections.MicroServices.Services.Request;
using MicroServicesConnections.MicroServices.Services.TipoServico;
using MicroServicesConnections.MicroServices.Services.TipoServico.Request;
using MicroServicesConnections.MicroServices.SpecialDays;
using MicroServicesConnections.MicroServices.SpecialDays.Request;
using MicroServicesConnections.MicroServices.Tickets;
using MicroServicesConnections.MicroServices.Tickets.Request;
using MicroServicesConnections.MicroServices.User.Request;
using MicroServicesConnections.MicroServices.Worker;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;
using VoucherRequest = MicroServicesConnections.MicroServices.Vouchers.Request.GetGeneratedVoucherByClientIdRequest;

namespace MicroServicesConnections.Tests
{
    // One job a client: each call goes over HTTP to the stand-in, which gives a read's input back and answers a write with true.
    [Collection("stand-in")]
    public class ConnectionsTests
    {
        private readonly StandInFixture _standIn;
        /// <summary>
        /// Passed as the header list to every call. It stays empty, so no test sends headers of its
        /// own.
        /// </summary>
        private readonly List<Tuple<string, string>> _noHeaders = new List<Tuple<string, string>>();
        /// <summary>
        /// xUnit makes a new instance for each test, so both Guids differ from one test to the
        /// next. _spaceId also goes in as the separate space argument that many calls take.
        /// </summary>
        private readonly Guid _spaceId = Guid.NewGuid();
        private readonly Guid _id = Guid.NewGuid();

        public ConnectionsTests(StandInFixture standIn)
        {
            _standIn = standIn;
        }

        [Fact]
        public async Task Clients_reads_a_client_by_phone_number_and_creates_a_client()
        {
            // This constructor, like most of the others here, takes BaseConnections first and
            // RequestHelper second.
            var connections = new ClientsMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);
            var model = new GetClientByPhoneNumberRequest { indicativo = "+351", phoneNumber = "912345678", spaceId = _spaceId };

            // Reading into the request type works because the answer carries the request's own
            // fields, such as phoneNumber and spaceId.
            var client = await connections.GetClientByPhoneNumber<GetClientByPhoneNumberRequest>(model, _noHeaders);
            var created = await connections.CreateClient<bool>(new Client { salaoId = _spaceId }, _spaceId, _noHeaders);

            Assert.Equal("912345678", client.phoneNumber);
            Assert.Equal(_spaceId, client.spaceId);
            // A third call with object checks that the raw JSON keeps the property name
            // phoneNumber as its key.
            Assert.Equal("912345678", (string)Assert.IsType<JObject>(await connections.GetClientByPhoneNumber<object>(model, _noHeaders))["phoneNumber"]);
            Assert.True(created);
        }

        [Fact]
        public async Task ClientHistory_reads_the_history_of_a_client()
        {
            var connections = new ClientHistoryMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);
            // A list of two spaces shows that a list property comes back whole and in order,
            // because Assert.Equal compares it item by item.
            var model = new GetClientHistoryByClientId { clientId = _id, clientSpaces = new List<Guid> { _spaceId, Guid.NewGuid() } };

            var result = await connections.GetClienteHistoryByClientId<GetClientHistoryByClientId>(_spaceId, model, _noHeaders);

            Assert.Equal(_id, result.clientId);
            Assert.Equal(model.clientSpaces, result.clientSpaces);
            Assert.Equal(_id.ToString(), (string)Assert.IsType<JObject>(await connections.GetClienteHistoryByClientId<object>(_spaceId, model, _noHeaders))["clientId"]);
        }

        [Fact]
        public async Task Saloon_reads_a_country_and_a_space_by_id()
        {
            var connections = new SaloonMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);

            var country = await connections.GetCountryById<Country>(new GetCountryByIdRequest { paisesId = _id }, _spaceId, _noHeaders);
            // GetSpaceById takes a bare Guid rather than a request object. The answer is read as a
            // string dictionary whose "id" entry must hold that Guid as text.
            var space = await connections.GetSpaceById<Dictionary<string, string>>(_spaceId, _spaceId, _noHeaders);

            Assert.Equal(_id, country.paisesId);
            Assert.Equal(_spaceId.ToString(), space["id"]);
            Assert.Equal(_id.ToString(), (string)Assert.IsType<JObject>(await connections.GetCountryById<object>(new GetCountryByIdRequest { paisesId = _id }, _spaceId, _noHeaders))["paisesId"]);
        }

        [Fact]
        public async Task AppointmentsCore_reads_appointments_by_ids()
        {
            // AppointmentsCoreConnection, like MarketingCoreConnection, takes RequestHelper first
            // and BaseConnections second, the reverse of the other classes.
            var connections = new AppointmentsCoreConnection(_standIn.RequestHelper, _standIn.BaseConnections);
            var model = new GetAppointmentsByIdsRequest { salaoId = _spaceId, marcacaoIds = new List<Guid> { _id, Guid.NewGuid() } };

            // The answer is a one-element JSON array holding the request's data. The typed read
            // therefore needs a list, and the untyped read gives a JArray.
            var result = await connections.GetAppointmentsByIds<List<GetAppointmentsByIdsRequest>>(_spaceId, model, _noHeaders);

            Assert.Equal(model.marcacaoIds, Assert.Single(result).marcacaoIds);
            Assert.Single(Assert.IsType<JArray>(await connections.GetAppointmentsByIds<object>(_spaceId, model, _noHeaders)));
        }

        [Fact]
        public async Task Appointments_reads_a_space_between_dates()
        {
            var connections = new AppointmentsMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);
            // These dates have no Kind. Assert.Equal on DateTime compares ticks only, so the
            // checks below show that the date values survive the trip.
            var model = new GetAppointmentsBySpaceAndDateRequest { salaoId = _spaceId, start = new DateTime(2026, 12, 1, 9, 0, 0), end = new DateTime(2026, 12, 31, 18, 30, 0) };

            var result = await connections.GetAppointmentsBySpaceAndDate<GetAppointmentsBySpaceAndDateRequest>(model, _noHeaders);

            Assert.Equal(_spaceId, result.salaoId);
            Assert.Equal(model.start, result.start);
            Assert.Equal(model.end, result.end);
            Assert.Equal(_spaceId.ToString(), (string)Assert.IsType<JObject>(await connections.GetAppointmentsBySpaceAndDate<object>(model, _noHeaders))["salaoId"]);
        }

        [Fact]
        public async Task MarketingCore_reads_the_vouchers_of_a_client()
        {
            var connections = new MarketingCoreConnection(_standIn.RequestHelper, _standIn.BaseConnections);

            // This method takes no type parameter, so the test can only check that some result
            // came back.
            var result = await connections.GetGeneratedVoucherByClientId(new GetGeneratedVoucherByClientIdRequest { clientId = _id }, _spaceId, _noHeaders);

            Assert.NotNull(result);
        }

        [Fact]
        public async Task Worker_treats_visits()
        {
            var connections = new WorkerMsConnection(_standIn.BaseConnections, _standIn.RequestHelper);

            // This write carries a list of one appointment id, and the bool it returns must be
            // true.
            Assert.True(await connections.TreatVisits<bool>(new TreatActionsVisitsRequest { spaceId = _spaceId, appointmentsId = new List<Guid> { _id } }, _spaceId, _noHeaders));
        }

        [Fact]
        public async Task Voucher_reads_the_vouchers_of_a_client()
        {
            var connections = new VoucherMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);

            // VoucherRequest is the alias for the request type in the Vouchers namespace. It
            // shares its name with the MarketingCore request used above.
            var result = await connections.GetGeneratedVoucherByClientId<VoucherRequest>(new VoucherRequest { clientId = _id, spaceGroupId = _spaceId }, _spaceId, _noHeaders);

            Assert.Equal(_id, result.clientId);
            // The untyped call leaves spaceGroupId unset, and clientId must still come back under
            // its own JSON name.
            Assert.Equal(_id.ToString(), (string)Assert.IsType<JObject>(await connections.GetGeneratedVoucherByClientId<object>(new VoucherRequest { clientId = _id }, _spaceId, _noHeaders))["clientId"]);
        }

        [Fact]
        public async Task Saldo_reads_the_balance_of_a_client()
        {
            var connections = new SaldoMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);

            var result = await connections.GetUserSaldo<GetUserSaldoRequest>(new GetUserSaldoRequest { clientId = _id, spaceId = _spaceId }, _spaceId, _noHeaders);

            Assert.Equal(_id, result.clientId);
            Assert.Equal(_id.ToString(), (string)Assert.IsType<JObject>(await connections.GetUserSaldo<object>(new GetUserSaldoRequest { clientId = _id }, _spaceId, _noHeaders))["clientId"]);
        }

        [Fact]
        public async Task User_reads_the_user_of_a_client()
        {
            var connections = new UserMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);
            var model = new GetUserByClientAndSpaceIdRequest { clientId = _id, spaceId = _spaceId };

            // Unlike the Appointments and Employee reads, this call takes the space id as its own
            // argument next to the model.
            var result = await connections.GetUserByClientAndSpaceId<GetUserByClientAndSpaceIdRequest>(model, _spaceId, _noHeaders);

            Assert.Equal(_id, result.clientId);
            Assert.Equal(_id.ToString(), (string)Assert.IsType<JObject>(await connections.GetUserByClientAndSpaceId<object>(model, _spaceId, _noHeaders))["clientId"]);
        }

        [Fact]
        public async Task Codes_reads_the_gift_cards_of_a_user()
        {
            var connections = new CodesMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);
            var model = new GetAvailableGiftCardByUserId { userId = _id, spaceGroupId = _spaceId };

            var result = await connections.GetAvailableGiftCardByUserId<GetAvailableGiftCardByUserId>(model, _spaceId, _noHeaders);

            Assert.Equal(_id, result.userId);
            Assert.Equal(_id.ToString(), (string)Assert.IsType<JObject>(await connections.GetAvailableGiftCardByUserId<object>(model, _spaceId, _noHeaders))["userId"]);
        }

        [Fact]
        public async Task Employee_reads_an_employee()
        {
            var connections = new EmployeeMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);
            // withPhoto is set to true so the check below shows that the bool survives the trip
            // rather than falling back to its default of false.
            var model = new GetEmployeeByIdRequest { employeeId = _id, spaceId = _spaceId, withPhoto = true };

            var result = await connections.GetEmployeeByIdAndSpace<GetEmployeeByIdRequest>(model, _noHeaders);
            var untyped = await connections.GetEmployeeByIdAndSpace<object>(model, _noHeaders);

            Assert.Equal(_id, result.employeeId);
            Assert.True(result.withPhoto);
            Assert.Equal(_id.ToString(), (string)Assert.IsType<JObject>(untyped)["employeeId"]);
        }

        [Fact]
        public async Task EmployeeFunction_searches_with_spaces_turned_into_wildcards()
        {
            var connections = new EmployeeFunctionMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);

            // The "hair%cut" checked below shows that the space in "hair cut" goes out as the %
            // wildcard. The answer is an object whose "data" list holds one entry with the
            // request's fields.
            var result = await connections.GetListEmployeesFunctionSearch<Dictionary<string, List<SearchRequest>>>(new SearchRequest { search = "hair cut", spaceId = _spaceId }, _noHeaders);

            Assert.Equal("hair%cut", Assert.Single(result["data"]).search);
            Assert.IsType<JObject>(await connections.GetListEmployeesFunctionSearch<object>(new SearchRequest { search = "hair cut" }, _noHeaders));
        }

        [Fact]
        public async Task Services_reads_an_object_a_list_and_a_search_and_creates_a_service()
        {
            var connections = new ServicesMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);

            // These four Services methods take no type parameter, so each returns its own fixed
            // type: an object with spaceGroupId, a list, a result with a data list, and a bool for
            // the write.
            var serviceType = await connections.GetServiceTypeById(new GetServiceTypeByIdRequest { serviceTypeId = _id, spaceGroupId = _id, spaceId = _spaceId }, _noHeaders);
            var services = await connections.GetListServicesBySpaceIdAndLanguage(new GetListServicesBySpaceIdAndLanguageRequest { spaceId = _spaceId, language = "pt" }, _noHeaders);
            var found = await connections.SearchServices(new SearchRequest { search = "corte", spaceGroupId = _id, spaceId = _spaceId }, _noHeaders);
            // CreateService takes the space id as a separate argument from the Service body.
            var created = await connections.CreateService(new Service { spaceGroupId = _id }, _spaceId, _noHeaders);

            Assert.Equal(_id, serviceType.spaceGroupId);
            Assert.Single(services);
            Assert.Equal(_id, Assert.Single(found.data).spaceGroupId);
            Assert.True(created);
        }

        [Fact]
        public async Task Tickets_reads_a_ticket_and_adds_an_appointment_ticket()
        {
            var connections = new TicketsMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);

            // The ticket read has to come first, because its ticketId feeds the
            // AddAppointmentTicket call.
            var ticket = await connections.GetTicketById<Ticket>(new GetTicketByIdRequest { spaceId = _spaceId, ticketId = _id }, _noHeaders);
            var added = await connections.AddAppointmentTicket<bool>(new AddAppointmentTicketRequest { ticketId = ticket.ticketId, spaceId = _spaceId }, _noHeaders);

            Assert.Equal(_id, ticket.ticketId);
            Assert.True(added);
            Assert.Equal(_id.ToString(), (string)Assert.IsType<JObject>(await connections.GetTicketById<object>(new GetTicketByIdRequest { ticketId = _id }, _noHeaders))["ticketId"]);
        }

        [Fact]
        public async Task TicketsCore_reads_the_tickets_of_today()
        {
            var connections = new TicketsCoreMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);

            // Only spaceId is checked on the single listed ticket. The untyped read must still
            // give a one-item JArray when spaceGroupId is left unset.
            var tickets = await connections.GetListTodayTickets<List<Ticket>>(new GetListTodayTicketsRequest { spaceId = _spaceId, spaceGroupId = _id }, _noHeaders);

            Assert.Equal(_spaceId, Assert.Single(tickets).spaceId);
            Assert.Single(Assert.IsType<JArray>(await connections.GetListTodayTickets<object>(new GetListTodayTicketsRequest { spaceId = _spaceId }, _noHeaders)));
        }

        [Fact]
        public async Task Schedules_reads_a_special_day()
        {
            var connections = new SchedulesMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);

            // This read takes only the request and the headers. The untyped call below also omits
            // spaceId.
            var day = await connections.GetSpecialDayById<SpecialDay>(new GetSpecialDayByIdRequest { specialDayId = _id, spaceId = _spaceId }, _noHeaders);

            Assert.Equal(_id, day.specialDayId);
            Assert.Equal(_id.ToString(), (string)Assert.IsType<JObject>(await connections.GetSpecialDayById<object>(new GetSpecialDayByIdRequest { specialDayId = _id }, _noHeaders))["specialDayId"]);
        }
    }
}
