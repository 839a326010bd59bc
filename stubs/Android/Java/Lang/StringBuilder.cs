// Stand-in for Java.Lang.StringBuilder: a Java string builder, named by the bindings only.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class StringBuilder : Object
	{
		protected StringBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
