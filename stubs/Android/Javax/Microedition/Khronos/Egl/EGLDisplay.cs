// Stand-in for Javax.Microedition.Khronos.Egl.EGLDisplay: an EGL display, passed through binding signatures.
using System;
using Android.Runtime;

namespace Javax.Microedition.Khronos.Egl
{
	public class EGLDisplay : Java.Lang.Object
	{
		protected EGLDisplay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
