// Stand-in for Android.Bluetooth.GattStatus.
namespace Android.Bluetooth
{
	public enum GattStatus
	{
		Success = 0,
	}
}
