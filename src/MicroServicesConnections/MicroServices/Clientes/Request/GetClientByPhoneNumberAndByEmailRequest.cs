/*
 * Query combining indicativo, phoneNumber and email strings with the base client options.
 */
namespace MicroServicesConnections.MicroServices.Clientes.Request
{
    public class GetClientByPhoneNumberAndByEmailRequest: GetClientBase
    {
        public string indicativo { get; set; }
        public string phoneNumber { get; set; }
        public string email { get; set; }
    }
}
