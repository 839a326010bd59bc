// Stand-in for Java.Lang.Exception.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Exception : Throwable
	{
		public Exception() { }

		public Exception(string message) : base(message) { }

		public Exception(string message, Throwable cause) : base(message, cause) { }

		protected Exception(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
