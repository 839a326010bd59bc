/*
 * Icons a WiFi safe place can show; Home is 0, the default.
 */
namespace com.torverio.mobile
{
	public enum SafePlaceWiFiIcons
	{
        Home,
        Mountain,
        Sea,
        Office
    }
}
