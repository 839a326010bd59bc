/*
 * Binds a Java layer-shape class to managed code so that it can be created, configured with vertex
 * arrays and switched on or off from C#. Most calls go straight to the Java methods non-virtually.
 * `Enable` and `OnRelease`, however, are registered with connector handlers, so when Java calls
 * them on an object whose managed type overrides them, control comes back into that managed
 * override. Array arguments follow a copy-in, call, copy-back pattern, with a separate temporary
 * Java array for each parameter. The nested Companion type can only wrap an existing Java object;
 * it has no constructor of its own that creates one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas {

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']"
	[global::Android.Runtime.Register ("lorritec/android/opengl/canvas/GlLayerShape", DoNotGenerateAcw=true)]
	public class GlLayerShape : global::CyraVik.Android.Opengl.Canvas.GlObject {

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/field[@name='FILL_VIEWPORT_VERTICES_DATA']"
		[Register ("FILL_VIEWPORT_VERTICES_DATA")]
		 public static global::System.Collections.Generic.IList<float> FillViewportVerticesData {
			// Each access reads the Java static field anew and builds a new list wrapper from the
			// returned reference. Read it once and keep the result instead of reading it inside a
			// loop.
			get { return global::Android.Runtime.JavaArray<float>.FromJniHandle (_members.StaticFields.GetObjectValue ("FILL_VIEWPORT_VERTICES_DATA.[F").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		/// <summary>
		/// JNI class handle for this level of the hierarchy; `new` hides the parent's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets inherited peer helpers resolve members against GlLayerShape's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class and the managed type below identify this binding level to the base object
		/// machinery.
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
		/// Protected so subclasses such as GlLayerRect can chain to it when wrapping an existing
		/// Java object.
		/// </summary>
		protected GlLayerShape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/constructor[@name='GlLayerShape' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GlLayerShape () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a subclass or the runtime has already bound a Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation for the runtime type, binding of the handle, then the Java
				// constructor with signature `()V`. Reordering these steps would leave the wrapper
				// without its Java object while the constructor runs.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/constructor[@name='GlLayerShape' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe GlLayerShape (bool hasStaticData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Single stack slot carrying the `hasStaticData` flag as a Java boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (hasStaticData);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/constructor[@name='GlLayerShape' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "([FZ)V", "")]
		public unsafe GlLayerShape (float[] verticesData, bool hasStaticData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Temporary Java copy of the vertex data. It exists only for the length of the
			// constructor call.
			IntPtr native_verticesData = JNIEnv.NewArray (verticesData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_verticesData);
				__args [1] = new JniArgumentValue (hasStaticData);
				var __o = _members.InstanceMethods.StartCreateInstance ("([FZ)V", this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([FZ)V", this, __args);
			} finally {
				// Writes made by the Java constructor are copied back to the caller, then the
				// local reference is freed. Both steps are skipped when the array is null.
				if (verticesData != null) {
					JNIEnv.CopyArray (native_verticesData, verticesData);
					JNIEnv.DeleteLocalRef (native_verticesData);
				}
				// Keeps `verticesData` reachable until the copy back is done.
				GC.KeepAlive (verticesData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/method[@name='attach' and count(parameter)=0]"
		[global::Android.Runtime.Register ("attach", "()V", "")]
		public unsafe void Attach ()
		{
			// Non-virtual call: runs this class's Java `attach` even if a subclass overrides it.
			try {
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("attach.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/method[@name='disable' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disable", "()V", "")]
		public unsafe void Disable ()
		{
			// Non-virtual, like Attach.
			try {
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("disable.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java-to-managed calls to `enable`. It stays null until the
		/// connector below first asks for it.
		/// </summary>
		static Delegate cb_enable_Lly_elbero_android_opengl_canvas_GlProgram_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on Enable. The runtime asks it for the native
		/// callback when registering a managed subclass that overrides Enable. The delegate is
		/// built on the first request and reused afterwards.
		/// </summary>
		static Delegate GetEnable_Lly_elbero_android_opengl_canvas_GlProgram_Handler ()
		{
			if (cb_enable_Lly_elbero_android_opengl_canvas_GlProgram_ == null)
				cb_enable_Lly_elbero_android_opengl_canvas_GlProgram_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Enable_Lly_elbero_android_opengl_canvas_GlProgram_);
			return cb_enable_Lly_elbero_android_opengl_canvas_GlProgram_;
		}

		/// <summary>
		/// Runs when Java calls `enable` on an object backed by a managed subclass. It looks up the
		/// wrappers for the object and the program, then makes a virtual managed call, so the
		/// override runs. `DoNotTransfer` leaves both references owned by the JNI call frame.
		/// </summary>
		static void n_Enable_Lly_elbero_android_opengl_canvas_GlProgram_ (IntPtr jnienv, IntPtr native__this, IntPtr native_program)
		{
			GlLayerShape __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlLayerShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Opengl.Canvas.GlProgram p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlProgram> (native_program, JniHandleOwnership.DoNotTransfer);
			__this.Enable (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/method[@name='enable' and count(parameter)=1 and parameter[1][@type='cyravik.android.opengl.canvas.GlProgram']]"
		[global::Android.Runtime.Register ("enable", "(Lly/elbero/android/opengl/canvas/GlProgram;)V", "GetEnable_Lly_elbero_android_opengl_canvas_GlProgram_Handler")]
		public virtual unsafe void Enable (global::CyraVik.Android.Opengl.Canvas.GlProgram program)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null program is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((program == null) ? IntPtr.Zero : ((global::Java.Lang.Object) program).Handle);
				 // Virtual dispatch. When `this` is a managed subclass, Java.Interop calls the
				 // Java base implementation non-virtually instead, so an override that calls
				 // base.Enable does not loop back into itself through n_Enable.
				 _members.InstanceMethods.InvokeVirtualVoidMethod ("enable.(Lly/elbero/android/opengl/canvas/GlProgram;)V", this, __args);
			} finally {
				// Keeps `program` alive until Java has finished using its handle.
				GC.KeepAlive (program);
			}
		}

		/// <summary>
		/// Cached delegate for the `onRelease` callback, built lazily just like the Enable one.
		/// </summary>
		static Delegate cb_onRelease;
#pragma warning disable 0169
		static Delegate GetOnReleaseHandler ()
		{
			if (cb_onRelease == null)
				cb_onRelease = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRelease);
			return cb_onRelease;
		}

		/// <summary>
		/// Java-to-managed entry for `onRelease`: it resolves the wrapper and calls the virtual
		/// OnRelease, so a managed override receives the release notification.
		/// </summary>
		static void n_OnRelease (IntPtr jnienv, IntPtr native__this)
		{
			GlLayerShape __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlLayerShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRelease ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/method[@name='onRelease' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onRelease", "()V", "GetOnReleaseHandler")]
		protected override unsafe void OnRelease ()
		{
			// Overrides the inherited OnRelease and forwards to Java with the same
			// virtual-dispatch rule as Enable.
			try {
				 _members.InstanceMethods.InvokeVirtualVoidMethod ("onRelease.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/method[@name='updateVerticesData' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[global::Android.Runtime.Register ("updateVerticesData", "([F)V", "")]
		public unsafe void UpdateVerticesData (float[] verticesData)
		{
			// One-array overload: copy in, call, copy back.
			IntPtr native_verticesData = JNIEnv.NewArray (verticesData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_verticesData);
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateVerticesData.([F)V", this, __args);
			} finally {
				// Copies back Java-side edits and frees the temporary array, unless the caller
				// passed null.
				if (verticesData != null) {
					JNIEnv.CopyArray (native_verticesData, verticesData);
					JNIEnv.DeleteLocalRef (native_verticesData);
				}
				GC.KeepAlive (verticesData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/method[@name='updateVerticesData' and count(parameter)=3 and parameter[1][@type='float[]'] and parameter[2][@type='float[]'] and parameter[3][@type='float[]']]"
		[global::Android.Runtime.Register ("updateVerticesData", "([F[F[F)V", "")]
		public unsafe void UpdateVerticesData (float[] shapePos, float[] texturePos, float[] backgroundTexturePos)
		{
			// One temporary Java array per parameter, all created before the try. For example,
			// passing 8 shape floats, 8 texture floats and null produces two Java arrays and one
			// null argument.
			IntPtr native_shapePos = JNIEnv.NewArray (shapePos);
			IntPtr native_texturePos = JNIEnv.NewArray (texturePos);
			IntPtr native_backgroundTexturePos = JNIEnv.NewArray (backgroundTexturePos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_shapePos);
				__args [1] = new JniArgumentValue (native_texturePos);
				__args [2] = new JniArgumentValue (native_backgroundTexturePos);
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateVerticesData.([F[F[F)V", this, __args);
			} finally {
				// Each array is copied back and released on its own, so one null argument does not
				// stop the others from being handled.
				if (shapePos != null) {
					JNIEnv.CopyArray (native_shapePos, shapePos);
					JNIEnv.DeleteLocalRef (native_shapePos);
				}
				if (texturePos != null) {
					JNIEnv.CopyArray (native_texturePos, texturePos);
					JNIEnv.DeleteLocalRef (native_texturePos);
				}
				if (backgroundTexturePos != null) {
					JNIEnv.CopyArray (native_backgroundTexturePos, backgroundTexturePos);
					JNIEnv.DeleteLocalRef (native_backgroundTexturePos);
				}
				// All three managed arrays are kept alive until every copy back has finished.
				GC.KeepAlive (shapePos);
				GC.KeepAlive (texturePos);
				GC.KeepAlive (backgroundTexturePos);
			}
		}

		/// <summary>
		/// Peer table for GlLayerShape's Java class, shared by every member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("lorritec/android/opengl/canvas/GlLayerShape", typeof (GlLayerShape));

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlLayerShape']/class[@name='Companion']"
		[global::Android.Runtime.Register ("lorritec/android/opengl/canvas/GlLayerShape$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle for the nested Companion class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Companion reports its own peer table, separate from the outer class's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The JNI class and the managed type below identify Companion to the base object
			/// machinery.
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
			/// The only constructor. It wraps a Java Companion object that already exists.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table keyed to the nested Java class name, where `$` separates the outer
			/// class from the inner one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("lorritec/android/opengl/canvas/GlLayerShape$Companion", typeof (GlLayerShape.Companion));
		}
	}
}
