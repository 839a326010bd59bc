// Stand-in for Android.Runtime.JavaDictionary and JavaDictionary<K, V>: convert between a Java map handle and a dictionary (no Java VM here, so only null converts).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime
{
	public class JavaDictionary
	{
		public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : throw JNIEnv.NoJavaVm("java.util.Map");
		}

		public static IntPtr ToLocalJniHandle(IDictionary dictionary)
		{
			return dictionary == null ? IntPtr.Zero : throw JNIEnv.NoJavaVm("java.util.Map");
		}
	}

	public class JavaDictionary<K, V>
	{
		public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : throw JNIEnv.NoJavaVm("java.util.Map");
		}

		public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
		{
			return dictionary == null ? IntPtr.Zero : throw JNIEnv.NoJavaVm("java.util.Map");
		}
	}
}
