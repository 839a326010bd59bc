/*
 * Wraps a Java rectangle shape so managed code can create it and call its methods through JNI.
 * Each constructor first checks for an existing handle, then packs its arguments into a stack
 * buffer, asks the Java side to build the object and adopts the returned local reference as its
 * handle. Float arrays cross the boundary as Java arrays built from the managed ones, and their
 * contents are copied back afterwards, so changes made on the Java side reach the caller's array.
 * Draw and the coordinate accessors all go through the shared member cache as nonvirtual calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas
{
	[global::Android.Runtime.RegisterAttribute("ly/elbero/android/opengl/canvas/GlRect", DoNotGenerateAcw=true)]
	public sealed class GlRect : global::CyraVik.Android.Opengl.Canvas.GlShape {
		/// <summary>
		/// Shared member cache keyed by the Java class name; constructors and methods look up their
		/// JNI method IDs through it by signature string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlRect", typeof (GlRect));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal GlRect(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}


		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe GlRect ()
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when this peer is being bound to an existing Java object,
			// and in that case no second Java instance is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				// StartCreateInstance builds the Java object with the no-argument constructor,
				// SetHandle takes ownership of the returned local reference, and
				// FinishCreateInstance completes the binding, so the three calls must stay in this
				// order.
				var __w = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__w.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		[global::Android.Runtime.RegisterAttribute (".ctor", "(Z)V", "")]
		public unsafe GlRect (bool hasStaticData)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag goes to Java as a boolean, matching the Z in the (Z)V signature.
				__args [0] = new JniArgumentValue (hasStaticData);

				var __w = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (__w.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}


		[global::Android.Runtime.RegisterAttribute (".ctor", "([FZ)V", "")]
		public unsafe GlRect (float[] verticesData, bool hasStaticData)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Builds a Java float array from the managed floats; the ([FZ)V signature says the
			// constructor expects that array followed by the flag.
			IntPtr native_verticesData = global::Android.Runtime.JNIEnv.NewArray (verticesData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_verticesData);
				__args [1] = new JniArgumentValue (hasStaticData);

				var __w = _members.InstanceMethods.StartCreateInstance ("([FZ)V", GetType (), __args);
				SetHandle (__w.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([FZ)V", this, __args);
			} finally {
				// After the call the Java array's contents are copied back into verticesData and
				// the local reference is released; a null array skips both steps.
				if (verticesData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_verticesData, verticesData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_verticesData);
				}
				// Keeps the managed array reachable until the copy-back above has finished.
				GC.KeepAlive (verticesData);
			}
		}


		[global::Android.Runtime.RegisterAttribute (".ctor", "([F[FZ)V", "")]
		public unsafe GlRect (float[] verticesData, float[] textureData, bool hasStaticData)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			IntPtr native_verticesData = global::Android.Runtime.JNIEnv.NewArray (verticesData);
			// Each array gets its own Java array, and the argument order must match ([F[FZ)V:
			// vertices, texture data, then the flag.
			IntPtr native_textureData = global::Android.Runtime.JNIEnv.NewArray (textureData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_verticesData);
				__args [1] = new JniArgumentValue (native_textureData);
				__args [2] = new JniArgumentValue (hasStaticData);

				var __w = _members.InstanceMethods.StartCreateInstance ("([F[FZ)V", GetType (), __args);
				SetHandle (__w.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([F[FZ)V", this, __args);
			} finally {
				if (verticesData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_verticesData, verticesData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_verticesData);
				}
				// textureData is checked on its own, so one array may be null while the other is
				// still copied back and released.
				if (textureData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_textureData, textureData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_textureData);
				}
				GC.KeepAlive (verticesData);
				GC.KeepAlive (textureData);
			}
		}


		[Register ("draw", "()V", "")]
		public unsafe void Draw ()
		{
			try {
				// Calls the Java draw() with no arguments as a nonvirtual call, so the Java
				// implementation for this class runs directly.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("draw.()V", this, null);
			} finally {
			}
		}


		[Register ("getTextureCords", "()[F", "")]
		private unsafe float[] GetTextureCords ()
		{
			try {
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextureCords.()[F", this, null);
				// GetArray turns the returned Java array into a managed float[] and, with
				// TransferLocalRef, releases the local reference it was given.
				return (float[]) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}


		[Register ("getVertexCords", "()[F", "")]
		private unsafe float[] GetVertexCords ()
		{
			try {
				var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVertexCords.()[F", this, null);
				// Same conversion as the texture getter, applied to the result of getVertexCords.
				return (float[]) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}


		[Register ("setTextureCords", "([F)V", "")]
		private unsafe void SetTextureCords (float[] _set___)
		{
			// The Java setter receives a Java array built from _set___; the finally block copies
			// its contents back into _set___ and frees the reference.
			IntPtr native__set___ = global::Android.Runtime.JNIEnv.NewArray (_set___);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__set___);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextureCords.([F)V", this, __args);
			} finally {
				if (_set___ != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native__set___, _set___);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native__set___);
				}
				GC.KeepAlive (_set___);
			}
		}


		[Register ("setVertexCords", "([F)V", "")]
		private unsafe void SetVertexCords (float[] _set___)
		{
			IntPtr native__set___ = global::Android.Runtime.JNIEnv.NewArray (_set___);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__set___);
				// Same marshalling as SetTextureCords, for the vertex coordinates.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setVertexCords.([F)V", this, __args);
			} finally {
				if (_set___ != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native__set___, _set___);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native__set___);
				}
				GC.KeepAlive (_set___);
			}
		}

	}
}
