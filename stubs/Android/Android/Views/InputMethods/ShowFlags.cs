// Stand-in for Android.Views.InputMethods.ShowFlags: how the keyboard is asked to show.
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum ShowFlags
	{
		Forced = 2,
	}
}
