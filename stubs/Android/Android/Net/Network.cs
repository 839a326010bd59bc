// Stand-in for Android.Net.Network: a network the phone is on.
namespace Android.Net
{
	public sealed class Network : Java.Lang.Object
	{
		internal Network() { }
	}
}
