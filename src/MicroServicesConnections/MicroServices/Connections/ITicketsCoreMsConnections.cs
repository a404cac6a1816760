/*
 * Declares asynchronous ticket operations: listing today's tickets, reading ticket configuration,
 * notifying a ticket and calling the next one. None takes a salon Guid. Results are a
 * caller-chosen T.
 */
using MicroServicesConnections.MicroServices.Tickets.Request;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface ITicketsCoreMsConnections
    {
        Task<T> GetListTodayTickets<T>(GetListTodayTicketsRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// The request type is written with its namespace because TicketConfig.Request is not
        /// imported here.
        /// </summary>
        Task<T> GetTicketConfig<T>(MicroServices.TicketConfig.Request.GetTicketConfigRequest model, List<Tuple<string, string>> headers);
        Task<T> NotifyTicket<T>(NotifyTicketRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// Uses MarkNextTicketAsCalledRequest, distinct from MarkTicketAsCalledRequest in
        /// ITicketsMsConnections.
        /// </summary>
        Task<T> CallNextTicket<T>(MarkNextTicketAsCalledRequest model, List<Tuple<string, string>> headers);
    }
}
