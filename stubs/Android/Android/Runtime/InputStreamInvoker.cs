// Stand-in for Android.Runtime.InputStreamInvoker: a Java InputStream handle seen as a Stream (no Java VM here, so only null converts).
using System;
using System.IO;

namespace Android.Runtime
{
	public class InputStreamInvoker
	{
		public static Stream FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : throw JNIEnv.NoJavaVm("java.io.InputStream");
		}
	}
}
