/*
 * Adds nothing to User, so it serialises exactly as a User does.
 */
namespace MicroServicesConnections.MicroServices.User.Response
{
    public class GetUserResponse : User
    { }
}
