// Stand-in for Android.Webkit.ClientError: why a page failed to load.
namespace Android.Webkit
{
	public enum ClientError
	{
		Unknown = -1,
		HostLookup = -2,
	}
}
