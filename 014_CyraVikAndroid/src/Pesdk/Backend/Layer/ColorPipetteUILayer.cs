/*
 * Exposes a Java UI layer class to C# as a managed peer. Each property and method converts its
 * arguments to JNI values and forwards the call to the Java object through the shared _members
 * table. Construction needs a StateHandler; it creates the Java instance and binds its handle to
 * this object before any other member is used. Drawing goes through OnDrawUI with a Canvas, and
 * SetImageRect hands Java the image bounds. The nested Companion type carries only the peer
 * plumbing for the Java companion class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Layer.Base;
using CyraVik.Android.Pesdk.Backend.Model.State.Manager;

namespace CyraVik.Android.Pesdk.Backend.Layer
{
	/// <summary>
	/// This layer is the ColorPipette UI layer which will show how the Color pipette is going to sample.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/ColorPipetteUILayer", DoNotGenerateAcw=true)]
	public sealed class ColorPipetteUILayer : UILayer {
		[Register ("radiusInDPI")]
		public static int RadiusInDPI {
			get {
				int __ret = _members.StaticFields.GetInt32Value ("radiusInDPI.I");
				return __ret;
			}
		}

		/// <summary>
		/// Performs the same per-access JNI read as RadiusInDPI, here for the ring radius field.
		/// </summary>
		[Register ("ringRadiusInDPI")]
		public static int RingRadiusInDPI {
			get {
				int __ret = _members.StaticFields.GetInt32Value ("ringRadiusInDPI.I");
				return __ret;
			}
		}

		/// <summary>
		/// Returns the JNI class handle from the peer type that _members resolves. It hides the
		/// base class_ref so that lookups target this Java class rather than UILayer's.
		/// </summary>
		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal ColorPipetteUILayer (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the one JNI member table for this class, keyed by the Java class name. Every
		/// static field read and instance call in this type resolves its field or method ID through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/ColorPipetteUILayer", typeof (ColorPipetteUILayer));
		/// <summary>
		/// Creates a new Java instance through the Java constructor that takes a StateHandler and
		/// returns void, as the JNI signature states.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public unsafe ColorPipetteUILayer (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero when this peer is being activated for a Java object that
			// already exists. In that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stateHandler is passed to Java as a null reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// StartCreateInstance allocates the Java object, and SetHandle takes ownership of
				// its local reference. FinishCreateInstance then runs the Java constructor with
				// the same arguments, so the two calls must stay in this order.
				SetHandle (_members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", ((object) this).GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				// Keeps stateHandler reachable until the JNI call returns, so its Java reference
				// cannot be released while Java still holds the raw handle.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		public unsafe bool IsRelativeToCrop {
			[global::Android.Runtime.Register ("isRelativeToCrop", "()Z", "")]
			get {
				try {
					// Calls the Java method isRelativeToCrop, which takes no arguments and returns
					// a boolean (signature ()Z). The abstract-invoke form dispatches virtually on
					// the Java object.
					bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isRelativeToCrop.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("onDrawUI", "(Landroid/graphics/Canvas;)V", "")]
		public override unsafe void OnDrawUI (global::Android.Graphics.Canvas canvas)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas reaches Java as null. The KeepAlive call in finally holds the
				// managed Canvas until the call completes.
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onDrawUI.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		[global::Android.Runtime.Register ("setImageRect", "(Landroid/graphics/Rect;)V", "")]
		public unsafe void SetImageRect (global::Android.Graphics.Rect rect)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				// Passes the rect handle to Java setImageRect. A null rect becomes a Java null,
				// and the finally block keeps rect alive across the call.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setImageRect.(Landroid/graphics/Rect;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// Managed peer for the Java companion class. It has only its own member table and handle
		/// plumbing, with no callable members.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/ColorPipetteUILayer$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static new nint class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/ColorPipetteUILayer$Companion", typeof (Companion));
		}

	}

}
