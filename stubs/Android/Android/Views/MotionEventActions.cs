// Stand-in for Android.Views.MotionEventActions: what a touch event is.
using System;

namespace Android.Views
{
	[Flags]
	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		Outside = 4,
		PointerDown = 5,
		PointerUp = 6,
		Pointer2Down = 0x105,
		Pointer2Up = 0x106,
		PointerIndexShift = 8,
		Mask = 0xff,
		PointerIndexMask = 0xff00,
	}
}
