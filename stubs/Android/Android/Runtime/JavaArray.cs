// Stand-in for Android.Runtime.JavaArray<T>: converts between a Java array handle and IList<T> (no Java VM here, so only null converts).
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
	public class JavaArray<T>
	{
		public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : throw JNIEnv.NoJavaVm("Java array");
		}

		public static IntPtr ToLocalJniHandle(IList<T> value)
		{
			return value == null ? IntPtr.Zero : throw JNIEnv.NoJavaVm("Java array");
		}
	}
}
