/*
 * Declares one asynchronous visit-processing call taking a TreatActionsVisitsRequest, a salon Guid
 * and headers, and returning a caller-chosen T.
 */
using MicroServicesConnections.MicroServices.Worker;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MicroServicesConnections.MicroServices.Connections
{
    public interface IWorkerMsConnection
    {
        Task<T> TreatVisits<T>(TreatActionsVisitsRequest model, Guid salaoId, List<Tuple<string, string>> headers);
    }
}
