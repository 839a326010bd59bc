/*
 * Binds a Java editor activity class to managed code, so C# can call its methods and a managed
 * subclass can override them. Each bound Java method has a managed virtual member that calls into
 * Java through the shared static _members table, using a key made of the method name and its JNI
 * signature. Each method also has a static n_ callback, plus a getter that caches a delegate for
 * it; the Register attribute names that getter, and Java calls into a managed override arrive
 * through it. Each callback looks up the managed peer for the Java this handle, wraps any object
 * arguments as managed objects and forwards to the virtual member. The nested WhenMappings type
 * binds a companion Java class and carries only the peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Activity
{
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/ui/activity/EditorActivity", DoNotGenerateAcw=true)]
	public class EditorActivity : global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity {
		/// <summary>
		/// Returns the JNI class handle held by this type's peer table; the new modifier hides the
		/// base class's class_ref, so this type reports its own Java class and not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own table, so the base-class plumbing resolves methods against the
		/// EditorActivity Java class rather than against TalsaRexActivity's class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type mark this binding as the boundary between the Java class
		/// and its managed peer type, and both come from the same _members table as every other
		/// lookup here.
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
		/// Wraps a Java object that already exists; the runtime uses this form when a Java instance
		/// needs a managed peer, and transfer states whether the wrapper takes ownership of the JNI
		/// reference it is given.
		/// </summary>
		protected EditorActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Default constructor bound to the Java no-argument constructor, signature ()V.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]

		public unsafe EditorActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so no Java object exists yet; a non-zero Handle
			// means a peer was already attached during base construction, and creating another
			// Java object would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Passing GetType() rather than a fixed type lets a managed subclass get an
				// instance of its own Java class instead of a bare EditorActivity.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle has to be attached before FinishCreateInstance runs the Java
				// constructor; any virtual call made from that constructor then finds this peer
				// instead of creating a second one.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for the Java getter. It stays null until the runtime first asks
		/// for the handler.
		/// </summary>
		static Delegate cb_getLayoutResource;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this handler getter, named in the getter's Register attribute, when it
		/// registers native methods for a managed subclass. JNINativeWrapper wraps the callback so
		/// a managed exception is passed back to Java rather than unwinding through native frames.
		/// </summary>
		static Delegate GetGetLayoutResourceHandler ()
		{
			if (cb_getLayoutResource == null)
				cb_getLayoutResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutResource);
			return cb_getLayoutResource;
		}

		/// <summary>
		/// Entry point for Java calls to getLayoutResource. DoNotTransfer leaves ownership of the
		/// this reference with Java, and reading the property dispatches to any managed override.
		/// </summary>
		static int n_GetLayoutResource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutResource;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setter callback; it follows the same lazy pattern as the getter.
		/// </summary>
		static Delegate cb_setLayoutResource_I;
#pragma warning disable 0169
		static Delegate GetSetLayoutResource_IHandler ()
		{
			if (cb_setLayoutResource_I == null)
				cb_setLayoutResource_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutResource_I);
			return cb_setLayoutResource_I;
		}

		/// <summary>
		/// Java passes the int unboxed, and assigning the property runs the managed setter or its
		/// override.
		/// </summary>
		static void n_SetLayoutResource_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LayoutResource = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='getLayoutResource' and count(parameter)=0]"
		protected virtual unsafe int LayoutResource {
			[global::Android.Runtime.Register ("getLayoutResource", "()I", "GetGetLayoutResourceHandler")]
			get {
				const string __id = "getLayoutResource.()I";
			
				try {
					// The int result comes straight back from Java; a Java exception surfaces here
					// as a managed exception.
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// The setter uses signature (I)V, one int argument with no return value.
			[global::Android.Runtime.Register ("setLayoutResource", "(I)V", "GetSetLayoutResource_IHandler")]
			set {
				const string __id = "setLayoutResource.(I)V";
				try {
					// One argument slot on the stack; it lasts only for this call and needs no
					// heap allocation or pinning.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the loadContentView callback, signature ()V.
		/// </summary>
		static Delegate cb_loadContentView;
#pragma warning disable 0169
		static Delegate GetLoadContentViewHandler ()
		{
			if (cb_loadContentView == null)
				cb_loadContentView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadContentView);
			return cb_loadContentView;
		}

		/// <summary>
		/// Java calls to loadContentView arrive here and are forwarded to the virtual method, so a
		/// managed override can replace how the content view is loaded.
		/// </summary>
		static void n_LoadContentView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadContentView ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='loadContentView' and count(parameter)=0]"
		[global::Android.Runtime.Register ("loadContentView", "()V", "GetLoadContentViewHandler")]
		public virtual unsafe void LoadContentView ()
		{
			// There are no arguments, so a null argument pointer is passed.
			const string __id = "loadContentView.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onAcceptClicked; it is created on first request and reused after
		/// that.
		/// </summary>
		static Delegate cb_onAcceptClicked;
#pragma warning disable 0169
		static Delegate GetOnAcceptClickedHandler ()
		{
			if (cb_onAcceptClicked == null)
				cb_onAcceptClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAcceptClicked);
			return cb_onAcceptClicked;
		}

		/// <summary>
		/// Bridges Java's onAcceptClicked to the protected managed virtual, so a subclass can react
		/// to the accept action.
		/// </summary>
		static void n_OnAcceptClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAcceptClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='onAcceptClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onAcceptClicked", "()V", "GetOnAcceptClickedHandler")]
		protected virtual unsafe void OnAcceptClicked ()
		{
			const string __id = "onAcceptClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onCancelClicked.
		/// </summary>
		static Delegate cb_onCancelClicked;
#pragma warning disable 0169
		static Delegate GetOnCancelClickedHandler ()
		{
			if (cb_onCancelClicked == null)
				cb_onCancelClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancelClicked);
			return cb_onCancelClicked;
		}

		/// <summary>
		/// Forwards Java's onCancelClicked to the managed virtual on the peer of the calling Java
		/// object.
		/// </summary>
		static void n_OnCancelClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCancelClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='onCancelClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCancelClicked", "()V", "GetOnCancelClickedHandler")]
		protected virtual unsafe void OnCancelClicked ()
		{
			const string __id = "onCancelClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onCloseClicked.
		/// </summary>
		static Delegate cb_onCloseClicked;
#pragma warning disable 0169
		static Delegate GetOnCloseClickedHandler ()
		{
			if (cb_onCloseClicked == null)
				cb_onCloseClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCloseClicked);
			return cb_onCloseClicked;
		}

		/// <summary>
		/// Forwards Java's onCloseClicked to the managed virtual.
		/// </summary>
		static void n_OnCloseClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='onCloseClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCloseClicked", "()V", "GetOnCloseClickedHandler")]
		protected virtual unsafe void OnCloseClicked ()
		{
			const string __id = "onCloseClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the one-argument onEnterMainMenu callback. Its delegate type
		/// _JniMarshal_PPL_V means env pointer, this pointer and one object reference, returning
		/// void.
		/// </summary>
		static Delegate cb_onEnterMainMenu_Lly_elbero_android_pesdk_backend_model_state_LayerListSettings_;
#pragma warning disable 0169
		static Delegate GetOnEnterMainMenu_Lly_elbero_android_pesdk_backend_model_state_LayerListSettings_Handler ()
		{
			if (cb_onEnterMainMenu_Lly_elbero_android_pesdk_backend_model_state_LayerListSettings_ == null)
				cb_onEnterMainMenu_Lly_elbero_android_pesdk_backend_model_state_LayerListSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnEnterMainMenu_Lly_elbero_android_pesdk_backend_model_state_LayerListSettings_);
			return cb_onEnterMainMenu_Lly_elbero_android_pesdk_backend_model_state_LayerListSettings_;
		}

		/// <summary>
		/// The argument arrives as a raw JNI reference, and GetObject turns it into a
		/// LayerListSettings wrapper before the managed method sees it.
		/// </summary>
		static void n_OnEnterMainMenu_Lly_elbero_android_pesdk_backend_model_state_LayerListSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layerListSettings)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var layerListSettings = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (native_layerListSettings, JniHandleOwnership.DoNotTransfer);
			__this.OnEnterMainMenu (layerListSettings);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='onEnterMainMenu' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.LayerListSettings']]"
		[global::Android.Runtime.Register ("onEnterMainMenu", "(Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;)V", "GetOnEnterMainMenu_Lly_elbero_android_pesdk_backend_model_state_LayerListSettings_Handler")]
		protected virtual unsafe void OnEnterMainMenu (global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings layerListSettings)
		{
			// The signature includes the parameter's fully qualified class, so this key picks out
			// the single-argument overload.
			const string __id = "onEnterMainMenu.(Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise only
				// the wrapper's raw handle is passed.
				__args [0] = new JniArgumentValue ((layerListSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layerListSettings).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle went to Java, so this keeps the managed wrapper reachable
				// until the call returns; otherwise it could be collected and its Java reference
				// released while the call is still running.
				global::System.GC.KeepAlive (layerListSettings);
			}
		}

		/// <summary>
		/// Cached delegate for onExportDone. The _JniMarshal_PPL_Z shape marks a boolean return.
		/// </summary>
		static Delegate cb_onExportDone_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_;
#pragma warning disable 0169
		static Delegate GetOnExportDone_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Handler ()
		{
			if (cb_onExportDone_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_ == null)
				cb_onExportDone_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnExportDone_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_);
			return cb_onExportDone_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_;
		}

		/// <summary>
		/// The boolean returned by the managed method, or by its override, is handed back to Java
		/// as the callback's result.
		/// </summary>
		static bool n_OnExportDone_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var result = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult> (native_result, JniHandleOwnership.DoNotTransfer);
			bool __result = __this.OnExportDone (result);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='onExportDone' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EditorSDKResult']]"
		[global::Android.Runtime.Register ("onExportDone", "(Lly/elbero/android/pesdk/backend/model/EditorSDKResult;)Z", "GetOnExportDone_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Handler")]
		public virtual unsafe bool OnExportDone (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult result)
		{
			// The Z at the end of the signature selects the Java boolean return.
			const string __id = "onExportDone.(Lly/elbero/android/pesdk/backend/model/EditorSDKResult;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				// The boolean call variant is needed to match the Z return; a void call variant
				// would discard the result.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Cached delegate for onExportRenderingStarts, signature ()V.
		/// </summary>
		static Delegate cb_onExportRenderingStarts;
#pragma warning disable 0169
		static Delegate GetOnExportRenderingStartsHandler ()
		{
			if (cb_onExportRenderingStarts == null)
				cb_onExportRenderingStarts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnExportRenderingStarts);
			return cb_onExportRenderingStarts;
		}

		/// <summary>
		/// Forwards the Java notification to the protected managed virtual.
		/// </summary>
		static void n_OnExportRenderingStarts (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnExportRenderingStarts ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='onExportRenderingStarts' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onExportRenderingStarts", "()V", "GetOnExportRenderingStartsHandler")]
		protected virtual unsafe void OnExportRenderingStarts ()
		{
			const string __id = "onExportRenderingStarts.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onExportStart. It takes one StateHandler reference.
		/// </summary>
		static Delegate cb_onExportStart_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
#pragma warning disable 0169
		static Delegate GetOnExportStart_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_onExportStart_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_onExportStart_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnExportStart_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_onExportStart_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		/// <summary>
		/// Wraps the incoming StateHandler reference and hands it to the public virtual, so an
		/// override can inspect the state passed with the export.
		/// </summary>
		static void n_OnExportStart_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var stateHandler = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_stateHandler, JniHandleOwnership.DoNotTransfer);
			__this.OnExportStart (stateHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='onExportStart' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.manager.StateHandler']]"
		[global::Android.Runtime.Register ("onExportStart", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetOnExportStart_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler")]
		public virtual unsafe void OnExportStart (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler)
		{
			// The key carries the StateHandler parameter type, matching the Register signature on
			// this method.
			const string __id = "onExportStart.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the StateHandler wrapper alive for the whole Java call.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		/// <summary>
		/// Cached delegate for onResultReady. The _JniMarshal_PPLLZ_V shape means two object
		/// references and one boolean.
		/// </summary>
		static Delegate cb_onResultReady_Landroid_net_Uri_Landroid_net_Uri_Z;
#pragma warning disable 0169
		static Delegate GetOnResultReady_Landroid_net_Uri_Landroid_net_Uri_ZHandler ()
		{
			if (cb_onResultReady_Landroid_net_Uri_Landroid_net_Uri_Z == null)
				cb_onResultReady_Landroid_net_Uri_Landroid_net_Uri_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_OnResultReady_Landroid_net_Uri_Landroid_net_Uri_Z);
			return cb_onResultReady_Landroid_net_Uri_Landroid_net_Uri_Z;
		}

		/// <summary>
		/// Each Uri is wrapped on its own, and hasExported comes through as a plain bool with no
		/// wrapping.
		/// </summary>
		static void n_OnResultReady_Landroid_net_Uri_Landroid_net_Uri_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_inputUri, IntPtr native_resultUri, bool hasExported)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var inputUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_inputUri, JniHandleOwnership.DoNotTransfer);
			var resultUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_resultUri, JniHandleOwnership.DoNotTransfer);
			__this.OnResultReady (inputUri, resultUri, hasExported);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='onResultReady' and count(parameter)=3 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.net.Uri'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("onResultReady", "(Landroid/net/Uri;Landroid/net/Uri;Z)V", "GetOnResultReady_Landroid_net_Uri_Landroid_net_Uri_ZHandler")]
		public virtual unsafe void OnResultReady (global::Android.Net.Uri inputUri, global::Android.Net.Uri resultUri, bool hasExported)
		{
			const string __id = "onResultReady.(Landroid/net/Uri;Landroid/net/Uri;Z)V";
			try {
				// Three slots, filled in the order of the JNI signature: input Uri, result Uri,
				// then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((inputUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inputUri).Handle);
				__args [1] = new JniArgumentValue ((resultUri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultUri).Handle);
				// The boolean goes in by value, so it needs no KeepAlive afterwards.
				__args [2] = new JniArgumentValue (hasExported);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both Uri wrappers gave only raw handles to Java, so both are kept alive until
				// the call has finished.
				global::System.GC.KeepAlive (inputUri);
				global::System.GC.KeepAlive (resultUri);
			}
		}

		/// <summary>
		/// Cached delegate for onSaveClicked.
		/// </summary>
		static Delegate cb_onSaveClicked;
#pragma warning disable 0169
		static Delegate GetOnSaveClickedHandler ()
		{
			if (cb_onSaveClicked == null)
				cb_onSaveClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnSaveClicked);
			return cb_onSaveClicked;
		}

		/// <summary>
		/// Forwards Java's onSaveClicked to the managed virtual.
		/// </summary>
		static void n_OnSaveClicked (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveClicked ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='onSaveClicked' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onSaveClicked", "()V", "GetOnSaveClickedHandler")]
		protected virtual unsafe void OnSaveClicked ()
		{
			const string __id = "onSaveClicked.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for openForceTool, signature ()V.
		/// </summary>
		static Delegate cb_openForceTool;
#pragma warning disable 0169
		static Delegate GetOpenForceToolHandler ()
		{
			if (cb_openForceTool == null)
				cb_openForceTool = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenForceTool);
			return cb_openForceTool;
		}

		/// <summary>
		/// Forwards Java's openForceTool to the protected managed virtual.
		/// </summary>
		static void n_OpenForceTool (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenForceTool ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='openForceTool' and count(parameter)=0]"
		[global::Android.Runtime.Register ("openForceTool", "()V", "GetOpenForceToolHandler")]
		protected virtual unsafe void OpenForceTool ()
		{
			const string __id = "openForceTool.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setResult, whose single argument is the nested Builder type.
		/// </summary>
		static Delegate cb_setResult_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Builder_;
#pragma warning disable 0169
		static Delegate GetSetResult_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Builder_Handler ()
		{
			if (cb_setResult_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Builder_ == null)
				cb_setResult_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResult_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Builder_);
			return cb_setResult_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Builder_;
		}

		/// <summary>
		/// The nested Java class maps to EditorSDKResult.Builder on the managed side, so GetObject
		/// is asked for that nested type.
		/// </summary>
		static void n_SetResult_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var result = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Builder> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.SetResult (result);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='setResult' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EditorSDKResult.Builder']]"
		[global::Android.Runtime.Register ("setResult", "(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Builder;)V", "GetSetResult_Lly_elbero_android_pesdk_backend_model_EditorSDKResult_Builder_Handler")]
		public virtual unsafe void SetResult (global::CyraVik.Android.Pesdk.Backend.Model.EditorSDKResult.Builder result)
		{
			// In JNI signatures a nested class is written with $ between outer and inner names, so
			// EditorSDKResult$Builder names the Builder inside EditorSDKResult.
			const string __id = "setResult.(Lly/elbero/android/pesdk/backend/model/EditorSDKResult$Builder;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Builder wrapper alive until Java has finished using its handle.
				global::System.GC.KeepAlive (result);
			}
		}

		/// <summary>
		/// Cached delegate for showLoadingErrorDialogIfNecessary.
		/// </summary>
		static Delegate cb_showLoadingErrorDialogIfNecessary;
#pragma warning disable 0169
		static Delegate GetShowLoadingErrorDialogIfNecessaryHandler ()
		{
			if (cb_showLoadingErrorDialogIfNecessary == null)
				cb_showLoadingErrorDialogIfNecessary = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowLoadingErrorDialogIfNecessary);
			return cb_showLoadingErrorDialogIfNecessary;
		}

		/// <summary>
		/// Forwards the Java call to the public virtual, which a subclass can override.
		/// </summary>
		static void n_ShowLoadingErrorDialogIfNecessary (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowLoadingErrorDialogIfNecessary ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.ui.activity']/class[@name='EditorActivity']/method[@name='showLoadingErrorDialogIfNecessary' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showLoadingErrorDialogIfNecessary", "()V", "GetShowLoadingErrorDialogIfNecessaryHandler")]
		public virtual unsafe void ShowLoadingErrorDialogIfNecessary ()
		{
			// Whether a dialog is shown is decided on the Java side; the managed side only
			// forwards the call.
			const string __id = "showLoadingErrorDialogIfNecessary.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// This one static table serves every member above; it maps the Java class name to this
		/// managed type, caches the method IDs looked up by key, and the InvokeVirtual helpers use
		/// it to choose between virtual and non-virtual dispatch when a managed subclass calls into
		/// the Java base.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("veltalix/elbero/android/pesdk/ui/activity/EditorActivity", typeof (global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity));

		/// <summary>
		/// Binding for the nested Java class EditorActivity$WhenMappings, which carries no bound
		/// methods of its own.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/ui/activity/EditorActivity$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Returns this nested class's JNI class handle from its own table, not the outer
			/// activity's table.
			/// </summary>
			internal new static IntPtr class_ref {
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
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The only constructor is internal and takes an existing handle, so managed code can
			/// wrap WhenMappings instances that Java created but cannot create new ones.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A separate table for the nested class, keyed by its $-qualified Java name and its
			/// managed nested type.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("veltalix/elbero/android/pesdk/ui/activity/EditorActivity$WhenMappings", typeof (global::CyraVik.Android.Pesdk.UI.Activity.EditorActivity.WhenMappings));
		}
	}
}
