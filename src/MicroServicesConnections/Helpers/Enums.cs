/*
 * Nests an enum inside an otherwise empty class, giving its four members explicit integer codes
 * from 1 to 4.
 */
namespace MicroServicesConnections.Helpers
{
    public class Enums
    {
        public Enums() { }
        public enum MsVouchers_SaldoGivenBy
        {
            Teste = 1,
            Campaign = 2,
            Space = 3,
            Appointment = 4

        }
    }
}
