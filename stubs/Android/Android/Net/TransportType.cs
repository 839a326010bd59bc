// Stand-in for Android.Net.TransportType.
namespace Android.Net
{
	public enum TransportType
	{
		Cellular = 0,
		Wifi = 1,
		Ethernet = 3,
	}
}
