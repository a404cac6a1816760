/*
 * Declares asynchronous operations for ticket numbers, appointment tickets, marking a ticket as
 * called, and reading or updating ticket status. None takes a salon Guid. Each returns a
 * caller-chosen T.
 */
using MicroServicesConnections.MicroServices.Tickets.Request;
using MicroServicesConnections.MicroServices.TicketsStatus;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface ITicketsMsConnections
    {
        Task<T> GetCurrentTicketNumber<T>(GetNextTicketNumberRequest model, List<Tuple<string, string>> headers);
        Task<T> AddAppointmentTicket<T>(AddAppointmentTicketRequest model, List<Tuple<string, string>> headers);
        Task<T> MarkTicketAsCalled<T>(MarkTicketAsCalledRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// GetTicketStatusRequest is namespace-qualified because only TicketsStatus, not its
        /// Request namespace, is imported.
        /// </summary>
        Task<T> GetTicketStatus<T>(TicketsStatus.Request.GetTicketStatusRequest model, List<Tuple<string, string>> headers);
        /// <summary>
        /// The update sends the TicketStatus entity itself rather than a request wrapper.
        /// </summary>
        Task<T> UpdateTicketStatus<T>(TicketStatus model, List<Tuple<string, string>> headers);

        Task<T> GetTicketById<T>(GetTicketByIdRequest model, List<Tuple<string, string>> headers);
    }
}
