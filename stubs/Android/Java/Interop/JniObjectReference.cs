// Stand-in for Java.Interop.JniObjectReference: a JNI reference, here only its handle value.
using System;

namespace Java.Interop
{
	public struct JniObjectReference
	{
		public IntPtr Handle { get; private set; }

		public JniObjectReference(IntPtr handle) : this() { Handle = handle; }

		public bool IsValid { get { return Handle != IntPtr.Zero; } }
	}
}
