// Stand-in for Java.Lang.Ref.WeakReference: a Java weak reference, passed through binding signatures.
using System;
using Android.Runtime;

namespace Java.Lang.Ref
{
	public class WeakReference : Java.Lang.Object
	{
		protected WeakReference(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
