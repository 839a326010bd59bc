/*
 * Managed wrapper for a Java video encoder class that implements the encoder interface, reached
 * entirely through JNI calls on its static peer-members table. The constructor builds the Java
 * object from a state handler, an output URI, frame size, frame rate and bit rate, a MIME type
 * string, a container format, a start and an end time in nanoseconds, a key-frame interval and two
 * flags. FastTrimMode, AddFrame, CopyRemainingFramesFromSource, Disable, Enable and FinalizeVideo
 * dispatch virtually on the Java object. The presentation time property calls this class's getter
 * and setter nonvirtually. A nested Companion type is wrapped only around existing Java
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.Backend.Encoder.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/encoder/video/NativeCompositionVideoEncoder", DoNotGenerateAcw=true)]
	public sealed class NativeCompositionVideoEncoder : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Encoder.Video.IVideoEncoder {
			/// <summary>
			/// Hides the inherited class_ref with this class's own handle from the peer-members
			/// table.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

		/// <summary>
		/// Maps the JNI class name to this managed type; each member below looks up its Java method
		/// here by a name-and-signature key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/encoder/video/NativeCompositionVideoEncoder", typeof (NativeCompositionVideoEncoder));
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			// Threshold class and class_ref read the same table, so both name this Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance under the given ownership rule without creating a new
		/// one.
		/// </summary>
		internal NativeCompositionVideoEncoder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/constructor[@name='NativeCompositionVideoEncoder' and count(parameter)=13 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='int'] and parameter[9][@type='long'] and parameter[10][@type='long'] and parameter[11][@type='int'] and parameter[12][@type='boolean'] and parameter[13][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Landroid/net/Uri;IIIILjava/lang/String;IJJIZZ)V", "")]
		public unsafe NativeCompositionVideoEncoder (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler, global::Android.Net.Uri outputFileUri, int width, int height, int frameRate, int bitRate, string mimeType, int containerFormat, long startAtNanosecond, long endAtNanosecond, int iFrameIntervalInSeconds, bool exportMuted, bool allowMetaTagRotation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, construction stops here so no second Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The MIME type must travel as a Java string. This local reference is created before
			// the try so the finally block can delete it whether construction succeeds or throws.
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				// Thirteen slots in signature order: state handler, Uri, four ints (width, height,
				// frame rate, bit rate), the string, container format, two longs (start and end),
				// key-frame interval and two booleans. Reordering any assignment would pass values
				// to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				// Null object arguments are sent as Java null.
				__args [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				__args [1] = new JniArgumentValue ((outputFileUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) outputFileUri).Handle);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (frameRate);
				__args [5] = new JniArgumentValue (bitRate);
				__args [6] = new JniArgumentValue (native_mimeType);
				__args [7] = new JniArgumentValue (containerFormat);
				__args [8] = new JniArgumentValue (startAtNanosecond);
				__args [9] = new JniArgumentValue (endAtNanosecond);
				__args [10] = new JniArgumentValue (iFrameIntervalInSeconds);
				__args [11] = new JniArgumentValue (exportMuted);
				__args [12] = new JniArgumentValue (allowMetaTagRotation);
				// StartCreateInstance creates the Java object for this signature, SetHandle takes
				// over its local reference, and FinishCreateInstance completes construction with
				// the same argument block.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Landroid/net/Uri;IIIILjava/lang/String;IJJIZZ)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Landroid/net/Uri;IIIILjava/lang/String;IJJIZZ)V", this, __args);
			} finally {
				// Deletes the temporary Java string once the constructor no longer needs it, and
				// keeps the two managed object arguments reachable until the JNI call has
				// returned.
				JNIEnv.DeleteLocalRef (native_mimeType);
				global::System.GC.KeepAlive (stateHandler);
				global::System.GC.KeepAlive (outputFileUri);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/field[@name='fastTrimMode']"
		public unsafe bool FastTrimMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/method[@name='getFastTrimMode' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFastTrimMode", "()Z", "")]
			get {
				try {
					// Invoked as abstract, so the Java object's own getFastTrimMode()Z
					// implementation answers through virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod  ("getFastTrimMode.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/field[@name='presentationTimeNanoseconds']"
		public unsafe long PresentationTimeNanoseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/method[@name='getPresentationTimeNanoseconds' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPresentationTimeNanoseconds", "()J", "")]
			get {
				try {
					// Reads the Java presentation time through getPresentationTimeNanoseconds()J,
					// a nonvirtual call returning a long in nanoseconds.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method  ("getPresentationTimeNanoseconds.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/method[@name='setPresentationTimeNanoseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setPresentationTimeNanoseconds", "(J)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The setter passes the assigned value as the single long argument of
					// setPresentationTimeNanoseconds(J)V; for example, 2 s is written as
					// 2000000000.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPresentationTimeNanoseconds.(J)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/method[@name='addFrame' and count(parameter)=2 and parameter[1][@type='cyravik.android.opengl.textures.GlTexture'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("addFrame", "(Lly/elbero/android/opengl/textures/GlTexture;J)V", "")]
		public unsafe void AddFrame (global::CyraVik.Android.Opengl.Textures.GlTexture texture, long presentationTimeNanoseconds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null texture is sent as Java null; the timestamp follows as the second, long
				// argument.
				__args [0] = new JniArgumentValue ((texture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) texture).Handle);
				__args [1] = new JniArgumentValue (presentationTimeNanoseconds);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addFrame.(Lly/elbero/android/opengl/textures/GlTexture;J)V", this, __args);
			} finally {
				// Keeps the texture wrapper alive until addFrame has returned, so its Java
				// reference is not released mid-call.
				global::System.GC.KeepAlive (texture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/method[@name='copyRemainingFramesFromSource' and count(parameter)=0]"
		[global::Android.Runtime.Register ("copyRemainingFramesFromSource", "()Ljava/lang/Void;", "")]
		public unsafe global::Java.Lang.Void CopyRemainingFramesFromSource ()
		{
			try {
				// The Java method's result type is java.lang.Void. The local reference it returns
				// is handed to GetObject with TransferLocalRef, which takes ownership, and a Java
				// null gives a managed null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod  ("copyRemainingFramesFromSource.()Ljava/lang/Void;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Void> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/method[@name='disable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disable", "()V", "")]
		public unsafe void Disable ()
		{
			try {
				// disable()V, enable()V and finalizeVideo()V take no arguments, so null is passed
				// in place of an argument block and each call dispatches virtually.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("disable.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/method[@name='enable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("enable", "()V", "")]
		public unsafe void Enable ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("enable.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder']/method[@name='finalizeVideo' and count(parameter)=0]"
		[global::Android.Runtime.Register ("finalizeVideo", "()V", "")]
		public unsafe void FinalizeVideo ()
		{
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod ("finalizeVideo.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCompositionVideoEncoder.Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/encoder/video/NativeCompositionVideoEncoder$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
				/// <summary>
				/// Handle of the nested Companion Java class, hiding the enclosing type's
				/// class_ref.
				/// </summary>
				internal static new global::System.IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

			/// <summary>
			/// Separate peer-members table keyed by the $Companion JNI name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/encoder/video/NativeCompositionVideoEncoder$Companion", typeof (Companion));
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor wraps an existing Java reference; this wrapper binds no Java
			/// members of the Companion.
			/// </summary>
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}
	}
}
