/*
 * Wraps a Java object that serves output ByteBuffers by index for either an Android MediaCodec or
 * an AudioCodec. One of two constructors creates the Java peer. After that, Get(index) fetches a
 * buffer and Refresh() makes a no-argument call whose effect lives entirely on the Java side.
 * Unlike InputBufferCompat it has no decoder property, so the codec is fixed at construction as
 * far as this wrapper exposes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Decoder.Media
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='OutputBufferCompat']"
	[global::Android.Runtime.Register("veltalix/elbero/android/pesdk/backend/decoder/media/OutputBufferCompat", DoNotGenerateAcw=true)]
	public sealed partial class OutputBufferCompat : global::Java.Lang.Object
	{
		/// <summary>
		/// Returns the JNI class reference held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// JniPeerMembers, ThresholdClass and ThresholdType bind the base class to this type's
		/// member table, Java class and managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// who owns that reference.
		/// </summary>
		internal OutputBufferCompat (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='OutputBufferCompat']/constructor[@name='OutputBufferCompat' and count(parameter)=1 and parameter[1][@type='android.media.MediaCodec']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/media/MediaCodec;)V", "")]
		public unsafe OutputBufferCompat (global::Android.Media.MediaCodec? decoder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null decoder is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((decoder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) decoder).Handle);
				// The object is allocated, attached with SetHandle, and then constructed;
				// FinishCreateInstance needs this to carry the handle first.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/media/MediaCodec;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/media/MediaCodec;)V", this, __args);
			} finally {
				// Keeps decoder's wrapper alive until Java has finished with the handle passed to
				// it.
				global::System.GC.KeepAlive (decoder);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='OutputBufferCompat']/constructor[@name='OutputBufferCompat' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.encoder.AudioCodec']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/encoder/AudioCodec;)V", "")]
		public unsafe OutputBufferCompat (global::CyraVik.Android.Pesdk.Backend.Encoder.AudioCodec? audioCodec) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same sequence as above, but with the AudioCodec handle that this constructor's
				// JNI signature selects.
				__args [0] = new JniArgumentValue ((audioCodec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioCodec).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/encoder/AudioCodec;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/encoder/AudioCodec;)V", this, __args);
			} finally {
				// Holds audioCodec reachable for the length of the JNI constructor call.
				global::System.GC.KeepAlive (audioCodec);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='OutputBufferCompat']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("get", "(I)Ljava/nio/ByteBuffer;", "")]
		public unsafe global::Java.Nio.ByteBuffer? Get (int index)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// index is passed unchanged as a Java int, and range handling is left to the Java
				// method.
				__args [0] = new JniArgumentValue (index);
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("get.(I)Ljava/nio/ByteBuffer;", this, __args);
				// The returned local reference is owned by the new ByteBuffer wrapper; a null
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.media']/class[@name='OutputBufferCompat']/method[@name='refresh' and count(parameter)=0]"
		[global::Android.Runtime.Register ("refresh", "()V", "")]
		public unsafe void Refresh ()
		{
			try {
				// A nonvirtual void call with no arguments, so nothing needs KeepAlive.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("refresh.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared member table created at type initialization; every call above looks up its Java
		/// method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/decoder/media/OutputBufferCompat", typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.Media.OutputBufferCompat));
	}
}
