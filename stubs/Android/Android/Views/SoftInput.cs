// Stand-in for Android.Views.SoftInput: how a window reacts to the on-screen keyboard.
using System;

namespace Android.Views
{
	[Flags]
	public enum SoftInput
	{
		AdjustUnspecified = 0,
		AdjustResize = 16,
		AdjustPan = 32,
	}
}
