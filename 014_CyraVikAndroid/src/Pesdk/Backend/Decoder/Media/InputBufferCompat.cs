/*
 * Wraps a Java object that hands out input ByteBuffers by index for either an Android MediaCodec
 * or an AudioCodec, and reaches it only through JNI calls. One of two constructors creates the
 * Java peer. After that, CurrentDecoder can be read or replaced and Get(index) fetches a buffer.
 * Every member finds its Java class and methods through the shared static _members table. Managed
 * wrappers become JNI handles on the way in, and returned local references become managed wrappers
 * on the way out.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Decoder.Media
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='InputBufferCompat']"
	[global::Android.Runtime.Register("veltalix/elbero/android/pesdk/backend/decoder/media/InputBufferCompat", DoNotGenerateAcw=true)]
	public sealed partial class InputBufferCompat : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI class reference held by _members, the same handle that ThresholdClass
		/// reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this type's member table, so the base's lookups use
		/// this class's JNI name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this peer belongs to.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor; transfer decides
		/// whether the wrapper takes over that reference.
		/// </summary>
		internal InputBufferCompat (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='InputBufferCompat']/constructor[@name='InputBufferCompat' and count(parameter)=1 and parameter[1][@type='android.media.MediaCodec']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/media/MediaCodec;)V", "")]
		public unsafe InputBufferCompat (global::Android.Media.MediaCodec? currentDecoder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be attached before this body runs, and returning here avoids
			// creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack; a null currentDecoder is sent as a null Java
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((currentDecoder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) currentDecoder).Handle);
				// Allocation, SetHandle and FinishCreateInstance must run in this order, because
				// the last step runs the Java constructor on this, which needs the handle that
				// SetHandle attaches and now owns.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/media/MediaCodec;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/media/MediaCodec;)V", this, __args);
			} finally {
				// Keeps currentDecoder's wrapper reachable until the JNI call is done, so its
				// handle stays valid while Java uses it.
				global::System.GC.KeepAlive (currentDecoder);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='InputBufferCompat']/constructor[@name='InputBufferCompat' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.encoder.AudioCodec']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/encoder/AudioCodec;)V", "")]
		public unsafe InputBufferCompat (global::CyraVik.Android.Pesdk.Backend.Encoder.AudioCodec? audioCodec) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence as the MediaCodec constructor, but the Java constructor
			// chosen by this signature receives the AudioCodec handle.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((audioCodec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioCodec).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/encoder/AudioCodec;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/encoder/AudioCodec;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (audioCodec);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='InputBufferCompat']/method[@name='getCurrentDecoder' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='InputBufferCompat']/method[@name='setCurrentDecoder' and count(parameter)=1 and parameter[1][@type='android.media.MediaCodec']]"
		public unsafe global::Android.Media.MediaCodec? CurrentDecoder {
			[global::Android.Runtime.Register ("getCurrentDecoder", "()Landroid/media/MediaCodec;", "")]
			get  {
				try {
					// Called nonvirtually; the returned local reference is handed to GetObject,
					// which yields null when Java returns null.
					var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCurrentDecoder.()Landroid/media/MediaCodec;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCurrentDecoder", "(Landroid/media/MediaCodec;)V", "")]
			set  {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to setCurrentDecoder as a null reference, and KeepAlive
					// below holds value until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCurrentDecoder.(Landroid/media/MediaCodec;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='InputBufferCompat']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? Get (int index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No bounds check happens here; index is passed unchanged as a Java int, and the
				// Java method decides what an out-of-range value does.
				__args [0] = new JniArgumentValue (index);
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.(I)Ljava/nio/ByteBuffer;", this, __args);
				// TransferLocalRef lets the returned ByteBuffer wrapper own the local reference
				// from the call.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Built once at type initialization and shared by every instance; it caches the Java class
		/// and the method IDs looked up by the strings passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/decoder/media/InputBufferCompat", typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.Media.InputBufferCompat));
	}
}
