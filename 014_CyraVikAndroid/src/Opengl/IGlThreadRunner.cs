/*
 * Declares the C# side of a Java interface registered as ly/elbero/android/opengl/GlThreadRunner,
 * so C# code can hold and call a Java object of that type or supply its own implementation. The
 * interface-level Register names IGlThreadRunnerInvoker as the type that wraps a Java instance.
 * Each member's Register pairs a Java method name and JNI descriptor with a handler-getter name on
 * that invoker, used for calls that arrive from Java. The members are three read-only queries and
 * five void calls: freeMemory, queueRebound, two queueDestroy overloads (the second adds a
 * boolean) and runWithGlContext. The GlObject parameters are not nullable, while the IRunnable
 * passed to RunWithGlContext is annotated as accepting null.
 */
using Android.Runtime;

namespace CyraVik.Android.Opengl
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.opengl']/interface[@name='GlThreadRunner']"
	[Register("ly/elbero/android/opengl/GlThreadRunner", "", "CyraVik.Android.Opengl.IGlThreadRunnerInvoker")]
	public interface IGlThreadRunner : IJavaObject
	{
		/// <summary>
		/// Getter-only: the Register binds it to the Java method getGlIsDead with descriptor ()Z,
		/// so the Java boolean arrives as a C# bool and an implementation supplies only a get
		/// accessor.
		/// </summary>
		bool GlIsDead {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl']/interface[@name='GlThreadRunner']/method[@name='getGlIsDead' and count(parameter)=0]"
			[Register ("getGlIsDead", "()Z", "GetGetGlIsDeadHandler:CyraVik.Android.Opengl.IGlThreadRunnerInvoker, xamarin.cyravik.android.sdk.core")]
			get;
		}

		/// <summary>
		/// Declared apart from GlIsDead with its own Java getter, getGlIsAlive, also ()Z. Nothing
		/// in this interface ties the two values together, so each implementation reports them
		/// independently.
		/// </summary>
		bool GlIsAlive {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl']/interface[@name='GlThreadRunner']/method[@name='getGlIsAlive' and count(parameter)=0]"
			[Register ("getGlIsAlive", "()Z", "GetGetGlIsAliveHandler:CyraVik.Android.Opengl.IGlThreadRunnerInvoker, xamarin.cyravik.android.sdk.core")]
			get;
		}

		/// <summary>
		/// Maps to getEglContext with descriptor ()Ljavax/microedition/khronos/egl/EGLContext;,
		/// which returns an object reference. The nullable annotation allows null, so callers must
		/// handle a missing context before using it.
		/// </summary>
		Javax.Microedition.Khronos.Egl.EGLContext? EglContext {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl']/interface[@name='GlThreadRunner']/method[@name='getEglContext' and count(parameter)=0]"
			[Register ("getEglContext", "()Ljavax/microedition/khronos/egl/EGLContext;", "GetGetEglContextHandler:CyraVik.Android.Opengl.IGlThreadRunnerInvoker, xamarin.cyravik.android.sdk.core")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl']/interface[@name='GlThreadRunner']/method[@name='freeMemory' and count(parameter)=0]"
		[Register ("freeMemory", "()V", "GetFreeMemoryHandler:CyraVik.Android.Opengl.IGlThreadRunnerInvoker, xamarin.cyravik.android.sdk.core")]
		void FreeMemory ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl']/interface[@name='GlThreadRunner']/method[@name='queueRebound' and count(parameter)=1 and parameter[1][@type='cyravik.android.opengl.canvas.GlObject']]"
		[Register ("queueRebound", "(Lly/elbero/android/opengl/canvas/GlObject;)V", "GetQueueRebound_Lly_elbero_android_opengl_canvas_GlObject_Handler:CyraVik.Android.Opengl.IGlThreadRunnerInvoker, xamarin.cyravik.android.sdk.core")]
		void QueueRebound (CyraVik.Android.Opengl.Canvas.GlObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl']/interface[@name='GlThreadRunner']/method[@name='queueDestroy' and count(parameter)=1 and parameter[1][@type='cyravik.android.opengl.canvas.GlObject']]"
		[Register ("queueDestroy", "(Lly/elbero/android/opengl/canvas/GlObject;)V", "GetQueueDestroy_Lly_elbero_android_opengl_canvas_GlObject_Handler:CyraVik.Android.Opengl.IGlThreadRunnerInvoker, xamarin.cyravik.android.sdk.core")]
		void QueueDestroy (CyraVik.Android.Opengl.Canvas.GlObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl']/interface[@name='GlThreadRunner']/method[@name='queueDestroy' and count(parameter)=2 and parameter[1][@type='cyravik.android.opengl.canvas.GlObject'] and parameter[2][@type='boolean']]"
		[Register ("queueDestroy", "(Lly/elbero/android/opengl/canvas/GlObject;Z)V", "GetQueueDestroy_Lly_elbero_android_opengl_canvas_GlObject_ZHandler:CyraVik.Android.Opengl.IGlThreadRunnerInvoker, xamarin.cyravik.android.sdk.core")]
		void QueueDestroy (CyraVik.Android.Opengl.Canvas.GlObject p0, bool p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl']/interface[@name='GlThreadRunner']/method[@name='runWithGlContext' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register ("runWithGlContext", "(Ljava/lang/Runnable;)V", "GetRunWithGlContext_Ljava_lang_Runnable_Handler:CyraVik.Android.Opengl.IGlThreadRunnerInvoker, xamarin.cyravik.android.sdk.core")]
		void RunWithGlContext (Java.Lang.IRunnable? p0);
	}
}
