// Stand-in for Javax.Microedition.Khronos.Egl.EGLContext: an EGL rendering context, passed through binding signatures.
using System;
using Android.Runtime;

namespace Javax.Microedition.Khronos.Egl
{
	public class EGLContext : Java.Lang.Object
	{
		protected EGLContext(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
