// Stand-in for Android.Views.InputMethods.HideSoftInputFlags: how the keyboard is asked to hide.
using System;

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
	}
}
