// Stand-in for Android.Views.WindowManagerFlags: window flags.
using System;

namespace Android.Views
{
	[Flags]
	public enum WindowManagerFlags
	{
		Fullscreen = 0x400,
		TranslucentStatus = 0x4000000,
		DrawsSystemBarBackgrounds = unchecked((int)0x80000000),
	}
}
