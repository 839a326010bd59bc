// Stand-in for Java.Nio.IntBuffer: a Java NIO int buffer, passed through binding signatures.
using System;
using Android.Runtime;

namespace Java.Nio
{
	public class IntBuffer : Buffer
	{
		protected IntBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
