// Stand-in for Android.Bluetooth.LE.BluetoothLeAdvertiser.
namespace Android.Bluetooth.LE
{
	/// <summary>
	/// Lacks Android's StartAdvertising and StopAdvertising.
	/// </summary>
	public sealed class BluetoothLeAdvertiser : Java.Lang.Object
	{
		internal BluetoothLeAdvertiser() { }
	}
}
