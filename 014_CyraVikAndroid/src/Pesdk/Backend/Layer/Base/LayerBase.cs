/*
 * Exposes a Java layer class to .NET so that managed code can call into it and subclasses can
 * override its lifecycle and drawing callbacks. Each managed member finds its Java counterpart
 * through the shared static _members table, keyed by the member name plus its JNI signature
 * string. Calls from .NET to Java go through the Invoke* methods of that table. Calls from Java to
 * a managed override enter through the static n_* methods, whose delegates are built lazily by the
 * Get*Handler methods named in each Register attribute. LayerBaseInvoker gives the runtime a
 * concrete type for wrapping Java instances, since LayerBase is abstract.
 */
using Android.Graphics;
using CyraVik.Android.Pesdk.Backend.Model.State;
using CyraVik.Android.Pesdk.Backend.Model.State.Manager;
using CyraVik.Android.Pesdk.Backend.Views;
using Java.Interop;
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Layer.Base
{
	/// <summary>
	/// The Register name ties this managed type to its Java class. DoNotGenerateAcw marks the class
	/// as already existing on the Java side, so no extra Java wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/layer/base/LayerBase", DoNotGenerateAcw=true)]
	public abstract class LayerBase : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable, global::CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawer {
		/// <summary>
		/// Each get and set reads or writes the Java instance field directly over JNI. No managed
		/// copy is kept, so a value that Java code changes is seen on the next read.
		/// </summary>
		[global::Android.Runtime.Register ("isAttached")]
		protected bool IsAttached {
			get {
				// The key is the Java field name followed by its JNI type code, where Z stands for
				// boolean. It must match the Java field exactly, or the lookup fails at run time.
				const string __id = "isAttached.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isAttached.Z";

				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Works the same way as IsAttached, backed by the Java boolean field isEnabled.
		/// </summary>
		[global::Android.Runtime.Register ("isEnabled")]
		protected bool IsEnabled {
			get {
				const string __id = "isEnabled.Z";

				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "isEnabled.Z";

				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Backed by the Java float field uiDensity; F is the JNI type code for float. Every access
		/// crosses JNI, so code in a tight loop should read it once into a local.
		/// </summary>
		[global::Android.Runtime.Register ("uiDensity")]
		protected float UiDensity {
			get {
				const string __id = "uiDensity.F";

				var __v = _members.InstanceFields.GetSingleValue (__id, this);
				return __v;
			}
			set {
				const string __id = "uiDensity.F";

				try {
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}


		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved for LayerBase. The
		/// handle is shared by every instance and must not be released by callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1502:AvoidExcessiveComplexity", Justification = "Automatically generated.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1502:AvoidExcessiveComplexity", Justification = "Automatically generated.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. transfer decides
		/// whether the wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected LayerBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/constructor[@name='LayerBase' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.manager.StateHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1502:AvoidExcessiveComplexity", Justification = "Automatically generated.")]
		public unsafe LayerBase (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, for example when Java code
			// created the object and the runtime is building its managed side. Creating a second
			// Java instance here would leave two peers for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single JNI argument is allocated on the stack, and a null stateHandler is
				// passed as a null Java reference (IntPtr.Zero).
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// Creation is split into two steps. The Java object is created for GetType(), so a
				// managed subclass gets an instance of its own Java counterpart. SetHandle then
				// takes over the local reference before FinishCreateInstance runs the Java
				// constructor. This order means any override that Java calls back during
				// construction already finds this managed object bound to its peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __a);
			} finally {
				// Keeps the managed stateHandler reachable until the JNI call has finished.
				// Otherwise the collector could free it, along with its Java reference, while the
				// raw handle is still in use.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='getShowState' and count(parameter)=0]"
		protected unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState ShowState {
			// The getter is invoked nonvirtually, so it always runs the Java getShowState of this
			// class and cannot be overridden from .NET. A null Java result comes back as null.
			[global::Android.Runtime.Register ("getShowState", "()Lly/elbero/android/pesdk/backend/model/state/EditorShowState;", "")]
			get {
				const string __id = "getShowState.()Lly/elbero/android/pesdk/backend/model/state/EditorShowState;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='getStateHandler' and count(parameter)=0]"
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler StateHandler {
			// The getter is virtual: the connector name GetGetStateHandlerHandler lets Java route
			// getStateHandler to a managed override through n_GetStateHandler.
			[Register ("getStateHandler", "()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;", "GetGetStateHandlerHandler")]
			get {
				const string __id = "getStateHandler.()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;";
				try {
					// TransferLocalRef hands the returned local reference to the wrapper that
					// GetObject produces, so it is not leaked or freed twice.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter passes null on as a null Java reference, and it keeps value alive until
			// the call returns.
			[Register ("setStateHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetSetStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler")]
			set {
				const string __id = "setStateHandler.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					__a [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
		/// <summary>
		/// Caches the callback delegate after its first creation. Reusing it keeps the same
		/// delegate instance alive for as long as Java holds the native entry point.
		/// </summary>
		static Delegate cb_getStateHandler;
#pragma warning disable 0169
		static Delegate GetGetStateHandlerHandler ()
		{
			if (cb_getStateHandler == null)
				cb_getStateHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStateHandler);
			return cb_getStateHandler;
		}

		/// <summary>
		/// Entry point for Java calls to getStateHandler. It borrows the Java this reference
		/// (DoNotTransfer), reads the possibly overridden managed property, and returns a fresh
		/// local reference that Java takes over.
		/// </summary>
		static IntPtr n_GetStateHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StateHandler);
		}
#pragma warning restore 0169

		static Delegate cb_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
#pragma warning disable 0169
		static Delegate GetSetStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		/// <summary>
		/// Entry point for Java calls to setStateHandler. Both incoming references are borrowed,
		/// not owned, because the JNI call frame releases them.
		/// </summary>
		static void n_SetStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native__set___)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __v__set___ = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native__set___, JniHandleOwnership.DoNotTransfer);
			__this.StateHandler = __v__set___;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='getWillDrawUi' and count(parameter)=0]"
		protected unsafe bool WillDrawUi {
			// Both accessors are nonvirtual calls straight to the Java methods; managed subclasses
			// cannot intercept them.
			[global::Android.Runtime.Register ("getWillDrawUi", "()Z", "")]
			get {
				const string __id = "getWillDrawUi.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			[global::Android.Runtime.Register ("setWillDrawUi", "(Z)V", "")]
			set {
				const string __id = "setWillDrawUi.(Z)V";
				try {
					var __a = stackalloc JniArgumentValue [1];
					__a [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __a);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='bindStateHandler' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.manager.StateHandler']]"
		[Register ("bindStateHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetBindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1502:AvoidExcessiveComplexity", Justification = "Automatically generated.")]
		public virtual unsafe void BindStateHandler (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler)
		{
			// The call uses virtual dispatch so that an override in a Java or managed subclass
			// runs. A null stateHandler reaches Java as null.
			const string __id = "bindStateHandler.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (stateHandler);
			}
		}
		static Delegate cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
#pragma warning disable 0169
		static Delegate GetBindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		/// <summary>
		/// Lets Java call bindStateHandler on a managed subclass. The Java handler reference is
		/// wrapped or looked up without taking over ownership.
		/// </summary>
		static void n_BindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __p_stateHandler = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_stateHandler, JniHandleOwnership.DoNotTransfer);
			__this.BindStateHandler (__p_stateHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// This and the following cb_ fields each cache one callback delegate, which the matching
		/// Get*Handler method creates on first use. The handler names appear in the Register
		/// attributes of the virtual methods below, and those names are how Java finds them.
		/// </summary>
		static Delegate cb_onActivated;
#pragma warning disable 0169
		static Delegate GetOnActivatedHandler ()
		{
			if (cb_onActivated == null)
				cb_onActivated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnActivated);
			return cb_onActivated;
		}

		static void n_OnActivated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnActivated ();
		}
#pragma warning restore 0169

		static Delegate cb_onAttached;
#pragma warning disable 0169
		static Delegate GetOnAttachedHandler ()
		{
			if (cb_onAttached == null)
				cb_onAttached = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnAttached);
			return cb_onAttached;
		}

		/// <summary>
		/// The boolean returned by the managed OnAttached override is passed straight back to the
		/// Java caller.
		/// </summary>
		static bool n_OnAttached (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnAttached ();
		}
#pragma warning restore 0169

		static Delegate cb_onAttachedToUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
#pragma warning disable 0169
		static Delegate GetOnAttachedToUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_onAttachedToUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_onAttachedToUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAttachedToUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_onAttachedToUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		/// <summary>
		/// Forwards the handler from Java to the protected OnAttachedToUI, which lets subclasses
		/// react with access to the state handler.
		/// </summary>
		static void n_OnAttachedToUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __p_stateHandler = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_stateHandler, JniHandleOwnership.DoNotTransfer);
			__this.OnAttachedToUI (__p_stateHandler);
		}
#pragma warning restore 0169

		static Delegate cb_onDeactivated;
#pragma warning disable 0169
		static Delegate GetOnDeactivatedHandler ()
		{
			if (cb_onDeactivated == null)
				cb_onDeactivated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDeactivated);
			return cb_onDeactivated;
		}

		static void n_OnDeactivated (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDeactivated ();
		}
#pragma warning restore 0169

		static Delegate cb_onDetached;
#pragma warning disable 0169
		static Delegate GetOnDetachedHandler ()
		{
			if (cb_onDetached == null)
				cb_onDetached = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnDetached);
			return cb_onDetached;
		}

		/// <summary>
		/// Works like n_OnAttached: the managed OnDetached result becomes the Java return value.
		/// </summary>
		static bool n_OnDetached (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnDetached ();
		}
#pragma warning restore 0169

		static Delegate cb_onDetachedFromUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
#pragma warning disable 0169
		static Delegate GetOnDetachedFromUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_onDetachedFromUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_onDetachedFromUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDetachedFromUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_onDetachedFromUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		static void n_OnDetachedFromUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __p_stateHandler = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_stateHandler, JniHandleOwnership.DoNotTransfer);
			__this.OnDetachedFromUI (__p_stateHandler);
		}
#pragma warning restore 0169

		static Delegate cb_onDrawUI_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetOnDrawUI_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawUI_Landroid_graphics_Canvas_ == null)
				cb_onDrawUI_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDrawUI_Landroid_graphics_Canvas_);
			return cb_onDrawUI_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// The Canvas is wrapped without taking over its reference, so a managed OnDrawUI override
		/// must not keep it past the call, because the Java frame releases that reference
		/// afterwards.
		/// </summary>
		static void n_OnDrawUI_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var __p_canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawUI (__p_canvas);
		}
