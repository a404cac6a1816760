/*
 * Sends TreatActionsVisitsRequest models to the worker service, using the same steps as the
 * voucher connections. It takes the "authorization" header or falls back to CheckAuth for salaoId,
 * POSTs the model to MSConnectionsEndpoints.Worker.TreatVisits(), and throws one Exception joining
 * any response errors with ", ". It then returns the result after Convert.ChangeType.
 */
using MicroServicesConnections.Helpers;
using MicroServicesConnections.MicroServices.Response;
using MicroServicesConnections.MicroServices.Worker;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static MicroServicesConnections.Helpers.RequestMicroServicesHelper;

namespace MicroServicesConnections.MicroServices.Connections
{
    public class WorkerMsConnection : IWorkerMsConnection
    {
        private readonly IBaseMsConnections _baseMsConnections;
        private readonly IRequestMicroServicesHelper _requestMicroServicesHelper;

        #region :: Ctor ::
        public WorkerMsConnection(IBaseMsConnections baseMsConnections, IRequestMicroServicesHelper requestMicroServicesHelper)
        {
            _baseMsConnections = baseMsConnections;
            _requestMicroServicesHelper = requestMicroServicesHelper;
        }
        #endregion :: Ctor ::

        public async Task<T> TreatVisits<T>(TreatActionsVisitsRequest model, Guid salaoId, List<Tuple<string, string>> headers)
        {
            // The header lookup is case-sensitive, so only a header named exactly "authorization"
            // supplies the token; otherwise CheckAuth provides one.
            string token = "";
            if (headers != null)
                token = headers.FirstOrDefault(c => c.Item1 == "authorization")?.Item2;

            if (string.IsNullOrEmpty(token))
                token = await _baseMsConnections.CheckAuth("bookin", null, salaoId);


            // A null endpoint becomes an empty URL through ??.
            string url = (MSConnectionsEndpoints.Worker.TreatVisits()) ?? "";

            MSResponse<T> response = await _requestMicroServicesHelper.ExecuteMsPostRequest<T>(MicroServiceRequest.Worker, headers, url, model, token);

            if (response != null && response.errors.Any())
            {
                throw new Exception(String.Join(", ", response.errors.Select(e => e.value)));
            }
            try
            {
                return (T)Convert.ChangeType(response.result, typeof(T));
            }
            catch (InvalidCastException ex)
            {
                // Handle the case where the conversion is not possible
                Console.WriteLine("Error: " + ex.Message);
            }
            // Reached after an InvalidCastException has been written to the console; the result is
            // returned unconverted.
            return response.result;
        }

    }
}
