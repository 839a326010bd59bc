// Stand-in for Java.IO.Reader: a Java character reader, passed through binding signatures.
using System;
using Android.Runtime;

namespace Java.IO
{
	public class Reader : Java.Lang.Object
	{
		protected Reader(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
