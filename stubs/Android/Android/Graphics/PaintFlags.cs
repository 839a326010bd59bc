// Stand-in for Android.Graphics.PaintFlags: the flags a Paint is built with.
using System;

namespace Android.Graphics
{
	[Flags]
	public enum PaintFlags
	{
		AntiAlias = 1,
		FilterBitmap = 2,
		Dither = 4,
		UnderlineText = 8,
	}
}
