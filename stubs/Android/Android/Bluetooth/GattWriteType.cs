// Stand-in for Android.Bluetooth.GattWriteType.
namespace Android.Bluetooth
{
	public enum GattWriteType
	{
		NoResponse = 1,
	}
}
