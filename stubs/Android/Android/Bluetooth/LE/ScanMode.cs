// Stand-in for Android.Bluetooth.LE.ScanMode.
namespace Android.Bluetooth.LE
{
	public enum ScanMode
	{
		LowPower = 0,
		Balanced = 1,
		LowLatency = 2,
	}
}
