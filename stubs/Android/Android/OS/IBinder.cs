// Stand-in for Android.OS.IBinder: what a bound service hands its clients.
using Android.Runtime;

namespace Android.OS
{
	public interface IBinder : IJavaObject
	{
	}
}
