// How a back end wires MicroServicesConnections and calls a microservice through it.
// Usage: dotnet run --project examples/TicketsExample [address] [secret key]
// (or MICROSERVICES_ADDRESS and MICROSERVICES_SECRETKEY; defaults: the stand-in's http://127.0.0.1:5080 and its key)
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Connections;
using MicroServicesConnections.MicroServices.Tickets;
using MicroServicesConnections.MicroServices.Tickets.Request;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;

// The first command-line argument wins, then the environment variable, then the local default;
// ElementAtOrDefault yields null when the argument is absent, which lets the chain fall through.
var address = args.ElementAtOrDefault(0) ?? Environment.GetEnvironmentVariable("MICROSERVICES_ADDRESS") ?? "http://127.0.0.1:5080";
var secretKey = args.ElementAtOrDefault(1) ?? Environment.GetEnvironmentVariable("MICROSERVICES_SECRETKEY") ?? "stand-in-secret";

// One key per MicroServiceRequest name, each pointing at that service's path under the address;
// TrimEnd means an address ending in a slash yields the same values as one without, such as the
// "/Authentication/" path for MicroServices:Authentication.
var settings = Enum.GetNames<RequestMicroServicesHelper.MicroServiceRequest>()
    .ToDictionary(service => $"MicroServices:{service}", service => $"{address.TrimEnd('/')}/{service}/");
// CheckAuth reads this key when it asks the authentication service for a token.
settings["MicroServices:SecretKey"] = secretKey;
IConfiguration configuration = new ConfigurationBuilder().AddInMemoryCollection(settings).Build();

// One helper instance is shared by both connection objects.
var requestHelper = new RequestMicroServicesHelper(configuration);
var baseConnections = new BaseMsConnections(configuration, requestHelper);
var tickets = new TicketsMsConnections(baseConnections, requestHelper);

// Kept in a variable so the second call names the same space as the first.
var spaceId = Guid.NewGuid();
var ticket = await tickets.GetTicketById<Ticket>(
    new GetTicketByIdRequest { spaceGroupId = Guid.NewGuid(), spaceId = spaceId, ticketId = Guid.NewGuid() }, new List<Tuple<string, string>>());
Console.WriteLine($"ticket {ticket.ticketId} of space {ticket.spaceId} in group {ticket.spaceGroupId}");

var added = await tickets.AddAppointmentTicket<bool>(
    new AddAppointmentTicketRequest { ticketId = ticket.ticketId, spaceId = spaceId, appointmentId = Guid.NewGuid() }, new List<Tuple<string, string>>());
Console.WriteLine(added);
