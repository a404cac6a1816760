/*
 * A Client row extended with a long numRowsFinal count.
 */
namespace MicroServicesConnections.MicroServices.Clientes.Response
{
    public class GetAllClientsResponse: Client
    {
        public long numRowsFinal { get; set; }
    }
}
