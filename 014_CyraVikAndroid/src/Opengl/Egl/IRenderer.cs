using Android.Runtime;

namespace CyraVik.Android.Opengl.Egl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.opengl.egl']/interface[@name='Renderer']"
	[Register("ly/elbero/android/opengl/egl/Renderer", "", "CyraVik.Android.Opengl.Egl.IRendererInvoker")]
	public interface IRenderer : IJavaObject
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.egl']/interface[@name='Renderer']/method[@name='onSurfaceCreated' and count(parameter)=1 and parameter[1][@type='javax.microedition.khronos.egl.EGLConfig']]"
		[Register ("onSurfaceCreated", "(Ljavax/microedition/khronos/egl/EGLConfig;)V", "GetOnSurfaceCreated_Ljavax_microedition_khronos_egl_EGLConfig_Handler:CyraVik.Android.Opengl.Egl.IRendererInvoker, xamarin.cyravik.android.sdk.core")]
		void OnSurfaceCreated (Javax.Microedition.Khronos.Egl.EGLConfig? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.egl']/interface[@name='Renderer']/method[@name='onDrawFrame' and count(parameter)=0]"
		[Register ("onDrawFrame", "()V", "GetOnDrawFrameHandler:CyraVik.Android.Opengl.Egl.IRendererInvoker, xamarin.cyravik.android.sdk.core")]
		void OnDrawFrame ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.egl']/interface[@name='Renderer']/method[@name='onSurfaceChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onSurfaceChanged", "(II)V", "GetOnSurfaceChanged_IIHandler:CyraVik.Android.Opengl.Egl.IRendererInvoker, xamarin.cyravik.android.sdk.core")]
		void OnSurfaceChanged (int p0, int p1);
	}
}
