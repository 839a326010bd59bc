/*
 * Binds the Java class GlBlit to managed code through JNI: a no-argument constructor, a static
 * vertex array, and methods to attach, enable with a GlProgram, draw and disable. Each call
 * forwards to the Java method by name and signature through _members. Only onRelease also runs
 * from Java into a managed override, through a cached callback delegate.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas {

	[global::Android.Runtime.Register ("ly/elbero/android/opengl/canvas/GlBlit", DoNotGenerateAcw=true)]
	public class GlBlit : global::CyraVik.Android.Opengl.Canvas.GlObject {
		[global::Android.Runtime.Register ("FILL_VIEWPORT_VERTICES_DATA")]
		public static global::System.Collections.Generic.IList<float> FillViewportVerticesData {
			get {
				// The field id joins the Java field name with its JNI type, a float array; each
				// get reads the static field again and turns the returned array reference into an
				// IList<float>, taking over that reference.
				const string __id = "FILL_VIEWPORT_VERTICES_DATA.[F";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		protected GlBlit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed by the Java class name; every field and method call in this class
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlBlit", typeof (GlBlit));

		[Register (".ctor", "()V", "")]
		public unsafe GlBlit ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already bound to this peer, no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The constructor takes no arguments, so both creation steps get null for the
				// argument buffer, and the handle is bound between them.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("attach", "()V", "")]
		public unsafe void Attach ()
		{
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("attach.()V", this, null);
			} finally {
			}
		}

		[Register ("disable", "()V", "")]
		public unsafe void Disable ()
		{
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("disable.()V", this, null);
			} finally {
			}
		}

		[Register ("draw", "()V", "")]
		public unsafe void Draw ()
		{
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("draw.()V", this, null);
			} finally {
			}
		}

		[Register ("enable", "(Lly/elbero/android/opengl/canvas/GlProgram;)V", "")]
		public unsafe void Enable (global::CyraVik.Android.Opengl.Canvas.GlProgram program)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null program is passed to Java as a null reference instead of failing here.
				__args [0] = new JniArgumentValue ((program == null) ? IntPtr.Zero : program.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("enable.(Lly/elbero/android/opengl/canvas/GlProgram;)V", this, __args);
			} finally {
				// Keeps the program wrapper reachable until the Java call returns, so its handle
				// cannot be released by collection while Java is still using it.
				GC.KeepAlive (program);
			}
		}

		/// <summary>
		/// Delegate that Java uses to reach managed onRelease; it is built on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_onRelease;
		static Delegate GetOnReleaseHandler ()
		{
			if (cb_onRelease == null)
				cb_onRelease = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRelease);
			return cb_onRelease;
		}

		static void n_OnRelease (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java object without taking over its reference and calls the managed
			// OnRelease, so a managed override runs when Java calls onRelease.
			GlBlit __this = global::Java.Lang.Object.GetObject<GlBlit> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRelease ();
		}

		[Register ("onRelease", "()V", "GetOnReleaseHandler")]
		protected override unsafe void OnRelease ()
		{
			try {
				// Virtual invocation dispatches to the Java onRelease that matches the object's
				// runtime class.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onRelease.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Peer for GlBlit$Companion with no bound methods; its internal constructor only allows
		/// wrapping an existing Java object.
		/// </summary>
		[Register ("ly/elbero/android/opengl/canvas/GlBlit$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlBlit$Companion", typeof (Companion));

		}
	}
}
