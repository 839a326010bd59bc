// Stand-in for Android.Content.IServiceConnection: hears a bound service connect and disconnect.
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	public interface IServiceConnection : IJavaObject
	{
		void OnServiceConnected(ComponentName name, IBinder service);

		void OnServiceDisconnected(ComponentName name);
	}
}
