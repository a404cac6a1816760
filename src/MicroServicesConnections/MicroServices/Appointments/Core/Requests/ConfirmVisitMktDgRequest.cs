/*
 * Identifies an appointment by marcacaoId and salaoId, and carries modifiedBy and a
 * confirmaVisitaMktDg value that defaults to false.
 */
using System;

namespace MicroServicesConnections.MicroServices.Appointments.Core.Requests
{
    public class ConfirmVisitMktDgRequest
    {
        public Guid marcacaoId { get; set; }
        public Guid salaoId { get; set; }
        public bool confirmaVisitaMktDg { get; set; }
        public string modifiedBy { get; set; }
    }
}
