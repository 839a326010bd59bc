// Stand-in for Java.Lang.RuntimeException.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class RuntimeException : Exception
	{
		public RuntimeException() { }

		public RuntimeException(string message) : base(message) { }

		public RuntimeException(string message, Throwable cause) : base(message, cause) { }

		protected RuntimeException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
