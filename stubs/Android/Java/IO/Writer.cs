// Stand-in for Java.IO.Writer: a Java character writer, passed through binding signatures.
using System;
using Android.Runtime;

namespace Java.IO
{
	public class Writer : Java.Lang.Object
	{
		protected Writer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
