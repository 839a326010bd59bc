// Stand-in for Android.Bluetooth.LE.ScanFailure.
namespace Android.Bluetooth.LE
{
	public enum ScanFailure
	{
		AlreadyStarted = 1,
	}
}
