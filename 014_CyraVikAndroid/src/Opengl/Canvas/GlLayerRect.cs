/*
 * Wraps a Java rectangle layer object for managed code, with every member forwarding through JNI
 * by way of the static `_members` peer table. Each constructor creates the Java object only when
 * no handle is set yet, binds it to this wrapper, and then runs the Java constructor whose
 * signature string matches. Array arguments are copied into temporary Java arrays, passed to the
 * call, copied back into the caller's array and released. `Draw` and the coordinate getters and
 * setters call this class's Java methods non-virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']"
	[global::Android.Runtime.Register ("lorritec/android/opengl/canvas/GlLayerRect", DoNotGenerateAcw=true)]
	public sealed class GlLayerRect : global::CyraVik.Android.Opengl.Canvas.GlLayerShape {
		/// <summary>
		/// JNI class handle taken from this type's peer table; `new` hides the base property so
		/// each binding level reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base peer machinery this class's member table, so inherited helpers resolve
		/// methods against GlLayerRect's Java class and not the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class and the managed type below report this exact binding class to the base
		/// object machinery.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java object that already exists; `transfer` decides whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		internal GlLayerRect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/constructor[@name='GlLayerRect' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlLayerRect () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already bound to this wrapper, so creating
			// another Java object here would leave two.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// `this.GetType()` is passed so the created peer matches the runtime type, which
				// may be a subclass. The SetHandle step between Start and Finish ties the new
				// object to this wrapper, and `TransferLocalRef` lets the wrapper take over the
				// local reference.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/constructor[@name='GlLayerRect' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe GlLayerRect (bool hasStaticData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The one-slot argument block lives on the stack only for this call; the bool goes
				// to Java as the `Z` boolean in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hasStaticData);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/constructor[@name='GlLayerRect' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "([FZ)V", "")]
		public unsafe GlLayerRect (float[] verticesData, bool hasStaticData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java float[] holding a copy of `verticesData`. This happens before the try
			// so the finally block always has the handle to release.
			IntPtr native_verticesData = JNIEnv.NewArray (verticesData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_verticesData);
				__args [1] = new JniArgumentValue (hasStaticData);
				var __o = _members.InstanceMethods.StartCreateInstance ("([FZ)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([FZ)V", this, __args);
			} finally {
				// Copies any changes the Java side made back into the caller's array and then
				// frees the local reference. A null array skips both steps.
				if (verticesData != null) {
					JNIEnv.CopyArray (native_verticesData, verticesData);
					JNIEnv.DeleteLocalRef (native_verticesData);
				}
				// Keeps the managed array reachable until the native call and the copy back have
				// finished.
				GC.KeepAlive (verticesData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/method[@name='draw' and count(parameter)=0]"
		[global::Android.Runtime.Register ("draw", "()V", "")]
		public new unsafe void Draw ()
		{
			// Non-virtual, so this always runs GlLayerRect's own Java `draw`. `new` hides an
			// inherited Draw, so a call made through a base-typed reference does not reach this
			// one.
			try {
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("draw.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/method[@name='getBackgroundTextureCords' and count(parameter)=0"
		[global::Android.Runtime.Register ("getBackgroundTextureCords", "()[F", "")]
		unsafe float[] GetBackgroundTextureCords ()
		{
			try {
				// GetArray copies the returned Java float[] into a new managed array and, with
				// `TransferLocalRef`, releases the local reference. Editing the result changes no
				// Java state until it is passed back through the matching setter.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackgroundTextureCords.()[F", this, null);
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/method[@name='getTextureCords' and count(parameter)=0"
		[global::Android.Runtime.Register ("getTextureCords", "()[F", "")]
		unsafe float[] GetTextureCords ()
		{
			try {
				// Same copy-out pattern as the background getter, for the texture coordinates.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTextureCords.()[F", this, null);
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/method[@name='getVertexCords' and count(parameter)=0"
		[global::Android.Runtime.Register ("getVertexCords", "()[F", "")]
		unsafe float[] GetVertexCords ()
		{
			try {
				// Same copy-out pattern, for the vertex coordinates.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getVertexCords.()[F", this, null);
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/method[@name='setBackgroundTextureCords' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.Register ("setBackgroundTextureCords", "([F)V", "")]
		unsafe void SetBackgroundTextureCords (float[] p0)
		{
			// Copy-in, call, copy-back: the Java method sees a copy of `p0`, and any writes it
			// makes reach `p0` only after the call, in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBackgroundTextureCords.([F)V", this, __args);
			} finally {
				// A null `p0` produces no native array, so there is nothing to copy back or free.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/method[@name='setTextureCords' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.Register ("setTextureCords", "([F)V", "")]
		unsafe void SetTextureCords (float[] p0)
		{
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTextureCords.([F)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerRect']/method[@name='setVertexCords' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.Register ("setVertexCords", "([F)V", "")]
		unsafe void SetVertexCords (float[] p0)
		{
			// Same copy-in, call, copy-back sequence as the texture setters, for the vertex
			// coordinates.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setVertexCords.([F)V", this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Peer table for the Java class name shown. Every member looks up JNI method and field IDs
		/// through it, using `name.signature` keys that must match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("lorritec/android/opengl/canvas/GlLayerRect", typeof (GlLayerRect));
	}
}
