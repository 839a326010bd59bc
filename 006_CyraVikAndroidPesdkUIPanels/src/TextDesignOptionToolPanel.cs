/*
 * Wraps a Java tool-panel class so that .NET code can construct it and call its methods through
 * JNI, and so that Java can call back into managed code. Each managed member forwards its call to
 * the Java method named in its Register attribute, using the shared _members table. Each
 * Java-callable method also has a static n_ entry point and a lazily built delegate. Java reaches
 * that delegate through the handler name in Register, and the entry point finds the managed peer
 * for the incoming handle and calls the virtual member, so a managed override is what Java ends up
 * running. The public constructor must create the Java peer first, because every later call is
 * made on that peer's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/panels/TextDesignOptionToolPanel", DoNotGenerateAcw=true)]
	public class TextDesignOptionToolPanel : global::CyraVik.Android.Pesdk.UI.Panels.AbstractToolPanel {

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/field[@name='OPTION_ADD']"
		[Register ("OPTION_ADD")]
		public const int OptionAdd = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/field[@name='OPTION_DELETE']"
		[Register ("OPTION_DELETE")]
		public const int OptionDelete = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/field[@name='OPTION_INVERT']"
		[Register ("OPTION_INVERT")]
		public const int OptionInvert = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/field[@name='OPTION_REDO']"
		[Register ("OPTION_REDO")]
		public const int OptionRedo = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/field[@name='OPTION_TO_FRONT']"
		[Register ("OPTION_TO_FRONT")]
		public const int OptionToFront = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/field[@name='OPTION_UNDO']"
		[Register ("OPTION_UNDO")]
		public const int OptionUndo = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/field[@name='TOOL_ID']"
		[Register ("TOOL_ID")]
		public const string ToolId = (string) "talsarex_tool_text_design_options";

		/// <summary>
		/// JNI member table for the Java class, keyed by its JNI type name. It caches the class
		/// reference and the method IDs looked up by the "name.signature" strings used below.
		/// Because it is static, all instances share one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/TextDesignOptionToolPanel", typeof (TextDesignOptionToolPanel));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type. The new modifier hides
		/// the base class's member of the same name, so base-class code keeps resolving against its
		/// own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table, so calls made through base-class plumbing
		/// resolve against this Java type and not the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks this Java class as the boundary of the binding. The runtime uses it together with
		/// ThresholdType when it decides how to dispatch calls for objects of this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref, so both names describe one Java class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass. The two must name the same class, or
			// dispatch would compare against the wrong type.
			get { return typeof (TextDesignOptionToolPanel); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value
		/// decides whether this wrapper takes over the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected TextDesignOptionToolPanel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/constructor[@name='TextDesignOptionToolPanel' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler']]"
		[Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public unsafe TextDesignOptionToolPanel (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor: one StateHandler argument and a void return.
			// It must match the Java declaration exactly, or the constructor lookup fails.
			const string __id = "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V";

			// A handle is already set when the runtime built this peer for an existing Java
			// object. Returning here stops a second Java object from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack. It is valid only until this constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stateHandler is passed as a null JNI reference. Whether the Java
				// constructor accepts that is decided on the Java side.
				__args [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// Uses the runtime type, so a managed subclass gets an instance of its own Java
				// class and not this one. The result is a local reference at this point.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes ownership of the local reference. This must happen before
				// FinishCreateInstance, so that any callback into managed code during construction
				// can find this peer by its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction. Any Java constructor work left over from
				// StartCreateInstance runs here, now that the handle is registered.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed stateHandler wrapper reachable until the JNI call has
				// returned, so its handle cannot be released while Java is still using it.
				GC.KeepAlive (stateHandler);
			}
		}

		/// <summary>
		/// Cached delegate for the getLayoutResource callback. It is built on first request and
		/// then reused by every instance.
		/// </summary>
		static Delegate cb_getLayoutResource;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on LayoutResource. It
		/// creates the delegate once and hands back the same one on later calls.
		/// </summary>
		static Delegate GetGetLayoutResourceHandler ()
		{
			if (cb_getLayoutResource == null)
				cb_getLayoutResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutResource);
			return cb_getLayoutResource;
		}

		/// <summary>
		/// Java-side entry point. It maps the Java this to its existing managed peer without taking
		/// ownership of the reference, then reads the virtual property, so a managed override
		/// supplies the int.
		/// </summary>
		static int n_GetLayoutResource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutResource;
		}
#pragma warning restore 0169

		/// <summary>
		/// Layout resource ID. Unless a managed subclass overrides this property, the Java
		/// getLayoutResource method decides the value.
		/// </summary>
		protected override unsafe int LayoutResource {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='getLayoutResource' and count(parameter)=0]"
			[Register ("getLayoutResource", "()I", "GetGetLayoutResourceHandler")]
			get {
				try {
					 			// For an object whose runtime type is exactly this class, the call
					 			// is dispatched virtually in Java. For a managed subclass, the
					 			// call goes non-virtually to this Java class, so a base call from
					 			// an override reaches the Java code and does not loop back into
					 			// the override.
					 			return _members.InstanceMethods.InvokeVirtualInt32Method ("getLayoutResource.()I", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getMenuState, created lazily the same way as the others.
		/// </summary>
		static Delegate cb_getMenuState;
#pragma warning disable 0169
		static Delegate GetGetMenuStateHandler ()
		{
			if (cb_getMenuState == null)
				cb_getMenuState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMenuState);
			return cb_getMenuState;
		}

		/// <summary>
		/// Returns a fresh local JNI reference to the managed result, which is what the Java caller
		/// expects to receive. A null result becomes a zero handle.
		/// </summary>
		static IntPtr n_GetMenuState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MenuState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Menu state object reported by the Java panel. It is read fresh on every access, not
		/// cached in this wrapper.
		/// </summary>
		protected virtual unsafe global::CyraVik.Android.Pesdk.UI.Model.State.UiStateMenu MenuState {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='getMenuState' and count(parameter)=0]"
			[Register ("getMenuState", "()Lly/elbero/android/pesdk/ui/model/state/UiStateMenu;", "GetGetMenuStateHandler")]
			get {
				try {
					 			// The returned local reference is handed to the wrapper with
					 			// TransferLocalRef, so the wrapper owns it and the reference does
					 			// not leak.
					 			return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiStateMenu> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMenuState.()Lly/elbero/android/pesdk/ui/model/state/UiStateMenu;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for addTextDesign.
		/// </summary>
		static Delegate cb_addTextDesign;
#pragma warning disable 0169
		static Delegate GetAddTextDesignHandler ()
		{
			if (cb_addTextDesign == null)
				cb_addTextDesign = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AddTextDesign);
			return cb_addTextDesign;
		}

		/// <summary>
		/// Void callback. It resolves the peer and calls the virtual method, so a managed override
		/// runs in place of the Java body.
		/// </summary>
		static void n_AddTextDesign (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AddTextDesign ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='addTextDesign' and count(parameter)=0]"
		[Register ("addTextDesign", "()V", "GetAddTextDesignHandler")]
		public virtual unsafe void AddTextDesign ()
		{
			try {
				 			// No arguments are marshalled, so null is passed for the argument
				 			// pointer.
				 			_members.InstanceMethods.InvokeVirtualVoidMethod ("addTextDesign.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for bringStickerToFront.
		/// </summary>
		static Delegate cb_bringStickerToFront;
#pragma warning disable 0169
		static Delegate GetBringStickerToFrontHandler ()
		{
			if (cb_bringStickerToFront == null)
				cb_bringStickerToFront = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BringStickerToFront);
			return cb_bringStickerToFront;
		}

		/// <summary>
		/// Java entry point that forwards to BringStickerToFront on the managed peer.
		/// </summary>
		static void n_BringStickerToFront (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.BringStickerToFront ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='bringStickerToFront' and count(parameter)=0]"
		[Register ("bringStickerToFront", "()V", "GetBringStickerToFrontHandler")]
		public virtual unsafe void BringStickerToFront ()
		{
			try {
				 			// Same dispatch as AddTextDesign. The Java method decides what changes
				 			// in the layer order.
				 			_members.InstanceMethods.InvokeVirtualVoidMethod ("bringStickerToFront.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for changeQuickOptionVisibility.
		/// </summary>
		static Delegate cb_changeQuickOptionVisibility_Lly_elbero_android_pesdk_ui_model_state_UiStateMenu_;
#pragma warning disable 0169
		static Delegate GetChangeQuickOptionVisibility_Lly_elbero_android_pesdk_ui_model_state_UiStateMenu_Handler ()
		{
			if (cb_changeQuickOptionVisibility_Lly_elbero_android_pesdk_ui_model_state_UiStateMenu_ == null)
				cb_changeQuickOptionVisibility_Lly_elbero_android_pesdk_ui_model_state_UiStateMenu_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ChangeQuickOptionVisibility_Lly_elbero_android_pesdk_ui_model_state_UiStateMenu_);
			return cb_changeQuickOptionVisibility_Lly_elbero_android_pesdk_ui_model_state_UiStateMenu_;
		}

		/// <summary>
		/// Entry point for calls that carry a UiStateMenu argument from Java.
		/// </summary>
		static void n_ChangeQuickOptionVisibility_Lly_elbero_android_pesdk_ui_model_state_UiStateMenu_ (IntPtr jnienv, IntPtr native__this, IntPtr native_menuState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming argument without taking ownership, because the Java caller still
			// owns that local reference.
			var menuState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiStateMenu> (native_menuState, JniHandleOwnership.DoNotTransfer);
			__this.ChangeQuickOptionVisibility (menuState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='changeQuickOptionVisibility' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.ui.model.state.UiStateMenu']]"
		[Register ("changeQuickOptionVisibility", "(Lly/elbero/android/pesdk/ui/model/state/UiStateMenu;)V", "GetChangeQuickOptionVisibility_Lly_elbero_android_pesdk_ui_model_state_UiStateMenu_Handler")]
		public virtual unsafe void ChangeQuickOptionVisibility (global::CyraVik.Android.Pesdk.UI.Model.State.UiStateMenu menuState)
		{
			// The signature string pairs the method name with its JNI descriptor. The method ID is
			// cached under this key in _members.
			const string __id = "changeQuickOptionVisibility.(Lly/elbero/android/pesdk/ui/model/state/UiStateMenu;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null menuState travels to Java as a null reference.
				__args [0] = new JniArgumentValue ((menuState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) menuState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps menuState alive across the JNI call, for the same reason as in the
				// constructor.
				GC.KeepAlive (menuState);
			}
		}

		/// <summary>
		/// Cached delegate for createExitAnimator.
		/// </summary>
		static Delegate cb_createExitAnimator_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetCreateExitAnimator_Landroid_view_View_Handler ()
		{
			if (cb_createExitAnimator_Landroid_view_View_ == null)
				cb_createExitAnimator_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateExitAnimator_Landroid_view_View_);
			return cb_createExitAnimator_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point that lets Java ask the managed peer for an exit animator built for the given
		/// view.
		/// </summary>
		static IntPtr n_CreateExitAnimator_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_panelView)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var panelView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_panelView, JniHandleOwnership.DoNotTransfer);
			// Converts the managed Animator into a new local reference that the Java caller takes
			// over. A null animator becomes a zero handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateExitAnimator (panelView));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='createExitAnimator' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("createExitAnimator", "(Landroid/view/View;)Landroid/animation/Animator;", "GetCreateExitAnimator_Landroid_view_View_Handler")]
		protected override unsafe global::Android.Animation.Animator CreateExitAnimator (global::Android.Views.View panelView)
		{
			// Descriptor: takes an android.view.View and returns an android.animation.Animator.
			const string __id = "createExitAnimator.(Landroid/view/View;)Landroid/animation/Animator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((panelView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panelView).Handle);
				// The Java result arrives as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over that local reference. If Java returned null, the handle
				// is zero.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps panelView reachable until Java has finished with it.
				GC.KeepAlive (panelView);
			}
		}

		/// <summary>
		/// Cached delegate for createQuickOptionList.
		/// </summary>
		static Delegate cb_createQuickOptionList;
#pragma warning disable 0169
		static Delegate GetCreateQuickOptionListHandler ()
		{
			if (cb_createQuickOptionList == null)
				cb_createQuickOptionList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateQuickOptionList);
			return cb_createQuickOptionList;
		}

		/// <summary>
		/// Entry point that turns the managed list into a Java list reference for the caller.
		/// </summary>
		static IntPtr n_CreateQuickOptionList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList is the bridge between the managed IList and the java.util list that Java
			// expects.
			return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem>.ToLocalJniHandle (__this.CreateQuickOptionList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='createQuickOptionList' and count(parameter)=0]"
		[Register ("createQuickOptionList", "()Ljava/util/ArrayList;", "GetCreateQuickOptionListHandler")]
		protected virtual unsafe global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem> CreateQuickOptionList ()
		{
			try {
				 			// Wraps the returned ArrayList reference as a managed list, taking
				 			// ownership of the local reference.
				 			return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("createQuickOptionList.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for createShowAnimator.
		/// </summary>
		static Delegate cb_createShowAnimator_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetCreateShowAnimator_Landroid_view_View_Handler ()
		{
			if (cb_createShowAnimator_Landroid_view_View_ == null)
				cb_createShowAnimator_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateShowAnimator_Landroid_view_View_);
			return cb_createShowAnimator_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point mirroring the exit-animator path, but for the show animation.
		/// </summary>
		static IntPtr n_CreateShowAnimator_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_panelView)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var panelView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_panelView, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateShowAnimator (panelView));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='createShowAnimator' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("createShowAnimator", "(Landroid/view/View;)Landroid/animation/Animator;", "GetCreateShowAnimator_Landroid_view_View_Handler")]
		protected override unsafe global::Android.Animation.Animator CreateShowAnimator (global::Android.Views.View panelView)
		{
			// Same descriptor shape as createExitAnimator: a View in, an Animator out.
			const string __id = "createShowAnimator.(Landroid/view/View;)Landroid/animation/Animator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((panelView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) panelView).Handle);
				// Calls the Java implementation unless a managed subclass has overridden this
				// method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Animator and takes ownership of its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds panelView until the JNI call returns.
				GC.KeepAlive (panelView);
			}
		}

		/// <summary>
		/// Cached delegate for deleteTextDesign.
		/// </summary>
		static Delegate cb_deleteTextDesign;
#pragma warning disable 0169
		static Delegate GetDeleteTextDesignHandler ()
		{
			if (cb_deleteTextDesign == null)
				cb_deleteTextDesign = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DeleteTextDesign);
			return cb_deleteTextDesign;
		}

		/// <summary>
		/// Java entry point that forwards to DeleteTextDesign on the managed peer.
		/// </summary>
		static void n_DeleteTextDesign (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteTextDesign ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='deleteTextDesign' and count(parameter)=0]"
		[Register ("deleteTextDesign", "()V", "GetDeleteTextDesignHandler")]
		public virtual unsafe void DeleteTextDesign ()
		{
			try {
				 			// Parameterless void call on the Java object behind this wrapper.
				 			_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteTextDesign.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onDetached.
		/// </summary>
		static Delegate cb_onDetached;
#pragma warning disable 0169
		static Delegate GetOnDetachedHandler ()
		{
			if (cb_onDetached == null)
				cb_onDetached = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDetached);
			return cb_onDetached;
		}

		/// <summary>
		/// Lets Java's detach notification reach a managed override of OnDetached.
		/// </summary>
		static void n_OnDetached (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDetached ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='onDetached' and count(parameter)=0]"
		[Register ("onDetached", "()V", "GetOnDetachedHandler")]
		protected override unsafe void OnDetached ()
		{
			try {
				 			// Overrides the base wrapper so the call goes to this class's
				 			// onDetached in Java.
				 			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDetached.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onDoubleTapped.
		/// </summary>
		static Delegate cb_onDoubleTapped;
#pragma warning disable 0169
		static Delegate GetOnDoubleTappedHandler ()
		{
			if (cb_onDoubleTapped == null)
				cb_onDoubleTapped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDoubleTapped);
			return cb_onDoubleTapped;
		}

		/// <summary>
		/// Java entry point that forwards the double-tap event to the managed peer.
		/// </summary>
		static void n_OnDoubleTapped (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDoubleTapped ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='onDoubleTapped' and count(parameter)=0]"
		[Register ("onDoubleTapped", "()V", "GetOnDoubleTappedHandler")]
		protected virtual unsafe void OnDoubleTapped ()
		{
			try {
				 			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDoubleTapped.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for onHistoryChanged.
		/// </summary>
		static Delegate cb_onHistoryChanged_Lly_elbero_android_pesdk_backend_model_state_HistoryState_;
#pragma warning disable 0169
		static Delegate GetOnHistoryChanged_Lly_elbero_android_pesdk_backend_model_state_HistoryState_Handler ()
		{
			if (cb_onHistoryChanged_Lly_elbero_android_pesdk_backend_model_state_HistoryState_ == null)
				cb_onHistoryChanged_Lly_elbero_android_pesdk_backend_model_state_HistoryState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHistoryChanged_Lly_elbero_android_pesdk_backend_model_state_HistoryState_);
			return cb_onHistoryChanged_Lly_elbero_android_pesdk_backend_model_state_HistoryState_;
		}

		/// <summary>
		/// Entry point for history notifications from Java, carrying a HistoryState.
		/// </summary>
		static void n_OnHistoryChanged_Lly_elbero_android_pesdk_backend_model_state_HistoryState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_historyState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the HistoryState without taking ownership, because the Java caller still holds
			// the reference.
			var historyState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState> (native_historyState, JniHandleOwnership.DoNotTransfer);
			__this.OnHistoryChanged (historyState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='onHistoryChanged' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.HistoryState']]"
		[Register ("onHistoryChanged", "(Lly/elbero/android/pesdk/backend/model/state/HistoryState;)V", "GetOnHistoryChanged_Lly_elbero_android_pesdk_backend_model_state_HistoryState_Handler")]
		protected virtual unsafe void OnHistoryChanged (global::CyraVik.Android.Pesdk.Backend.Model.State.HistoryState historyState)
		{
			const string __id = "onHistoryChanged.(Lly/elbero/android/pesdk/backend/model/state/HistoryState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null historyState is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((historyState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) historyState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps historyState alive until the Java call has finished.
				GC.KeepAlive (historyState);
			}
		}

		/// <summary>
		/// Cached delegate for onLayerOrderChange.
		/// </summary>
		static Delegate cb_onLayerOrderChange;
#pragma warning disable 0169
		static Delegate GetOnLayerOrderChangeHandler ()
		{
			if (cb_onLayerOrderChange == null)
				cb_onLayerOrderChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLayerOrderChange);
			return cb_onLayerOrderChange;
		}

		/// <summary>
		/// Forwards Java's layer-order notification to the managed peer.
		/// </summary>
		static void n_OnLayerOrderChange (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayerOrderChange ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='onLayerOrderChange' and count(parameter)=0]"
		[Register ("onLayerOrderChange", "()V", "GetOnLayerOrderChangeHandler")]
		protected virtual unsafe void OnLayerOrderChange ()
		{
			try {
				 			_members.InstanceMethods.InvokeVirtualVoidMethod ("onLayerOrderChange.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for openTextEdit.
		/// </summary>
		static Delegate cb_openTextEdit;
#pragma warning disable 0169
		static Delegate GetOpenTextEditHandler ()
		{
			if (cb_openTextEdit == null)
				cb_openTextEdit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OpenTextEdit);
			return cb_openTextEdit;
		}

		/// <summary>
		/// Java entry point that forwards to OpenTextEdit on the managed peer.
		/// </summary>
		static void n_OpenTextEdit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenTextEdit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='openTextEdit' and count(parameter)=0]"
		[Register ("openTextEdit", "()V", "GetOpenTextEditHandler")]
		protected virtual unsafe void OpenTextEdit ()
		{
			try {
				 			_members.InstanceMethods.InvokeVirtualVoidMethod ("openTextEdit.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setInvertedBackground.
		/// </summary>
		static Delegate cb_setInvertedBackground_Lly_elbero_android_pesdk_ui_panels_item_TextDesignInvertOption_;
#pragma warning disable 0169
		static Delegate GetSetInvertedBackground_Lly_elbero_android_pesdk_ui_panels_item_TextDesignInvertOption_Handler ()
		{
			if (cb_setInvertedBackground_Lly_elbero_android_pesdk_ui_panels_item_TextDesignInvertOption_ == null)
				cb_setInvertedBackground_Lly_elbero_android_pesdk_ui_panels_item_TextDesignInvertOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInvertedBackground_Lly_elbero_android_pesdk_ui_panels_item_TextDesignInvertOption_);
			return cb_setInvertedBackground_Lly_elbero_android_pesdk_ui_panels_item_TextDesignInvertOption_;
		}

		/// <summary>
		/// Entry point that receives the TextDesignInvertOption item from Java and passes it to the
		/// managed method.
		/// </summary>
		static void n_SetInvertedBackground_Lly_elbero_android_pesdk_ui_panels_item_TextDesignInvertOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_optionItem)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the item without taking ownership of the caller's reference.
			var optionItem = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.Item.TextDesignInvertOption> (native_optionItem, JniHandleOwnership.DoNotTransfer);
			__this.SetInvertedBackground (optionItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='setInvertedBackground' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.ui.panels.item.TextDesignInvertOption']]"
		[Register ("setInvertedBackground", "(Lly/elbero/android/pesdk/ui/panels/item/TextDesignInvertOption;)V", "GetSetInvertedBackground_Lly_elbero_android_pesdk_ui_panels_item_TextDesignInvertOption_Handler")]
		public virtual unsafe void SetInvertedBackground (global::CyraVik.Android.Pesdk.UI.Panels.Item.TextDesignInvertOption optionItem)
		{
			// Descriptor: takes a TextDesignInvertOption and returns void.
			const string __id = "setInvertedBackground.(Lly/elbero/android/pesdk/ui/panels/item/TextDesignInvertOption;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null optionItem reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((optionItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) optionItem).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps optionItem reachable for the duration of the JNI call.
				GC.KeepAlive (optionItem);
			}
		}

		/// <summary>
		/// Cached delegate for setSelection.
		/// </summary>
		static Delegate cb_setSelection;
#pragma warning disable 0169
		static Delegate GetSetSelectionHandler ()
		{
			if (cb_setSelection == null)
				cb_setSelection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetSelection);
			return cb_setSelection;
		}

		/// <summary>
		/// Java entry point that forwards to SetSelection on the managed peer.
		/// </summary>
		static void n_SetSelection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.TextDesignOptionToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSelection ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels']/class[@name='TextDesignOptionToolPanel']/method[@name='setSelection' and count(parameter)=0]"
		[Register ("setSelection", "()V", "GetSetSelectionHandler")]
		protected virtual unsafe void SetSelection ()
		{
			try {
				 			// Parameterless call. Whatever state the selection depends on is read
				 			// on the Java side.
				 			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelection.()V", this, null);
			} finally {
			}
		}

	}
}
