// Stand-in for Android.OS.SystemClock.
namespace Android.OS
{
	public static class SystemClock
	{
		/// <summary>Milliseconds since the machine started.</summary>
		public static long UptimeMillis() { return System.Environment.TickCount64; }
	}
}
