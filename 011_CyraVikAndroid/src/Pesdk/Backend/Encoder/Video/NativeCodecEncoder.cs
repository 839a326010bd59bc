/*
 * Managed wrapper for a Java codec encoder class; every call is forwarded over JNI through the
 * static peer-members table. The public constructor builds the Java object from a muxer, a
 * MediaCodec, a start and an end time in nanoseconds, and a media source to copy from. The
 * instance methods then drive it: decoding source frames up to a time bound, copying samples,
 * swapping the codec, and starting, stopping or ending input. Arguments are packed into a stack
 * block in signature order, and object arguments are kept alive until the call returns. A nested
 * Companion type is wrapped only around references that already exist on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.Backend.Encoder.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/encoder/video/NativeCodecEncoder", DoNotGenerateAcw=true)]
	public sealed class NativeCodecEncoder : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Encoder.Video.ICodecEncoder {
			/// <summary>
			/// Hides the inherited class_ref with this class's own Java class handle, taken from
			/// the peer-members table.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

		/// <summary>
		/// Binds the JNI type name to this managed type; every method call below resolves its Java
		/// method through this table by a name-and-signature string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/encoder/video/NativeCodecEncoder", typeof (NativeCodecEncoder));
		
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
			// Class handle and threshold class both come from the same table, so they name the
			// same Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java instance; it takes the given reference
		/// according to transfer and creates no new Java object.
		/// </summary>
		internal NativeCodecEncoder (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']/constructor[@name='NativeCodecEncoder' and count(parameter)=5 and parameter[1][@type='cyravik.android.pesdk.backend.encoder.video.NativeMediaMuxer'] and parameter[2][@type='android.media.MediaCodec'] and parameter[3][@type='long'] and parameter[4][@type='long'] and parameter[5][@type='cyravik.android.pesdk.backend.decoder.MediaSource']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/encoder/video/NativeMediaMuxer;Landroid/media/MediaCodec;JJLly/elbero/android/pesdk/backend/decoder/MediaSource;)V", "")]
		public unsafe NativeCodecEncoder (global::CyraVik.Android.Pesdk.Backend.Encoder.Video.NativeMediaMuxer muxer, global::Android.Media.MediaCodec codec, long startAtNanosecond, long endAtNanosecond, global::CyraVik.Android.Pesdk.Backend.Decoder.IMediaSource copySource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java peer exists for this object, so no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Five argument slots in the order of the JNI signature: muxer, codec, start time,
				// end time (J is long) and copy source.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Null object arguments become Java null. copySource is an interface and is cast
				// to Java.Lang.Object, so an implementer that is not a Java object throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((muxer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) muxer).Handle);
				__args [1] = new JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				__args [2] = new JniArgumentValue (startAtNanosecond);
				__args [3] = new JniArgumentValue (endAtNanosecond);
				__args [4] = new JniArgumentValue ((copySource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) copySource).Handle);
				// StartCreateInstance creates the Java object for this signature and returns a
				// local reference. SetHandle with TransferLocalRef lets the wrapper take it over,
				// and FinishCreateInstance completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/encoder/video/NativeMediaMuxer;Landroid/media/MediaCodec;JJLly/elbero/android/pesdk/backend/decoder/MediaSource;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/encoder/video/NativeMediaMuxer;Landroid/media/MediaCodec;JJLly/elbero/android/pesdk/backend/decoder/MediaSource;)V", this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI call has returned, so none of
				// them is collected and its Java reference released while the constructor still
				// uses it.
				global::System.GC.KeepAlive (muxer);
				global::System.GC.KeepAlive (codec);
				global::System.GC.KeepAlive (copySource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']/method[@name='copySourceSample' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("copySourceSample", "(J)J", "")]
		public unsafe long CopySourceSample (long maxPresentationTimeInNanoseconds)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (maxPresentationTimeInNanoseconds);
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method  ("copySourceSample.(J)J", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']/method[@name='decodeSource' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("decodeSource", "(JZ)V", "")]
		public unsafe void DecodeSource (long maxPresentationTimeInNanoseconds, bool sendEndOfStream)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (maxPresentationTimeInNanoseconds);
				__args [1] = new JniArgumentValue (sendEndOfStream);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("decodeSource.(JZ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']/method[@name='decodeSourceFrame' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("decodeSourceFrame", "(JZ)Z", "")]
		public unsafe bool DecodeSourceFrame (long maxPresentationTimeInNanoseconds, bool sendEndOfStream)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (maxPresentationTimeInNanoseconds);
				__args [1] = new JniArgumentValue (sendEndOfStream);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod  ("decodeSourceFrame.(JZ)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']/method[@name='hotChangeCodec' and count(parameter)=1 and parameter[1][@type='android.media.MediaCodec']]"
		[global::Android.Runtime.Register ("hotChangeCodec", "(Landroid/media/MediaCodec;)V", "")]
		public unsafe void HotChangeCodec (global::Android.Media.MediaCodec codec)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("hotChangeCodec.(Landroid/media/MediaCodec;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (codec);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']/method[@name='signalEndOfInputStream' and count(parameter)=0]"
		[global::Android.Runtime.Register ("signalEndOfInputStream", "()V", "")]
		public unsafe void SignalEndOfInputStream ()
		{
			// Parameterless calls pass null instead of an argument block.
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("signalEndOfInputStream.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']/method[@name='start' and count(parameter)=0]"
		[global::Android.Runtime.Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("start.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']/method[@name='startCopyMode' and count(parameter)=0]"
		[global::Android.Runtime.Register ("startCopyMode", "()V", "")]
		public unsafe void StartCopyMode ()
		{
			// startCopyMode()V takes no arguments. Like the other parameterless methods, it is
			// resolved through _members by name and signature, and the resulting method ID is
			// reused on later calls.
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startCopyMode.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stop.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='NativeCodecEncoder.Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/encoder/video/NativeCodecEncoder$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
				/// <summary>
				/// Handle of the nested Companion Java class, hiding the enclosing type's class_ref
				/// in the same way.
				/// </summary>
				internal static new global::System.IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

			/// <summary>
			/// Separate peer-members table for the nested type, keyed by its $Companion JNI name.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/encoder/video/NativeCodecEncoder$Companion", typeof (Companion));
			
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
			/// The only constructor: a Companion wrapper is made solely around an existing Java
			/// reference, and no Java members of it are bound here.
			/// </summary>
			internal Companion (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}
	}
}
