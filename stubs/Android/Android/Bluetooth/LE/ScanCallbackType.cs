// Stand-in for Android.Bluetooth.LE.ScanCallbackType.
namespace Android.Bluetooth.LE
{
	public enum ScanCallbackType
	{
		AllMatches = 1,
	}
}
