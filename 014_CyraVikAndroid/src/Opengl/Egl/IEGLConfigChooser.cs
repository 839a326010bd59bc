using Android.Runtime;

namespace CyraVik.Android.Opengl.Egl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.opengl.egl']/interface[@name='EGLConfigChooser']"
	[Register("ly/elbero/android/opengl/egl/EGLConfigChooser", "", "CyraVik.Android.Opengl.Egl.IEGLConfigChooserInvoker")]
	public interface IEGLConfigChooser : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.egl']/interface[@name='EGLConfigChooser']/method[@name='chooseConfig' and count(parameter)=2 and parameter[1][@type='javax.microedition.khronos.egl.EGL10'] and parameter[2][@type='javax.microedition.khronos.egl.EGLDisplay']]"
		[Register ("chooseConfig", "(Ljavax/microedition/khronos/egl/EGL10;Ljavax/microedition/khronos/egl/EGLDisplay;)Ljavax/microedition/khronos/egl/EGLConfig;", "GetChooseConfig_Ljavax_microedition_khronos_egl_EGL10_Ljavax_microedition_khronos_egl_EGLDisplay_Handler:CyraVik.Android.Opengl.Egl.IEGLConfigChooserInvoker, xamarin.cyravik.android.sdk.core")]
		Javax.Microedition.Khronos.Egl.EGLConfig? ChooseConfig (Javax.Microedition.Khronos.Egl.IEGL10? p0, Javax.Microedition.Khronos.Egl.EGLDisplay? p1);
	}
}
