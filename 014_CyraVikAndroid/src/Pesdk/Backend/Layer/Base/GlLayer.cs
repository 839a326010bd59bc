/*
 * Exposes a Java layer class to managed code. Each property and method packs its arguments and
 * forwards the call to the matching Java method through JNI, looking the method up in the static
 * _members table by a "name.signature" key. The n_ static methods carry calls the other way: Java
 * reaches them through the delegates built by the Get…Handler methods, and they find the managed
 * object and call the virtual AfterGlSetupDone or OnRebound, so a managed subclass can override
 * those methods. GlLayerInvoker is the concrete type for Java objects of this abstract class, and
 * it sends GlSetup to the Java implementation.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Layer.Base {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']"
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/layer/base/GlLayer", DoNotGenerateAcw=true)]
	public abstract class GlLayer : global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase {
		/// <summary>
		/// JNI handle of the wrapped Java class, read from the shared member table; ThresholdClass
		/// returns the same handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads this table from the instance. For a managed subclass, virtual calls
		/// then become non-virtual calls on the Java class found here, so an override that calls
		/// its base method reaches the Java code and not itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper was
		/// built for, and both come from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this wrapper takes
		/// over the passed reference or leaves it with the caller.
		/// </summary>
		protected GlLayer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate that carries Java calls of afterGlSetupDone; it is built on the first request
		/// and reused after that.
		/// </summary>
		static Delegate cb_afterGlSetupDone;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AfterGlSetupDone names this method, so the runtime calls it
		/// when it binds the Java native method for a managed subclass that overrides
		/// AfterGlSetupDone.
		/// </summary>
		static Delegate GetAfterGlSetupDoneHandler ()
		{
			if (cb_afterGlSetupDone == null)
				cb_afterGlSetupDone = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AfterGlSetupDone);
			return cb_afterGlSetupDone;
		}

		/// <summary>
		/// Java reaches this entry through the delegate. It finds the managed object for
		/// native__this without taking over the reference and calls the virtual method, so an
		/// override runs.
		/// </summary>
		static void n_AfterGlSetupDone (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AfterGlSetupDone ();
		}
#pragma warning restore 0169

		static global::System.Delegate cb_onRebound;
#pragma warning disable 0169
		static global::System.Delegate GetOnReboundHandler ()
		{
			if (cb_onRebound == null)
				cb_onRebound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRebound);
			return cb_onRebound;
		}

		/// <summary>
		/// Java-to-managed entry for onRebound, resolved the same way as n_AfterGlSetupDone.
		/// </summary>
		static void n_OnRebound (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRebound ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']/constructor[@name='GlLayer' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public unsafe GlLayer (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is bound to this object,
			// so the constructor creates no second Java instance.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// One stack argument slot carries stateHandler; a null stateHandler reaches Java
				// as a null reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : stateHandler.Handle);
				// GetType() is passed so that a managed subclass is created as its own Java class
				// rather than as GlLayer.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance completes the Java constructor,
				// so callbacks from that constructor can already find this object.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				// Only the raw handle of stateHandler went to Java, so stateHandler is kept
				// reachable until the call returns.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		public unsafe bool IsIncomplete {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']/method[@name='isIncomplete' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isIncomplete", "()Z", "")]
			get {
				// Key that _members uses to look up and cache the Java method ID; nothing is
				// cached on the managed side, so every read asks Java again.
				const string __id = "isIncomplete.()Z";
				try {
					// Non-virtual call, so the Java GlLayer's own isIncomplete runs even on a Java
					// subclass.
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool IsSetupDone {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']/method[@name='isSetupDone' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isSetupDone", "()Z", "")]
			get {
				const string __id = "isSetupDone.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		protected unsafe bool NeedSetup {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']/method[@name='getNeedSetup' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNeedSetup", "()Z", "")]
			get {
				const string __id = "getNeedSetup.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']/method[@name='setNeedSetup' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("setNeedSetup", "(Z)V", "")]
			set {
				const string __id = "setNeedSetup.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']/method[@name='afterGlSetupDone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("afterGlSetupDone", "()V", "GetAfterGlSetupDoneHandler")]
		protected virtual unsafe void AfterGlSetupDone ()
		{
			const string __id = "afterGlSetupDone.()V";
			try {
				// Virtual call. On a plain wrapper it reaches the Java object's own
				// afterGlSetupDone. On a managed subclass it calls the Java implementation
				// directly, so base.AfterGlSetupDone() inside an override does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']/method[@name='flagAsIncomplete' and count(parameter)=0]"
		[global::Android.Runtime.Register ("flagAsIncomplete", "()V", "")]
		public unsafe void FlagAsIncomplete ()
		{
			const string __id = "flagAsIncomplete.()V";
			try {
				// Non-virtual call with no arguments; this wrapper keeps no state of its own, so
				// its effect shows only through later reads from Java.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']/method[@name='onRebound' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onRebound", "()V", "GetOnReboundHandler")]
		public virtual unsafe void OnRebound ()
		{
			const string __id = "onRebound.()V";
			try {
				// Dispatched like AfterGlSetupDone, so a managed override also receives the calls
				// Java makes through n_OnRebound.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Per-class member table keyed by the Java class name and typeof(GlLayer); every wrapper
		/// member above resolves through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/base/GlLayer", typeof (GlLayer));

	}

	/// <summary>
	/// Concrete wrapper the runtime can create for a Java object typed as the abstract GlLayer; it
	/// registers under the same Java class name and only adds a body for GlSetup.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/base/GlLayer", DoNotGenerateAcw=true)]
	internal class GlLayerInvoker : global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayer {

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Only wraps an existing handle; it never creates a Java object.
		/// </summary>
		public GlLayerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayer']/method[@name='glSetup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("glSetup", "()Z", "GetGlSetupHandler")]
		public override unsafe bool GlSetup ()
		{
			const string __id = "glSetup.()Z";
			try {
				// InvokeAbstractBooleanMethod dispatches virtually, because there is no managed
				// base body; the Java object's own glSetup decides the result.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// A separate table, so JniPeerMembers and ThresholdType report GlLayerInvoker while still
		/// pointing at the same Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/base/GlLayer", typeof (GlLayerInvoker));

	}
}
