/*
 * Builds and starts the StandIn web app once for the test collection. It then points every
 * MicroServiceRequest entry of an in-memory configuration at that app and creates RequestHelper
 * and BaseConnections from the configuration. Configure reads the app's bound URL, so it works
 * only after StartAsync.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Connections;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace MicroServicesConnections.Tests
{
    // Starts the microservices' stand-in on a free loopback port and joins the library to it as a back end does.
    public class StandInFixture : IAsyncLifetime
    {
        public const string SecretKey = "tests-secret";
        private WebApplication _standIn;

        public RequestMicroServicesHelper RequestHelper { get; private set; }
        public BaseMsConnections BaseConnections { get; private set; }

        public async Task InitializeAsync()
        {
            // Port 0 lets the system pick a free port. The single URL passed here is the one that
            // Urls.Single() reads later.
            _standIn = StandIn.Build(new[] { "--urls", "http://127.0.0.1:0", "--SecretKey", SecretKey });
            await _standIn.StartAsync();
            var configuration = Configure(SecretKey);
            RequestHelper = new RequestMicroServicesHelper(configuration);
            BaseConnections = new BaseMsConnections(configuration, RequestHelper);
        }

        public IConfiguration Configure(string secretKey)
        {
            var settings = Enum.GetNames<RequestMicroServicesHelper.MicroServiceRequest>()
                .ToDictionary(service => $"MicroServices:{service}", service => $"{_standIn.Urls.Single()}/{service}/");
            settings["MicroServices:SecretKey"] = secretKey;
            return new ConfigurationBuilder().AddInMemoryCollection(settings).Build();
        }

        public Task DisposeAsync() => _standIn.StopAsync();
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }
}
