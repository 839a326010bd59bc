// Stand-in for Android.Runtime.IJavaObject: anything backed by a Java peer handle.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}
}
