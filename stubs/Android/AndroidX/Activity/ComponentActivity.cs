// Stand-in for AndroidX.Activity.ComponentActivity: the AndroidX activity base (adds nothing of its own here).
using System;

namespace AndroidX.Activity
{
	public class ComponentActivity : Android.App.Activity
	{
		public ComponentActivity() { }

		protected ComponentActivity(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
