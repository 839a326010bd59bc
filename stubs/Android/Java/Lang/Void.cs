// Stand-in for Java.Lang.Void: the Java placeholder for "no value", returned through binding signatures.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public sealed class Void : Object
	{
		internal Void(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
