// Stand-in for Android.Bluetooth.BluetoothManager: gives the phone's one adapter.
namespace Android.Bluetooth
{
	public sealed class BluetoothManager : Java.Lang.Object
	{
		public BluetoothAdapter Adapter { get { return BluetoothAdapter.DefaultAdapter; } }
	}
}
