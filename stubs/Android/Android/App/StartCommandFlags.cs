// Stand-in for Android.App.StartCommandFlags.
using System;

namespace Android.App
{
	[Flags]
	public enum StartCommandFlags
	{
	}
}
