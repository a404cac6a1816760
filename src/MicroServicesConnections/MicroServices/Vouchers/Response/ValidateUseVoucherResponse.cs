/*
 * canUse is an int, not a bool, so it can hold more than two outcomes; discountGiven is a decimal
 * amount.
 */
namespace MicroServicesConnections.MicroServices.Vouchers.Response
{
    public class ValidateUseVoucherResponse
    {
        public int canUse { get; set; }
        public decimal discountGiven { get; set; }
    }
}
