// Stand-in for Android.Widget.ToggleButton: an on/off button (subclassed by the bindings).
using System;
using Android.Content;

namespace Android.Widget
{
	public class ToggleButton : CompoundButton
	{
		public ToggleButton(Context context) : base(context) { }

		public ToggleButton(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		protected ToggleButton(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
