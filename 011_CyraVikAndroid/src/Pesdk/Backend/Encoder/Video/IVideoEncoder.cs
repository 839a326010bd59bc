/*
 * Presents a Java video encoder interface to C#: a read-only fast-trim flag, frame submission with
 * a texture and a long timestamp, enable, disable and finalize. Each member's Register attribute
 * gives the Java method name, its JNI signature, and a handler method on IVideoEncoderInvoker in
 * the named assembly. The invoker type named on the interface is what wraps Java objects that
 * implement it. Implementations must also be Java peers, because the interface extends IJavaObject
 * and IJavaPeerable.
 */
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Encoder.Video {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/interface[@name='VideoEncoder']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/encoder/video/VideoEncoder", "", "CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoderInvoker")]
	public interface IVideoEncoder : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The getter maps to getFastTrimMode, whose signature "()Z" takes no arguments and returns
		/// a boolean. C# offers no setter.
		/// </summary>
		bool FastTrimMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/interface[@name='VideoEncoder']/method[@name='getFastTrimMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFastTrimMode", "()Z", "GetGetFastTrimModeHandler:CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoderInvoker, xamarin.cyravik.android.sdk.operation.video-core")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/interface[@name='VideoEncoder']/method[@name='addFrame' and count(parameter)=2 and parameter[1][@type='cyravik.android.opengl.textures.GlTexture'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("addFrame", "(Lly/elbero/android/opengl/textures/GlTexture;J)V", "GetAddFrame_Lly_elbero_android_opengl_textures_GlTexture_JHandler:CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoderInvoker, xamarin.cyravik.android.sdk.operation.video-core")]
		void AddFrame (global::CyraVik.Android.Opengl.Textures.GlTexture? texture, long presentationTimeNanoseconds);

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/interface[@name='VideoEncoder']/method[@name='disable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disable", "()V", "GetDisableHandler:CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoderInvoker, xamarin.cyravik.android.sdk.operation.video-core")]
		void Disable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/interface[@name='VideoEncoder']/method[@name='enable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enable", "()V", "GetEnableHandler:CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoderInvoker, xamarin.cyravik.android.sdk.operation.video-core")]
		void Enable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/interface[@name='VideoEncoder']/method[@name='finalizeVideo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("finalizeVideo", "()V", "GetFinalizeVideoHandler:CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoderInvoker, xamarin.cyravik.android.sdk.operation.video-core")]
		void FinalizeVideo ();

	}
}
