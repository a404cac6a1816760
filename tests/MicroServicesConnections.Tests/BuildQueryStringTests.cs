/*
 * Checks BuildQueryString, which turns a request object's properties into name=value pairs joined
 * by &, escaping each value, dropping null properties and repeating a list's name once per item; a
 * date must parse back unchanged and a null model must give an empty string.
 */
using MicroServicesConnections.MicroServices.Appointments.Core.Requests;
using MicroServicesConnections.MicroServices.Connections;
using MicroServicesConnections.MicroServices.Search.Request;
using System;
using System.Globalization;
using System.Linq;
using Xunit;

namespace MicroServicesConnections.Tests
{
    public class BuildQueryStringTests
    {
        /// <summary>
        /// Both constructor arguments are null, so these tests hold only if BuildQueryString needs
        /// neither configuration nor a request helper.
        /// </summary>
        private readonly BaseMsConnections _baseMsConnections = new BaseMsConnections(null, null);

        [Fact]
        public void Values_are_joined_escaped_and_null_properties_left_out()
        {
            var spaceId = Guid.NewGuid();
            var model = new SearchRequest { search = "ana & co=1", page = 2, rows = 10, active = true, spaceId = spaceId };

            var query = _baseMsConnections.BuildQueryString(model);

            // Pairs follow the property order, and "ana & co=1" escapes to ana%20%26%20co%3D1.
            // withPhoto was never set yet still appears as False, so only null values are left
            // out.
            Assert.Equal($"search=ana%20%26%20co%3D1&page=2&rows=10&active=True&spaceId={spaceId}&withPhoto=False", query);
        }

        [Fact]
        public void A_list_gives_one_pair_per_item()
        {
            var ids = new[] { Guid.NewGuid(), Guid.NewGuid() };
            var model = new GetAppointmentByIdRequest { appointmentId = ids[0], spacesId = ids.ToList() };

            var query = _baseMsConnections.BuildQueryString(model);

            Assert.Equal($"appointmentId={ids[0]}&withDetails=False&spacesId={ids[0]}&spacesId={ids[1]}", query);
        }

        [Fact]
        public void A_date_reads_back_to_the_same_value()
        {
            var start = new DateTime(2026, 3, 1, 10, 30, 15, 123, DateTimeKind.Utc);
            var model = new GetAppointmentsByDateRequest { start = start };

            var pair = _baseMsConnections.BuildQueryString(model).Split('&').Single(p => p.StartsWith("start="));
            // Substring(6) drops "start=". Parsing with RoundtripKind means the check below holds
            // only if the text keeps both the milliseconds and the Utc kind.
            var value = DateTime.Parse(Uri.UnescapeDataString(pair.Substring(6)), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);

            Assert.Equal(start, value);
            Assert.Equal(start.Kind, value.Kind);
        }

        [Fact]
        public void A_null_model_gives_an_empty_string()
        {
            // The type argument is given explicitly because a bare null leaves nothing to infer it
            // from.
            Assert.Equal(string.Empty, _baseMsConnections.BuildQueryString<object>(null));
        }
    }
}
