// Stand-in for Android.Runtime.OutputStreamAdapter: a Stream handed to Java as an OutputStream (no Java VM here, so only null converts).
using System;
using System.IO;

namespace Android.Runtime
{
	public class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle(Stream value)
		{
			return value == null ? IntPtr.Zero : throw JNIEnv.NoJavaVm("java.io.OutputStream");
		}
	}
}
