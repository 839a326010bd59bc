// Stand-in for Android.Runtime.JavaList<T>: converts between a Java list handle and IList<T> (no Java VM here, so only null converts).
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public class JavaList<T>
	{
		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : throw JNIEnv.NoJavaVm("java.util.List");
		}

		public static IntPtr ToLocalJniHandle(IList<T> items)
		{
			return items == null ? IntPtr.Zero : throw JNIEnv.NoJavaVm("java.util.List");
		}
	}
}
