/*
 * Localization technology codes; BLE is 9, which leaves 4 to 8 unnamed.
 */
namespace com.torverio.mobile
{
    public enum enumLocalizationTecnology
    {
        ltOther = 0,
        ltLBS = 1,
        ltWIFI = 2,
        ltGPS = 3,
        ltBLE = 9
    }
}
