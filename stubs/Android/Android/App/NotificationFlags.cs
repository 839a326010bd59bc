// Stand-in for Android.App.NotificationFlags.
using System;

namespace Android.App
{
	[Flags]
	public enum NotificationFlags
	{
		OngoingEvent = 0x2,
		AutoCancel = 0x10,
	}
}
