/*
 * Voucher filter kinds with explicit values 1 and 2, so the default value 0 matches no member.
 */
namespace MicroServicesConnections.MicroServices.Vouchers.Response
{
    public enum VouchersSpaceFilterInfoType
    {
        usage = 1,
        discount = 2,
    }
}
