/*
 * Lets managed code use a Java toggle button that also serves as its own click listener and
 * checked-change listener. It can be built from a Context, optionally with XML attributes and a
 * default style attribute. The constructors create the Java object through _members unless a
 * handle is already attached. OnClick and OnCheckedChanged call the Java implementations, and
 * their n_ counterparts route calls from Java into the managed virtuals, so subclass overrides are
 * honoured in both directions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Activity.Widgets.Buttons {
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/activity/widgets/buttons/ExpandToggleButton", DoNotGenerateAcw=true)]
	public class ExpandToggleButton : global::Android.Widget.ToggleButton, global::Android.Views.View.IOnClickListener, global::Android.Widget.CompoundButton.IOnCheckedChangeListener {
		/// <summary>
		/// Per-type JNI table shared by all constructors and methods here. Its signature strings
		/// must match the Java declarations exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/widgets/buttons/ExpandToggleButton", typeof (ExpandToggleButton));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Raw jclass handle for this Java button type, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the base Java.Lang.Object this Java class as its dispatch boundary for managed
			// subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates a new instance of the <c>ExpandToggleButton</c> type.</summary>
		protected ExpandToggleButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity.widgets.buttons']/class[@name='ExpandToggleButton']/constructor[@name='ExpandToggleButton' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ExpandToggleButton (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is attached, so construction stops
			// instead of creating another.
			if (((object) this as global::Java.Lang.Object ?? this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Using GetType() means a managed subclass gets its own Java counterpart type.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The local reference must be attached before FinishCreateInstance, which acts on
				// this peer's handle.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java constructor has run.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity.widgets.buttons']/class[@name='ExpandToggleButton']/constructor[@name='ExpandToggleButton' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe ExpandToggleButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((object) this as global::Java.Lang.Object ?? this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// attrs is typed as an interface, so it is cast to Java.Lang.Object to read its
				// handle. The object passed must therefore be a Java.Lang.Object, and a null attrs
				// becomes a Java null.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity.widgets.buttons']/class[@name='ExpandToggleButton']/constructor[@name='ExpandToggleButton' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe ExpandToggleButton (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((object) this as global::Java.Lang.Object ?? this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (((object) context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// defStyle goes to Java unchanged, including zero.
				__args [2] = new JniArgumentValue (defStyle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed checked-change path; it is created lazily.
		/// </summary>
		static Delegate cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
#pragma warning disable 0169
		static Delegate GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler ()
		{
			// Built on the first request and reused, so every Java binding of onCheckedChanged
			// shares one delegate.
			if (cb_onCheckedChanged_Landroid_widget_CompoundButton_Z == null)
				cb_onCheckedChanged_Landroid_widget_CompoundButton_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnCheckedChanged_Landroid_widget_CompoundButton_Z);
			return cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
		}

		static void n_OnCheckedChanged_Landroid_widget_CompoundButton_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_buttonView, bool isChecked)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.Widgets.Buttons.ExpandToggleButton __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.Widgets.Buttons.ExpandToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle belongs to the Java caller, so it is wrapped without transferring
			// ownership.
			global::Android.Widget.CompoundButton buttonView = global::Java.Lang.Object.GetObject<global::Android.Widget.CompoundButton> (native_buttonView, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual, so a subclass override runs when Java raises the event.
			__this.OnCheckedChanged (buttonView, isChecked);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onCheckedChanged", "(Landroid/widget/CompoundButton;Z)V", "GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler")]
		public virtual unsafe void OnCheckedChanged (global::Android.Widget.CompoundButton buttonView, bool isChecked)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) buttonView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonView).Handle);
				// The flag is carried in the second argument slot as a JNI boolean.
				__args [1] = new JniArgumentValue (isChecked);
				// A virtual Java call, so overrides in Java subclasses take effect.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCheckedChanged.(Landroid/widget/CompoundButton;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (buttonView);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed click path; it is built on first use.
		/// </summary>
		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			// Created once on first request and reused after that.
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.Widgets.Buttons.ExpandToggleButton __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.Widgets.Buttons.ExpandToggleButton> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The clicked view is wrapped without taking ownership of the caller's reference.
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			// Routes the Java click into the managed virtual, so managed subclasses can handle it.
			__this.OnClick (v);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View v)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null view is sent to Java as a null reference.
				__args [0] = new JniArgumentValue (((object) v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps the view wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (v);
			}
		}

	}
}
