// Stand-in for Javax.Microedition.Khronos.Egl.IEGL10: the EGL 1.0 API, passed through binding signatures.
using Android.Runtime;

namespace Javax.Microedition.Khronos.Egl
{
	public interface IEGL10 : IJavaObject
	{
	}
}
