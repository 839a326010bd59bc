// Stand-in for Android.Runtime.JNINativeWrapper: wraps a managed callback before it is handed to Java.
using System;

namespace Android.Runtime
{
	public static class JNINativeWrapper
	{
		public static Delegate CreateDelegate(Delegate dlg) { return dlg; }
	}
}
