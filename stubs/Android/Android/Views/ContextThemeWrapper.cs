// Stand-in for Android.Views.ContextThemeWrapper: a ContextWrapper with a theme (no theme is applied here).
using System;
using Android.Content;

namespace Android.Views
{
	public class ContextThemeWrapper : ContextWrapper
	{
		public ContextThemeWrapper() { }

		protected ContextThemeWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
