/*
 * Exposes a Java text design tool panel to managed code. The panel is built from a state handler.
 * It supplies its layout resource, creates show and exit animators for a given panel view, checks
 * keyboard height and reacts to being detached. It also handles the global layout and editor
 * action callbacks of the two listener interfaces it implements. Each of its methods and the
 * layout property forwards to the Java method of the same name through the shared _members table.
 * A matching static n_ callback lets Java reach a managed override when a subclass provides one,
 * and every call is made against the Java object whose handle the constructor sets.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels;
/// <summary>
/// <para>This is the panel for the text design tool.
///  </para>
/// </summary>
/// <remarks>
///   <para>This is the panel for the text design tool.
///  </para>
/// </remarks>
/// <since version="8.1.0" />
[global::Android.Runtime.Register("ly/elbero/android/pesdk/ui/panels/TextDesignToolPanel", DoNotGenerateAcw=true)]
public partial class TextDesignToolPanel : global::CyraVik.Android.Pesdk.UI.Panels.AbstractToolPanel, global::Android.Views.ViewTreeObserver.IOnGlobalLayoutListener, global::Android.Widget.TextView.IOnEditorActionListener {

	/// <summary>
	/// Mirrors the Java TOOL_ID static field. As a C# const, its value is copied into calling code
	/// at build time, so a change here means rebuilding the callers.
	/// </summary>
	[global::Android.Runtime.Register ("TOOL_ID")]
	public const string ToolId = "talsarex_tool_text_design";

	/// <summary>
	/// Binds this class to its Java name for all lookups below, kept separate from the base panel's
	/// table by the new modifier.
	/// </summary>
	internal new static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/TextDesignToolPanel", typeof (TextDesignToolPanel));

	/// <summary>
	/// <para>Retrieve the JNI type managed for this instance. Managed equivalent of java.lang.Object#getClass()  .
	///  </para>
	/// </summary>
	/// <returns>
	/// <para>the managed JNI type for this instance</para>
	/// </returns>
	/// <since version="8.1.0" />
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		// The runtime compares this class handle and managed type with the instance to decide
		// whether a call has to reach a managed subclass.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap an existing Java panel, and no Java constructor
	/// runs.
	/// </summary>
	protected TextDesignToolPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
	public unsafe TextDesignToolPanel (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler? stateHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle that is already set means the Java object exists and this wrapper is only being
		// attached, so creation is skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (stateHandler);
			// Creates the Java object for GetType() with the state handler, attaches the handle,
			// then runs the Java constructor. FinishCreateInstance needs this wrapper's handle, so
			// SetHandle must come before it.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
		} finally {
			// Keeps the state handler wrapper alive until the JNI constructor call is done with
			// its handle.
			global::System.GC.KeepAlive (stateHandler);
		}
	}

	static Delegate? cb_getLayoutResource;
#pragma warning disable 0169
	/// <summary>
	/// Java finds this through the name in the Register attribute. The delegate is created on first
	/// use and then reused.
	/// </summary>
	static Delegate GetGetLayoutResourceHandler ()
	{
		if (cb_getLayoutResource is null)
			cb_getLayoutResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutResource);
		return cb_getLayoutResource;
	}

	static int n_GetLayoutResource (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<TextDesignToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java receives a plain int, so no reference conversion is needed on the way back.
		return __this.LayoutResource;
	}
#pragma warning restore 0169

	protected override unsafe int LayoutResource {
		[global::Android.Runtime.Register ("getLayoutResource", "()I", "GetGetLayoutResourceHandler")]
		get {
			const string __id = "getLayoutResource.()I";
			try {
				// The id pairs getLayoutResource with signature ()I, so the call returns a raw JNI
				// int and takes no arguments.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
	}

	static Delegate? cb_checkKeyboardHeight_Z;
#pragma warning disable 0169
	static Delegate GetCheckKeyboardHeight_ZHandler ()
	{
		if (cb_checkKeyboardHeight_Z is null)
			cb_checkKeyboardHeight_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_CheckKeyboardHeight_Z);
		return cb_checkKeyboardHeight_Z;
	}

	static void n_CheckKeyboardHeight_Z (IntPtr jnienv, IntPtr native__this, bool check)
	{
		var __this = global::Java.Lang.Object.GetObject<TextDesignToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Passes Java's boolean unchanged to the managed method, so an override sees the same
		// value.
		__this.CheckKeyboardHeight (check);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.panels']/class[@name='TextDesignToolPanel']/method[@name='checkKeyboardHeight' and count(parameter)=1 and parameter[1][@type='boolean']]"
	[global::Android.Runtime.Register ("checkKeyboardHeight", "(Z)V", "GetCheckKeyboardHeight_ZHandler")]
	public virtual unsafe void CheckKeyboardHeight (bool check)
	{
		const string __id = "checkKeyboardHeight.(Z)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag goes to the Java checkKeyboardHeight as a JNI boolean.
			__args [0] = new JniArgumentValue (check);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
		}
	}

	static Delegate? cb_createExitAnimator_Landroid_view_View_;
#pragma warning disable 0169
	static Delegate GetCreateExitAnimator_Landroid_view_View_Handler ()
	{
		if (cb_createExitAnimator_Landroid_view_View_ is null)
			cb_createExitAnimator_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateExitAnimator_Landroid_view_View_);
		return cb_createExitAnimator_Landroid_view_View_;
	}

	static IntPtr n_CreateExitAnimator_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_panelView)
	{
		var __this = global::Java.Lang.Object.GetObject<TextDesignToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Both lookups use DoNotTransfer because Java keeps ownership of these references. The
		// result goes back as a new local reference, and a null animator becomes a null handle.
		var panelView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_panelView, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Animation.Animator? __ret = __this.CreateExitAnimator (panelView);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("createExitAnimator", "(Landroid/view/View;)Landroid/animation/Animator;", "GetCreateExitAnimator_Landroid_view_View_Handler")]
	protected override unsafe global::Android.Animation.Animator? CreateExitAnimator (global::Android.Views.View? panelView)
	{
		const string __id = "createExitAnimator.(Landroid/view/View;)Landroid/animation/Animator;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (panelView);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is handed to the Animator wrapper. KeepAlive keeps
			// panelView's wrapper reachable until the Java call has finished with it.
			return global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (panelView);
		}
	}

	static Delegate? cb_createShowAnimator_Landroid_view_View_;
#pragma warning disable 0169
	static Delegate GetCreateShowAnimator_Landroid_view_View_Handler ()
	{
		if (cb_createShowAnimator_Landroid_view_View_ is null)
			cb_createShowAnimator_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateShowAnimator_Landroid_view_View_);
		return cb_createShowAnimator_Landroid_view_View_;
	}

	static IntPtr n_CreateShowAnimator_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_panelView)
	{
		var __this = global::Java.Lang.Object.GetObject<TextDesignToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Uses the same marshalling as the exit animator callback but calls CreateShowAnimator.
		var panelView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_panelView, JniHandleOwnership.DoNotTransfer)!;
		global::Android.Animation.Animator? __ret = __this.CreateShowAnimator (panelView);
		return JNIEnv.ToLocalJniHandle (__ret);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("createShowAnimator", "(Landroid/view/View;)Landroid/animation/Animator;", "GetCreateShowAnimator_Landroid_view_View_Handler")]
	protected override unsafe global::Android.Animation.Animator? CreateShowAnimator (global::Android.Views.View? panelView)
	{
		const string __id = "createShowAnimator.(Landroid/view/View;)Landroid/animation/Animator;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (panelView);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// As in CreateExitAnimator, the animator comes back from Java and the new wrapper owns
			// its local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Animation.Animator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (panelView);
		}
	}

	static Delegate? cb_onDetached;
#pragma warning disable 0169
	static Delegate GetOnDetachedHandler ()
	{
		if (cb_onDetached is null)
			cb_onDetached = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDetached);
		return cb_onDetached;
	}

	static void n_OnDetached (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<TextDesignToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Lets Java's onDetached reach a managed override of OnDetached.
		__this.OnDetached ();
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("onDetached", "()V", "GetOnDetachedHandler")]
	protected override unsafe void OnDetached ()
	{
		const string __id = "onDetached.()V";
		try {
			// The method takes no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	static Delegate? cb_onEditorAction_Landroid_widget_TextView_ILandroid_view_KeyEvent_;
#pragma warning disable 0169
	/// <summary>
	/// The delegate is created once and reused, and Java finds it through the name in the Register
	/// attribute on OnEditorAction.
	/// </summary>
	static Delegate GetOnEditorAction_Landroid_widget_TextView_ILandroid_view_KeyEvent_Handler ()
	{
		if (cb_onEditorAction_Landroid_widget_TextView_ILandroid_view_KeyEvent_ is null)
			cb_onEditorAction_Landroid_widget_TextView_ILandroid_view_KeyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_Z) n_OnEditorAction_Landroid_widget_TextView_ILandroid_view_KeyEvent_);
		return cb_onEditorAction_Landroid_widget_TextView_ILandroid_view_KeyEvent_;
	}

	static bool n_OnEditorAction_Landroid_widget_TextView_ILandroid_view_KeyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int native_actionId, IntPtr native_e)
	{
		var __this = global::Java.Lang.Object.GetObject<TextDesignToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var v = global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (native_v, JniHandleOwnership.DoNotTransfer)!;
		// Java passes the IME action as an int, which is cast straight to ImeAction. e is not
		// null-forgiven because Java may pass no key event, as it does when the action did not
		// come from a key press.
		var actionId = (global::Android.Views.InputMethods.ImeAction) native_actionId;
		var e = global::Java.Lang.Object.GetObject<global::Android.Views.KeyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
		// The bool goes straight back to Java, where under the listener contract true means the
		// action was handled.
		bool __ret = __this.OnEditorAction (v, actionId, e);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.panels']/class[@name='TextDesignToolPanel']/method[@name='onEditorAction' and count(parameter)=3 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.view.inputmethod.EditorInfo.IME_ACTION'] and parameter[3][@type='android.view.KeyEvent']]"
	[global::Android.Runtime.Register ("onEditorAction", "(Landroid/widget/TextView;ILandroid/view/KeyEvent;)Z", "GetOnEditorAction_Landroid_widget_TextView_ILandroid_view_KeyEvent_Handler")]
	public virtual unsafe bool OnEditorAction (global::Android.Widget.TextView? v, [global::Android.Runtime.GeneratedEnum] global::Android.Views.InputMethods.ImeAction actionId, global::Android.Views.KeyEvent? e)
	{
		const string __id = "onEditorAction.(Landroid/widget/TextView;ILandroid/view/KeyEvent;)Z";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (v);
			// The enum goes to Java as its int value, and v and e are kept alive in finally until
			// the call is over.
			__args [1] = new JniArgumentValue ((int) actionId);
			__args [2] = new JniArgumentValue (e);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (v);
			global::System.GC.KeepAlive (e);
		}
	}

	static Delegate? cb_onGlobalLayout;
#pragma warning disable 0169
	static Delegate GetOnGlobalLayoutHandler ()
	{
		if (cb_onGlobalLayout is null)
			cb_onGlobalLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnGlobalLayout);
		return cb_onGlobalLayout;
	}

	static void n_OnGlobalLayout (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<TextDesignToolPanel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Java calls this for a global layout pass of the view tree the panel listens to, and it
		// is forwarded to the managed OnGlobalLayout.
		__this.OnGlobalLayout ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.panels']/class[@name='TextDesignToolPanel']/method[@name='onGlobalLayout' and count(parameter)=0]"
	[global::Android.Runtime.Register ("onGlobalLayout", "()V", "GetOnGlobalLayoutHandler")]
	public virtual unsafe void OnGlobalLayout ()
	{
		const string __id = "onGlobalLayout.()V";
		try {
			// Calls the Java onGlobalLayout with no arguments, so any handling of the layout
			// change happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

}
