// Stand-in for Android.Content.PM.ForegroundService: foreground service types.
using System;

namespace Android.Content.PM
{
	[Flags]
	public enum ForegroundService
	{
		TypeConnectedDevice = 0x10,
	}
}
