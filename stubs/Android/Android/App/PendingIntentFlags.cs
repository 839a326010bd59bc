// Stand-in for Android.App.PendingIntentFlags.
using System;

namespace Android.App
{
	/// <summary>
	/// Only two of Android's flags; Immutable, OneShot, NoCreate and CancelCurrent are absent.
	/// </summary>
	[Flags]
	public enum PendingIntentFlags
	{
		Mutable = 0x02000000,
		UpdateCurrent = 0x08000000,
	}
}
