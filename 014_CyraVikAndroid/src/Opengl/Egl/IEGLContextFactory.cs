using Android.Runtime;

namespace CyraVik.Android.Opengl.Egl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.opengl.egl']/interface[@name='EGLContextFactory']"
	[Register("ly/elbero/android/opengl/egl/EGLContextFactory", "", "CyraVik.Android.Opengl.Egl.IEGLContextFactoryInvoker")]
	public interface IEGLContextFactory : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.egl']/interface[@name='EGLContextFactory']/method[@name='createContext' and count(parameter)=3 and parameter[1][@type='javax.microedition.khronos.egl.EGL10'] and parameter[2][@type='javax.microedition.khronos.egl.EGLDisplay'] and parameter[3][@type='javax.microedition.khronos.egl.EGLConfig']]"
		[Register ("createContext", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLConfig;)Ljavax/microedition/khronos/egl/EGLContext;", "GetCreateContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLConfig_Handler:CyraVik.Android.Opengl.Egl.IEGLContextFactoryInvoker, xamarin.cyravik.android.sdk.core")]
		Javax.Microedition.Khronos.Egl.EGLContext? CreateContext (Javax.Microedition.Khronos.Egl.IEGL10? p0, Javax.Microedition.Khronos.Egl.EGLDisplay? p1, Javax.Microedition.Khronos.Egl.EGLConfig? p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.egl']/interface[@name='EGLContextFactory']/method[@name='destroyContext' and count(parameter)=3 and parameter[1][@type='javax.microedition.khronos.egl.EGL10'] and parameter[2][@type='javax.microedition.khronos.egl.EGLDisplay'] and parameter[3][@type='javax.microedition.khronos.egl.EGLContext']]"
		[Register ("destroyContext", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;Ljavax/microedition/khronos/egl/EGLContext;)V", "GetDestroyContext_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Ljavax_microedition_khronos_egl_EGLContext_Handler:CyraVik.Android.Opengl.Egl.IEGLContextFactoryInvoker, xamarin.cyravik.android.sdk.core")]
		void DestroyContext (Javax.Microedition.Khronos.Egl.IEGL10? p0, Javax.Microedition.Khronos.Egl.EGLDisplay? p1, Javax.Microedition.Khronos.Egl.EGLContext? p2);
	}
}
