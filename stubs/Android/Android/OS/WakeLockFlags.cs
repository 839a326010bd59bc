// Stand-in for Android.OS.WakeLockFlags.
using System;

namespace Android.OS
{
	[Flags]
	public enum WakeLockFlags
	{
		Partial = 0x1,
		ScreenBright = 0xa,
	}
}
