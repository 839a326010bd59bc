// Stand-in for Android.Widget.Button: a clickable TextView.
using System;
using Android.Content;

namespace Android.Widget
{
	public class Button : TextView
	{
		public Button(Context context) : base(context) { Clickable = true; Focusable = true; }

		/// <summary>
		/// The attributes are ignored, unlike Android, which applies them.
		/// </summary>
		public Button(Context context, Android.Util.IAttributeSet attrs) : this(context) { }

		protected Button(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
