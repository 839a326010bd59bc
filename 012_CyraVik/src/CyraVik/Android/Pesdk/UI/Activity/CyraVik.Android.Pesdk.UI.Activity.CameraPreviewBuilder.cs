/*
 * Lets managed code drive a Java builder that is created from an Activity or an Intent, takes a
 * settings list, and starts its activity for a result from an Activity or a Fragment. Each managed
 * call packs its arguments into a stack-allocated JniArgumentValue array, invokes the Java method
 * through the static _members table, and keeps reference-type arguments alive until the call
 * returns. For the overridable methods, a static handler getter hands the runtime a delegate to an
 * n_ method. That method turns raw JNI handles back into managed peers and calls the managed
 * virtual, so calls from Java also reach overrides in managed subclasses.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Versioning;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Activity {
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/activity/CameraPreviewBuilder", DoNotGenerateAcw=true)]
	public class CameraPreviewBuilder : global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent {
		/// <summary>
		/// Holds the JNI class lookup and cached method IDs for this Java type, and every member
		/// below goes through it. The signature strings passed to it must match the Java
		/// declarations exactly, or the lookup fails when that call is first made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/CameraPreviewBuilder", typeof (CameraPreviewBuilder));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes the base Java.Lang.Object dispatch calls
			// against this Java type rather than the base type's.
			get { return _members; }
		}

		/// <summary>
		/// Raw jclass handle of the Java type, read from the same _members table, for code in this
		/// assembly that needs the class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this Java class as the dispatch boundary the base Java.Lang.Object uses when
			// handling calls for managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates a new instance of the <c>CameraPreviewBuilder</c> type.</summary>
		protected CameraPreviewBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity']/class[@name='CameraPreviewBuilder']/constructor[@name='CameraPreviewBuilder' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe CameraPreviewBuilder (global::Android.App.Activity activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so no second
			// object is created and construction ends here.
			if (((object) this as global::Java.Lang.Object ?? this).Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java parameter; the buffer lives on this stack frame and needs no
				// explicit release.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null activity is sent to Java as a null reference; it is not checked on the
				// managed side.
				__args [0] = new JniArgumentValue (((object) activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Passing GetType() rather than this class lets a managed subclass get an instance
				// of its own Java counterpart instead of the base Java type.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
				// Takes ownership of the returned local reference and attaches it to this peer.
				// This has to happen before FinishCreateInstance, which works on the peer's
				// handle.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			} finally {
				// Keeps the managed activity wrapper reachable until the JNI calls finish, so its
				// handle cannot be released by a collection partway through construction.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity']/class[@name='CameraPreviewBuilder']/constructor[@name='CameraPreviewBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Intent;)V", "")]
		public unsafe CameraPreviewBuilder (global::Android.Content.Intent intent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same steps as the Activity constructor, except the Java object is built from an
			// Intent, and a null intent is passed to Java as null.
			if (((object) this as global::Java.Lang.Object ?? this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Intent;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Intent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of the deprecated SetSettingsList overload;
		/// it stays null until the handler getter first runs.
		/// </summary>
		static Delegate cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_;
#pragma warning disable 0169
		[global::System.ObsoleteAttribute ]
		static Delegate GetSetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_Handler ()
		{
			// The runtime calls this getter, named in the Register attribute on SetSettingsList,
			// when it binds the Java method. The delegate is created on the first request and
			// reused after that.
			if (cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_ == null)
				cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_);
			return cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_;
		}

		[global::System.ObsoleteAttribute ]
		static IntPtr n_SetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsList)
		{
			// Both handles belong to the Java caller, so DoNotTransfer wraps them without taking
			// ownership or deleting them.
			global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList settingsList = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (native_settingsList, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual, so an override in a subclass runs, and converts its
			// result into a new local reference for Java to receive.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSettingsList (settingsList));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>Sets the settings that are used by the <c>CameraPreviewBuilder</c>.</summary>
		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register ("setSettingsList", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)Lly/elbero/android/pesdk/ui/activity/CameraPreviewBuilder;", "GetSetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder SetSettingsList (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList settingsList)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null settings list is passed to Java as null.
				__args [0] = new JniArgumentValue (((object) settingsList == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settingsList).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSettingsList.(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)Lly/elbero/android/pesdk/ui/activity/CameraPreviewBuilder;", this, __args);
				// TransferLocalRef makes the wrapper take over and release the local reference
				// Java returned. A zero handle comes back as null.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (settingsList);
			}
		}

		/// <summary>
		/// Cached delegate for the PhotoEditorSettingsList overload; it is filled on first request
		/// by the getter below.
		/// </summary>
		static Delegate cb_setSettingsList_Lly_elbero_android_pesdk_PhotoEditorSettingsList_;
#pragma warning disable 0169
		static Delegate GetSetSettingsList_Lly_elbero_android_pesdk_PhotoEditorSettingsList_Handler ()
		{
			// Created once on first request and reused for later bindings of the Java method.
			if (cb_setSettingsList_Lly_elbero_android_pesdk_PhotoEditorSettingsList_ == null)
				cb_setSettingsList_Lly_elbero_android_pesdk_PhotoEditorSettingsList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSettingsList_Lly_elbero_android_pesdk_PhotoEditorSettingsList_);
			return cb_setSettingsList_Lly_elbero_android_pesdk_PhotoEditorSettingsList_;
		}

		static IntPtr n_SetSettingsList_Lly_elbero_android_pesdk_PhotoEditorSettingsList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsList)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is resolved as PhotoEditorSettingsList, so managed overload resolution
			// picks the non-deprecated SetSettingsList.
			global::CyraVik.Android.Pesdk.PhotoEditorSettingsList settingsList = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.PhotoEditorSettingsList> (native_settingsList, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSettingsList (settingsList));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>Sets the settings that are used by the <c>CameraPreviewBuilder</c>.</summary>
		[global::Android.Runtime.Register ("setSettingsList", "(Lly/elbero/android/pesdk/PhotoEditorSettingsList;)Lly/elbero/android/pesdk/ui/activity/CameraPreviewBuilder;", "GetSetSettingsList_Lly_elbero_android_pesdk_PhotoEditorSettingsList_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder SetSettingsList (global::CyraVik.Android.Pesdk.PhotoEditorSettingsList settingsList)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) settingsList == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settingsList).Handle);
				// The method is chosen by its full JNI signature, so this overload and the
				// deprecated one reach different Java methods even though both are named
				// setSettingsList.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSettingsList.(Lly/elbero/android/pesdk/PhotoEditorSettingsList;)Lly/elbero/android/pesdk/ui/activity/CameraPreviewBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (settingsList);
			}
		}

		/// <summary>
		/// Cached delegate used when Java calls startActivityForResult with an Activity; it is
		/// created lazily by the getter below.
		/// </summary>
		static Delegate cb_startActivityForResult_Landroid_app_Activity_I;
#pragma warning disable 0169
		static Delegate GetStartActivityForResult_Landroid_app_Activity_IHandler ()
		{
			if (cb_startActivityForResult_Landroid_app_Activity_I == null)
				cb_startActivityForResult_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_StartActivityForResult_Landroid_app_Activity_I);
			return cb_startActivityForResult_Landroid_app_Activity_I;
		}

		static void n_StartActivityForResult_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, int resultId)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The activity handle is wrapped without taking ownership, because the reference
			// belongs to the Java caller.
			global::Android.App.Activity activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			// The int result code is forwarded exactly as Java supplied it.
			__this.StartActivityForResult (activity, resultId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides TalsaRexIntent.StartActivityForResult. The resultId value is passed to Java
		/// unchanged and is not checked here.
		/// </summary>
		[global::Android.Runtime.Register ("startActivityForResult", "(Landroid/app/Activity;I)V", "GetStartActivityForResult_Landroid_app_Activity_IHandler")]
		public override unsafe void StartActivityForResult (global::Android.App.Activity activity, int resultId)
		{
			try {
				// Two slots in Java parameter order: the activity reference first, then the int
				// result code.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (resultId);
				// A virtual Java call, so an override in a Java subclass of the builder runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startActivityForResult.(Landroid/app/Activity;I)V", this, __args);
			} finally {
				// Only the activity needs KeepAlive; resultId is a value copied into the argument
				// slot.
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Cached delegate for the overload that starts from an android.app.Fragment rather than an
		/// Activity.
		/// </summary>
		static Delegate cb_startActivityForResult_Landroid_app_Fragment_I;
#pragma warning disable 0169
		static Delegate GetStartActivityForResult_Landroid_app_Fragment_IHandler ()
		{
			if (cb_startActivityForResult_Landroid_app_Fragment_I == null)
				cb_startActivityForResult_Landroid_app_Fragment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_StartActivityForResult_Landroid_app_Fragment_I);
			return cb_startActivityForResult_Landroid_app_Fragment_I;
		}

		static void n_StartActivityForResult_Landroid_app_Fragment_I (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, int resultId)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.CameraPreviewBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolved as android.app.Fragment, which selects the Fragment overload below instead
			// of the Activity one.
			global::Android.App.Fragment fragment = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (fragment, resultId);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("startActivityForResult", "(Landroid/app/Fragment;I)V", "GetStartActivityForResult_Landroid_app_Fragment_IHandler")]
		public override unsafe void StartActivityForResult (global::Android.App.Fragment fragment, int resultId)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null fragment is passed to Java as null.
				__args [0] = new JniArgumentValue (((object) fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue (resultId);
				// The JNI signature names Fragment and int, which tells this Java method apart
				// from the Activity overload.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startActivityForResult.(Landroid/app/Fragment;I)V", this, __args);
			} finally {
				// Keeps the fragment wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (fragment);
			}
		}

	}
}
