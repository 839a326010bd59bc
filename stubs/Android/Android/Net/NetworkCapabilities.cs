// Stand-in for Android.Net.NetworkCapabilities: the transports a network uses.
namespace Android.Net
{
	public sealed class NetworkCapabilities : Java.Lang.Object
	{
		readonly TransportType transport;

		internal NetworkCapabilities(TransportType transport) { this.transport = transport; }

		public bool HasTransport(TransportType transportType) { return transportType == transport; }
	}
}
