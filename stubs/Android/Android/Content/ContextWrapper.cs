// Stand-in for Android.Content.ContextWrapper: a Context that forwards to the application's.
using System;

namespace Android.Content
{
	public class ContextWrapper : Context
	{
		public ContextWrapper() { }

		public ContextWrapper(Context baseContext) { BaseContext = baseContext; }

		protected ContextWrapper(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Context BaseContext { get; private set; }
	}
}