#pragma warning restore 0169

		static Delegate cb_onSizeChanged_II;
#pragma warning disable 0169
		static Delegate GetOnSizeChanged_IIHandler ()
		{
			if (cb_onSizeChanged_II == null)
				cb_onSizeChanged_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnSizeChanged_II);
			return cb_onSizeChanged_II;
		}

		/// <summary>
		/// Primitive int arguments cross JNI unchanged, so only the this reference needs a lookup.
		/// </summary>
		static void n_OnSizeChanged_II (IntPtr jnienv, IntPtr native__this, int w, int h)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSizeChanged (w, h);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='onActivated' and count(parameter)=0]"
		[Register ("onActivated", "()V", "GetOnActivatedHandler")]
		public virtual unsafe void OnActivated ()
		{
			// Invokes the Java onActivated. When a managed subclass overrides this and calls
			// base.OnActivated, the runtime calls the Java body nonvirtually, which keeps the call
			// from looping back into the override.
			const string __id = "onActivated.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='onAttached' and count(parameter)=0]"
		[Register ("onAttached", "()Z", "GetOnAttachedHandler")]
		public virtual unsafe bool OnAttached ()
		{
			// Returns whatever boolean the Java implementation, or a Java-side override, produces.
			const string __id = "onAttached.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='onAttachedToUI' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.manager.StateHandler']]"
		[Register ("onAttachedToUI", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetOnAttachedToUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler")]
		protected virtual unsafe void OnAttachedToUI (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler)
		{
			// Protected, so only subclasses can start this step. The handler is kept alive for the
			// whole call.
			const string __id = "onAttachedToUI.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='onDeactivated' and count(parameter)=0]"
		[Register ("onDeactivated", "()V", "GetOnDeactivatedHandler")]
		public virtual unsafe void OnDeactivated ()
		{
			// Counterpart of OnActivated. It reaches overrides through n_OnDeactivated and the
			// Java base body through base calls.
			const string __id = "onDeactivated.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='onDetached' and count(parameter)=0]"
		[Register ("onDetached", "()Z", "GetOnDetachedHandler")]
		public virtual unsafe bool OnDetached ()
		{
			// Counterpart of OnAttached, returning the boolean from Java's onDetached.
			const string __id = "onDetached.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='onDetachedFromUI' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.manager.StateHandler']]"
		[Register ("onDetachedFromUI", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetOnDetachedFromUI_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler")]
		protected virtual unsafe void OnDetachedFromUI (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler)
		{
			// Counterpart of OnAttachedToUI. It passes the handler to Java and keeps it alive
			// until the call returns.
			const string __id = "onDetachedFromUI.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='onDrawUI' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDrawUI", "(Landroid/graphics/Canvas;)V", "GetOnDrawUI_Landroid_graphics_Canvas_Handler")]
		public virtual unsafe void OnDrawUI (global::Android.Graphics.Canvas canvas)
		{
			// Part of IUIOverlayDrawer. The canvas handle is passed through, and the canvas is
			// kept alive while Java draws on it.
			const string __id = "onDrawUI.(Landroid/graphics/Canvas;)V";
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='onSizeChanged' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("onSizeChanged", "(II)V", "GetOnSizeChanged_IIHandler")]
		public virtual unsafe void OnSizeChanged (int w, int h)
		{
			// Two stack arguments are filled in the order of the (II)V signature: width first,
			// then height. Swapping them would silently pass swapped dimensions.
			const string __id = "onSizeChanged.(II)V";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue (w);
				__a [1] = new JniArgumentValue (h);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __a);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer.base']/class[@name='LayerBase']/method[@name='postInvalidateUi' and count(parameter)=0]"
		[Register ("postInvalidateUi", "()V", "")]
		public unsafe void PostInvalidateUi ()
		{
			// A nonvirtual call: the Java postInvalidateUi of this class always runs, and no
			// managed override can replace it.
			const string __id = "postInvalidateUi.()V";
			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The single member table that every lookup in this class goes through. It binds the Java
		/// class name to typeof(LayerBase), and the Java side resolves each field and method by its
		/// id string when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/layer/base/LayerBase", typeof (LayerBase));
	}

	/// <summary>
	/// A concrete subclass registered to the same Java class. The runtime can create it when it
	/// must wrap a Java LayerBase instance that has no managed subclass of its own.
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/layer/base/LayerBase", DoNotGenerateAcw=true)]
	internal class LayerBaseInvoker : LayerBase {

		/// <summary>
		/// Only wraps an existing Java reference. It never creates a Java object, so the
		/// StateHandler constructor path is not used here.
		/// </summary>
		public LayerBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate member table whose managed peer type is the invoker. This way the runtime's
		/// type checks treat a wrapped instance as a plain Java object and use virtual dispatch, so
		/// Java-side overrides run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/layer/base/LayerBase", typeof (LayerBaseInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes the inherited machinery use the invoker's table instead of LayerBase's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker as the threshold type, consistent with the table above. Without
			// it, the runtime's type checks would keep comparing wrapped instances against
			// LayerBase.
			get { return _members.ManagedPeerType; }
		}

	}
}
