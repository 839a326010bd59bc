// Stand-in for Android.Bluetooth.ProfileState: a connection's state.
namespace Android.Bluetooth
{
	public enum ProfileState
	{
		Disconnected = 0,
		Connecting = 1,
		Connected = 2,
		Disconnecting = 3,
	}
}
