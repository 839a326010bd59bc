/*
 * Device types coded 1 to 5; 0 is the unknown default.
 */
namespace com.torverio.mobile
{
    public enum enumRenronixType
    {
        kvsUnknown = 0,
        ktFinder = 1,
        ktVita = 2,
        ktEVO = 3,
        ktCAT = 4,
        ktDOG = 5
    }
}
