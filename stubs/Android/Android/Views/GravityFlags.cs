// Stand-in for Android.Views.GravityFlags: where content sits in its box.
using System;

namespace Android.Views
{
	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		CenterHorizontal = 1,
		Left = 3,
		Right = 5,
		CenterVertical = 16,
		Top = 48,
		Bottom = 80,
		Center = 17,
		Start = 8388611,
		End = 8388613,
	}
}
