/*
 * QR tag payment state: 0 unpaid, 1 paid.
 */
namespace com.torverio.mobile
{
    public enum enumQRTagPaymentState
    {
        Unpaid = 0,
        Paid = 1
    }
}
