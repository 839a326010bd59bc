// Stand-in for Android.Views.MetaKeyStates: modifier keys held during an event.
using System;

namespace Android.Views
{
	[Flags]
	public enum MetaKeyStates
	{
		None = 0,
	}
}
