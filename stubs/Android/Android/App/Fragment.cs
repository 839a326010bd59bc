// Stand-in for Android.App.Fragment: the platform fragment, passed through binding signatures.
using System;
using Android.Runtime;

namespace Android.App
{
	public class Fragment : Java.Lang.Object
	{
		protected Fragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
