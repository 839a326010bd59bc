/*
 * Microchip payment tiers: unpaid 0, basic 1, premium 2.
 */
namespace com.torverio.mobile
{
    public enum enumMicrochipPaymentState
    {
        Unpaid = 0,
        Basic = 1,
        Premium = 2
    }
}
