// Stand-in for Javax.Microedition.Khronos.Egl.EGLConfig: an EGL frame buffer configuration, passed through binding signatures.
using System;
using Android.Runtime;

namespace Javax.Microedition.Khronos.Egl
{
	public class EGLConfig : Java.Lang.Object
	{
		protected EGLConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
