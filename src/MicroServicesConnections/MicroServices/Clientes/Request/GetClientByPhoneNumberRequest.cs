/*
 * Phone query by indicativo and phoneNumber strings with base options.
 */
namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientByPhoneNumberRequest: GetClientBase
    {
        public string indicativo { get; set; }
        public string phoneNumber { get; set; }
    }
}
