/*
 * Wraps a Java tile texture that holds an image or video source and controls its playback,
 * seeking, muting, time range, and frame-by-frame or stream modes from managed code. Every member
 * forwards synchronously to the Java method named in its lookup string through the static _members
 * table. There is no managed-side state, so Width, Height, the flags and
 * PresentationTimeInNanoseconds reflect the Java object at the moment of each read. Sources are
 * set through two SetSource overloads, one for images and one for video. Any order the Java side
 * requires among these calls is not checked here. Reference arguments are kept alive until their
 * call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Textures {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']"
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/textures/GlSourceTileTexture", DoNotGenerateAcw=true)]
	public sealed class GlSourceTileTexture : global::CyraVik.Android.Opengl.Canvas.GlObject {
		/// <summary>
		/// JNI class handle of the bound Java type, read from the static member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this type's member table so that members inherited from GlObject resolve against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base object compares against this Java class and the managed type below when
		/// choosing how to dispatch. Both are sourced from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. Ownership follows the transfer mode passed in.
		/// </summary>
		internal GlSourceTileTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Shared by every instance. The Java class name here is what all method lookups in this
		/// class resolve against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/textures/GlSourceTileTexture", typeof (GlSourceTileTexture));

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/constructor[@name='GlSourceTileTexture' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlSourceTileTexture () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer was bound during base construction, so no new Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocate, bind the handle, then run the Java no-argument constructor. This makes
				// the managed peer reachable before any Java constructor code runs.
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='hasSource' and count(parameter)=0]"
		public unsafe bool HasSource {
			[Register ("hasSource", "()Z", "")]
			get {
				try {
					 // Each flag and size getter makes its own nonvirtual JNI call. Several reads
					 // in a row can see different Java states if the object changes between them.
					 bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasSource.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='hasVideoSource' and count(parameter)=0]"
		public unsafe bool HasVideoSource {
			[Register ("hasVideoSource", "()Z", "")]
			get {
				try {
					 // Answered by the Java hasVideoSource method on each read, independently of
					 // HasSource.
					 bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasVideoSource.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='getHeight' and count(parameter)=0]"
		public unsafe int Height {
			[Register ("getHeight", "()I", "")]
			get {
				try {
					 // Zero or negative sizes pass through exactly as Java returns them.
					 int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHeight.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='isKeyFrame' and count(parameter)=0]"
		public unsafe bool IsKeyFrame {
			[Register ("isKeyFrame", "()Z", "")]
			get {
				try {
					 // Read fresh on each access. The Java object decides what counts as a key
					 // frame.
					 bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isKeyFrame.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='getPresentationTimeInNanoseconds' and count(parameter)=0]"
		public unsafe long PresentationTimeInNanoseconds {
			[Register ("getPresentationTimeInNanoseconds", "()J", "")]
			get {
				try {
					 // "()J" is a Java long, carried as a 64-bit C# long with no unit conversion.
					 long __ret = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getPresentationTimeInNanoseconds.()J", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='getWidth' and count(parameter)=0]"
		public unsafe int Width {
			[Register ("getWidth", "()I", "")]
			get {
				try {
					 // Width is read separately from Height, with one JNI call each.
					 int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getWidth.()I", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='onRelease' and count(parameter)=0]"
		[Register ("onRelease", "()V", "")]
		protected override unsafe void OnRelease ()
		{
			try {
				// Dispatched virtually on the Java object, so the release work runs in whatever
				// onRelease implementation that object has. Being protected, it cannot be called
				// by users of this type.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onRelease.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='pauseVideoAndAudio' and count(parameter)=0]"
		[Register ("pauseVideoAndAudio", "()V", "")]
		public unsafe void PauseVideoAndAudio ()
		{
			try {
				// Argument-free control calls pass null as the argument buffer. "()V" takes
				// nothing and returns nothing.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("pauseVideoAndAudio.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='seekStart' and count(parameter)=0]"
		[Register ("seekStart", "()V", "")]
		public unsafe void SeekStart ()
		{
			try {
				// SeekStart and SeekStop are separate calls. This wrapper does not pair them, so
				// any pairing the Java side expects is up to the caller.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("seekStart.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='seekStop' and count(parameter)=0]"
		[Register ("seekStop", "()V", "")]
		public unsafe void SeekStop ()
		{
			try {
				// Ends the seek begun by SeekStart, on the Java side only.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("seekStop.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)V", "")]
		public unsafe void SeekTo (long startAtUs)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long goes to Java unconverted. This parameter is named for microseconds
				// while the other time arguments in this class are named for nanoseconds, so the
				// caller must pass the unit the Java seekTo expects.
				__args [0] = new JniArgumentValue (startAtUs);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("seekTo.(J)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='setMuted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setMuted", "(Z)V", "")]
		public unsafe void SetMuted (bool isMuted)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# bool maps to the JNI "Z" slot of "(Z)V".
				__args [0] = new JniArgumentValue (isMuted);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMuted.(Z)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='setSource' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.ImageSource'] and parameter[2][@type='boolean']]"
		[Register ("setSource", "(Lly/elbero/android/pesdk/backend/decoder/ImageSource;Z)V", "")]
		public unsafe void SetSource (global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource source, bool isExport)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null source becomes a Java null. Because both overloads take a reference type
				// first, a bare null literal is ambiguous in C#; it needs a cast to pick the
				// ImageSource or VideoSource version.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (isExport);
				// The JNI signature, not the C# overload, selects which Java setSource runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSource.(Lly/elbero/android/pesdk/backend/decoder/ImageSource;Z)V", this, __args);
			} finally {
				// Keeps the source wrapper alive until Java has returned, since only its raw
				// handle was passed.
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='setSource' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.VideoSource'] and parameter[2][@type='boolean']]"
		[Register ("setSource", "(Lly/elbero/android/pesdk/backend/decoder/VideoSource;Z)V", "")]
		public unsafe void SetSource (global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource source, bool isExport)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Mirrors the ImageSource overload; only the parameter type in the signature
				// differs.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (isExport);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSource.(Lly/elbero/android/pesdk/backend/decoder/VideoSource;Z)V", this, __args);
			} finally {
				// Same keep-alive reason as the ImageSource overload.
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='setTimeRange' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("setTimeRange", "(JJ)V", "")]
		public unsafe void SetTimeRange (long minFrameTimeInNanoseconds, long maxFrameTimeInNanoseconds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Min then max, in that order. Nothing here checks that min does not exceed max,
				// so any ordering rule lives in Java.
				__args [0] = new JniArgumentValue (minFrameTimeInNanoseconds);
				__args [1] = new JniArgumentValue (maxFrameTimeInNanoseconds);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTimeRange.(JJ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='setVideoAndAudioFrame' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("setVideoAndAudioFrame", "(JZ)V", "")]
		public unsafe void SetVideoAndAudioFrame (long atNanosecond, bool isPlaying)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Frame time and playing flag go into a two-slot stack buffer matching "(JZ)V".
				__args [0] = new JniArgumentValue (atNanosecond);
				__args [1] = new JniArgumentValue (isPlaying);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setVideoAndAudioFrame.(JZ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='startFrameByFrameMode' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("startFrameByFrameMode", "(J)V", "")]
		public unsafe void StartFrameByFrameMode (long startAtNanoseconds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The starting point is passed as-is, in the unit named by the parameter.
				__args [0] = new JniArgumentValue (startAtNanoseconds);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startFrameByFrameMode.(J)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='startStreamMode' and count(parameter)=0]"
		[Register ("startStreamMode", "()V", "")]
		public unsafe void StartStreamMode ()
		{
			try {
				// Stream mode is switched on by a plain argument-free call.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startStreamMode.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='startVideo' and count(parameter)=0]"
		[Register ("startVideo", "()V", "")]
		public unsafe void StartVideo ()
		{
			try {
				// StartVideo and StopVideo are independent calls; the wrapper keeps no record of
				// which was called last.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startVideo.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='stopVideo' and count(parameter)=0]"
		[Register ("stopVideo", "()V", "")]
		public unsafe void StopVideo ()
		{
			try {
				// Forwards to the Java stopVideo method.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopVideo.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='stopVideoAndAudioDecoding' and count(parameter)=0]"
		[Register ("stopVideoAndAudioDecoding", "()V", "")]
		public unsafe void StopVideoAndAudioDecoding ()
		{
			try {
				// A separate Java method from StopVideo, stopping both video and audio decoding.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopVideoAndAudioDecoding.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.textures']/class[@name='GlSourceTileTexture']/method[@name='waitForNextFrame' and count(parameter)=0]"
		[Register ("waitForNextFrame", "()Z", "")]
		public unsafe bool WaitForNextFrame ()
		{
			try {
				 // Synchronous: the managed thread waits as long as the Java waitForNextFrame
				 // takes, and its boolean result is returned unchanged.
				 bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("waitForNextFrame.()Z", this, null);
				return __ret;
			} finally {
			}
		}
	}
}
