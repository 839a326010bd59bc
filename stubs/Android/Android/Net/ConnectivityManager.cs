// Stand-in for Android.Net.ConnectivityManager: the phone is on one Wi-Fi network (the host's own connection).
namespace Android.Net
{
	public sealed class ConnectivityManager : Java.Lang.Object
	{
		static readonly Network wifi = new Network();

		public Network ActiveNetwork { get { return wifi; } }

		public NetworkCapabilities GetNetworkCapabilities(Network network) { return network == wifi ? new NetworkCapabilities(TransportType.Wifi) : null; }
	}
}
