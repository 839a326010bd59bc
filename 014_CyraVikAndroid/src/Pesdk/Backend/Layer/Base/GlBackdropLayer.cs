/*
 * Binds an abstract Java layer class so C# can both call it and subclass it. Calls from C# go
 * through the static _members table, which looks up each Java method by its name and JNI
 * signature. Calls from Java into a managed subclass arrive through the n_ callbacks, whose
 * delegates come from the Get...Handler connectors named in the Register attributes. The abstract
 * type cannot be instantiated, so when Java hands back an instance whose concrete class has no
 * managed binding, the runtime wraps it in GlBackdropLayerInvoker.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Layer.Base
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlBackdropLayer']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/base/GlBackdropLayer", DoNotGenerateAcw=true)]
	public abstract class GlBackdropLayer : global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase
	{
		/// <summary>
		/// Marshalling delegate for glSetup, built on first request by GetGlSetupHandler. It is
		/// kept in a static field so that one instance is reused and stays reachable while Java may
		/// call it.
		/// </summary>
		static Delegate cb_glSetup;
		/// <summary>
		/// Cached delegate for the needBackdrop callback, filled by GetNeedBackdropHandler in the
		/// same way.
		/// </summary>
		static Delegate cb_needBackdrop;

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlBackdropLayer']/method[@name='needBackdrop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("needBackdrop", "()Z", "GetNeedBackdropHandler")]
		public abstract bool NeedBackdrop ();

		/// <summary>
		/// Hides the base class's class_ref and returns the JNI class reference of this Java type,
		/// as resolved by _members.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overridden to provide stable hash prior to Java object instantiation.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this class's own member table, so method lookups use this Java
			// class rather than the base class's table.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overriden to ensure correct stable type identification without instantiation.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this binding is declared for, taken from the same _members
			// table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overriden since the runtime requires this method to function properly in its type system.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type passed when _members was built, here
			// typeof(GlBackdropLayer).
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without running any Java constructor. The transfer value
		/// says whether this peer takes over the passed JNI reference or only borrows it.
		/// </summary>
		protected GlBackdropLayer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlBackdropLayer']/constructor[@name='GlBackdropLayer' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public unsafe GlBackdropLayer (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and is now
			// activating this managed peer. In that case a second Java instance must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The single argument lives on the stack only for these JNI calls. A null
				// stateHandler reaches Java as a null reference.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// GetType() is used so that a managed subclass allocates its own Java type. The
				// object is allocated first and its handle stored before the Java constructor
				// runs, so Java callbacks made during construction can already find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", GetType (), __args);
				// TransferLocalRef makes this peer take ownership of the local reference returned
				// by the allocation.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				// Only the raw handle of stateHandler was passed. Keeping the wrapper alive until
				// here stops it from being collected, and its reference released, while the JNI
				// calls still use it.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		/// <summary>
		/// Reads the Java flag through a nonvirtual call, so the implementation declared on
		/// GlBackdropLayer runs even for subclasses. The empty connector means Java never calls
		/// back into C# for it.
		/// </summary>
		public unsafe bool IsIncomplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlBackdropLayer']/method[@name='isIncomplete' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isIncomplete", "()Z", "")]
			get  {
				const string __id = "isIncomplete.()Z";
				try {
					 bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlBackdropLayer']/method[@name='flagAsIncomplete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flagAsIncomplete", "()V", "")]
		public unsafe void FlagAsIncomplete ()
		{
			// Uses the same nonvirtual dispatch as IsIncomplete and returns nothing.
			const string __id = "flagAsIncomplete.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetGlSetupHandler ()
		{
			// The cast selects the marshal shape of (env, this) returning a boolean that the Java
			// side expects for glSetup.
			if (cb_glSetup == null)
				cb_glSetup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GlSetup);
			return cb_glSetup;
		}

		static Boolean n_GlSetup (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the incoming JNI handle to its managed peer without taking ownership of the
			// reference. It then calls GlSetup, which runs a managed override when a subclass
			// supplies one.
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlBackdropLayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlBackdropLayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GlSetup ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlBackdropLayer']/method[@name='glSetup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("glSetup", "()Z", "GetGlSetupHandler")]
		public override unsafe bool GlSetup ()
		{
			const string __id = "glSetup.()Z";

			try {
				// _members dispatches virtually when the object's type is this binding's type.
				// Otherwise it calls this class's Java method directly, so base.GlSetup() from a
				// managed override does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate GetNeedBackdropHandler ()
		{
			// Built once on first request and then reused, like cb_glSetup.
			if (cb_needBackdrop == null)
				cb_needBackdrop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedBackdrop);
			return cb_needBackdrop;
		}

		static Boolean n_NeedBackdrop (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point used when Java calls needBackdrop on a managed subclass. It finds the
			// peer and returns that subclass's NeedBackdrop result.
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlBackdropLayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlBackdropLayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.NeedBackdrop ();
		}

		/// <summary>
		/// Resolves method and constructor IDs for this Java class from the encoded
		/// name-and-signature strings above, and caches them. Being static readonly, it is
		/// initialized before any member of the type first uses it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/base/GlBackdropLayer", typeof (GlBackdropLayer));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlBackdropLayer']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/base/GlBackdropLayer", DoNotGenerateAcw=true)]
	internal class GlBackdropLayerInvoker : global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlBackdropLayer {

		/// <summary>
		/// Used only to wrap Java objects whose concrete class has no managed binding, taking the
		/// handle as transfer directs.
		/// </summary>
		public GlBackdropLayerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overridden to provide stable hash prior to Java object instantiation.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own table, whose managed type is GlBackdropLayerInvoker rather
			// than the abstract base.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overriden since the runtime requires this method to function properly in its type system.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports GlBackdropLayerInvoker as the managed type, matching the typeof given to its
			// _members.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlBackdropLayer']/method[@name='needBackdrop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("needBackdrop", "()Z", "GetNeedBackdropHandler")]
		public override unsafe bool NeedBackdrop ()
		{
			const string __id = "needBackdrop.()Z";

			try {
				// Calls the abstract Java method on the wrapped object, so whichever Java subclass
				// it really is supplies the answer.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Registered for the same Java class as GlBackdropLayer, but tied to the invoker's managed
		/// type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/base/GlBackdropLayer", typeof (GlBackdropLayerInvoker));
	}
}
