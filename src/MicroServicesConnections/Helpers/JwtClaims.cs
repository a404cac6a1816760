/*
 * Enum of two claim names, valued zero and one in declaration order.
 */
namespace MicroServicesConnections.Helpers
{
    public enum JwtClaims
    {
        bookin,
        welbetix
    }
}
