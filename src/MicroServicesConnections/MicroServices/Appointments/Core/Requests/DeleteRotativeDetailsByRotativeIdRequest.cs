/*
 * Targets rotative detail lines through marcacaoRotativaId and spaceId; it carries no deleting
 * user.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class DeleteRotativeDetailsByRotativeIdRequest
    {
        public Guid marcacaoRotativaId { get; set; }
        public Guid spaceId { get; set; }
    }
}
