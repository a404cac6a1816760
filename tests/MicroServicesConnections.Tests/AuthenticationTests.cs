/*
 * Checks how tokens pass between the connection classes and the HTTP server set up by
 * StandInFixture. One test expects CheckAuth with the wrong secret key to fail with the server's
 * message. Another expects a caller token that was never issued to be rejected on both a read and
 * a write. The last expects an issued token in the caller's header to be used without a new one
 * being fetched.
 */
using MicroServicesConnections.MicroServices.Connections;
using MicroServicesConnections.MicroServices.Tickets;
using MicroServicesConnections.MicroServices.Tickets.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xunit;

namespace MicroServicesConnections.Tests
{
    [Collection("stand-in")]
    public class AuthenticationTests
    {
        private readonly StandInFixture _standIn;
        private readonly BaseMsConnections _wrongKey;
        private readonly GetTicketByIdRequest _model = new GetTicketByIdRequest { spaceId = Guid.NewGuid(), ticketId = Guid.NewGuid() };

        public AuthenticationTests(StandInFixture standIn)
        {
            _standIn = standIn;
            // This BaseMsConnections reads settings built with a wrong secret key, so any token it
            // tries to obtain is refused.
            _wrongKey = new BaseMsConnections(standIn.Configure("not-the-key"), standIn.RequestHelper);
        }

        [Fact]
        public async Task A_wrong_secret_key_is_refused()
        {
            var error = await Assert.ThrowsAsync<Exception>(() => _wrongKey.CheckAuth("bookin", null, _model.spaceId));

            Assert.Equal("secret key refused", error.Message);
        }

        [Fact]
        public async Task A_caller_token_that_was_not_issued_is_unauthorized()
        {
            var tickets = new TicketsMsConnections(_standIn.BaseConnections, _standIn.RequestHelper);
            // The header name is lower-case authorization, the spelling the connection classes
            // look for, so no token is fetched and the forged value is sent as it is.
            var headers = new List<Tuple<string, string>> { Tuple.Create("authorization", "Bearer forged") };

            var error = await Assert.ThrowsAsync<Exception>(() => tickets.GetTicketById<Ticket>(_model, headers));
            var writeError = await Assert.ThrowsAsync<Exception>(() => tickets.AddAppointmentTicket<bool>(new AddAppointmentTicketRequest { spaceId = _model.spaceId }, headers));

            Assert.Equal("unauthorized", error.Message);
            Assert.Equal("unauthorized", writeError.Message);
        }

        [Fact]
        public async Task A_caller_token_that_was_issued_is_used_as_it_is()
        {
            var token = await _standIn.BaseConnections.CheckAuth("bookin", null, _model.spaceId);
            // Built on the wrong-key connections: if the header token were ignored, fetching a
            // fresh one would throw, so a successful call shows the header token was used.
            var tickets = new TicketsMsConnections(_wrongKey, _standIn.RequestHelper);
            var headers = new List<Tuple<string, string>> { Tuple.Create("authorization", "Bearer " + token) };

            var ticket = await tickets.GetTicketById<Ticket>(_model, headers);

            // The server echoes query fields back, so a matching ticketId shows the request
            // reached it carrying the model's values.
            Assert.Equal(_model.ticketId, ticket.ticketId);
        }
    }
}
