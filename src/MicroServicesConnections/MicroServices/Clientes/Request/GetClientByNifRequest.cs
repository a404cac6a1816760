/*
 * Query for clients by a nif string plus the base options.
 */
namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientByNifRequest : GetClientBase
    {
        public string nif { get; set; }
    }
}
