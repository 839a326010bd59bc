// Stand-in for Android.Bluetooth.BluetoothTransports.
namespace Android.Bluetooth
{
	public enum BluetoothTransports
	{
		Le = 2,
	}
}
