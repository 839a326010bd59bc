// Stand-in for Android.Runtime.InputStreamAdapter: a Stream handed to Java as an InputStream (no Java VM here, so only null converts).
using System;
using System.IO;

namespace Android.Runtime
{
	public class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle(Stream value)
		{
			return value == null ? IntPtr.Zero : throw JNIEnv.NoJavaVm("java.io.InputStream");
		}
	}
}
