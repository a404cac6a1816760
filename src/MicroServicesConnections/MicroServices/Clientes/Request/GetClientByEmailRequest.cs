/*
 * Looks up clients by an email string plus the base options.
 */
namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientByEmailRequest: GetClientBase
    {
        public string email { get; set; }
    }
}
