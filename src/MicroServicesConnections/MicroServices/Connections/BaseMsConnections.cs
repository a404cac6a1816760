/*
 * Turns any object's public properties into a URL query string and obtains a token from the
 * authentication service. CheckAuth fills a token request with the caller's identity and the
 * configured secret key, then posts it through the injected request helper. It turns any returned
 * errors into an exception. The configuration and helper arrive through the constructor and are
 * only read afterward.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Authentication.Request;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class BaseMsConnections : IBaseMsConnections
    {
        private readonly IConfiguration _configuration;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        public BaseMsConnections(IConfiguration configuration, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _configuration = configuration;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }

        public string BuildQueryString<T>(T model)
        {
            if (model == null)
                return string.Empty;

            var pairs = new List<string>();
            foreach (var property in model.GetType().GetProperties())
            {
                var value = property.GetValue(model);
                // Collections other than strings expand to one pair per element, so {Ids = [1, 2],
                // Name = "a b"} gives "Ids=1&Ids=2&Name=a%20b"; strings stay whole though they are
                // enumerable, and null values or elements add no pair.
                var values = value is IEnumerable list && !(value is string) ? list.Cast<object>() : new[] { value };
                foreach (var item in values.Where(v => v != null))
                    pairs.Add(Uri.EscapeDataString(property.Name) + "=" + Uri.EscapeDataString(FormatValue(item)));
            }
            return string.Join("&", pairs);
        }

        private static string FormatValue(object value)
        {
            // The round-trip "o" format keeps full precision and offset for dates; invariant
            // culture elsewhere means 1.5 formats as "1.5" whatever the thread culture.
            switch (value)
            {
                case DateTime date:
                    return date.ToString("o", CultureInfo.InvariantCulture);
                case DateTimeOffset date:
                    return date.ToString("o", CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public async Task<string> CheckAuth(string user, Guid? userId = null, Guid? salaoId = null)
        {
            var model = new CreateTokenRequest
            {
                UserName = user,
                UserId = userId,
                SpaceId = salaoId,
                SecretKey = _configuration["MicroServices:SecretKey"]
            };
            var response = await _requestMicroServicesHelper.ExecuteMsPostRequest<string>(
                RequestMicroServicesHelper.MicroServiceRequest.Authentication, null, MSConnectionsEndpoints.AuthenticationService.CreateToken(), model, null);

            // A response with any error fails the whole call, and the error values are joined by
            // commas in the message.
            if (response.errors.Any())
                throw new Exception(string.Join(", ", response.errors.Select(e => e.value)));

            return response.result;
        }
    }
}
