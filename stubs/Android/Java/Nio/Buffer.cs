// Stand-in for Java.Nio.Buffer: a Java NIO buffer, passed through binding signatures.
using System;
using Android.Runtime;

namespace Java.Nio
{
	public class Buffer : Java.Lang.Object
	{
		protected Buffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
