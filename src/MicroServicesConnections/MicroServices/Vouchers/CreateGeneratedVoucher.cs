/*
 * Adds nothing to GeneratedVoucher and has identical fields as a separate type.
 */
namespace MicroServicesConnections.MicroServices.Vouchers
{
    public class CreateGeneratedVoucher : GeneratedVoucher
    {
    }
}
