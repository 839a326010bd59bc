/*
 * Wraps the Java class ly/elbero/android/pesdk/ui/activity/EditorBuilder and its nested Companion
 * so managed code can create, configure and launch it through JNI. Each constructor creates the
 * Java object and binds this wrapper to it; SetSettingsList and both StartActivityForResult
 * overloads forward to the Java method with the same JNI signature. In the other direction, the
 * Get...Handler methods named in the Register attributes lazily build delegates over the static n_
 * methods, which let Java calls reach managed overrides. Each class keeps its own static
 * peer-member table, and the delegate caches are shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.UI.Activity {

	// Metadata.xml XPath class reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.activity']/class[@name='EditorBuilder']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/activity/EditorBuilder", DoNotGenerateAcw=true)]
	public class EditorBuilder : global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent {


		// Metadata.xml XPath class reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.activity']/class[@name='EditorBuilder.Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/activity/EditorBuilder$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Peer members for the nested class; "$" in the JNI name marks Companion as nested
			/// inside EditorBuilder. Every member of Companion below reads from this one table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/EditorBuilder$Companion", typeof (global::CyraVik.Android.Pesdk.UI.Activity.EditorBuilder.Companion));

			/// <summary>
			/// Handle of the Java class reference for Companion; "new" hides the class_ref
			/// inherited from the base so each binding level reports its own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning this type's own table makes the base Java.Lang.Object resolve JNI members
			/// against the Companion class instead of a base class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the base bindings which Java class and managed
			/// type this level of the hierarchy stands for; both come from the same _members table.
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
			/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership
			/// of that handle. Being internal, it cannot be called from outside this assembly.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Peer-member table for EditorBuilder itself, used by every constructor and method below
		/// to look up JNI methods by signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/EditorBuilder", typeof (global::CyraVik.Android.Pesdk.UI.Activity.EditorBuilder));

		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java EditorBuilder, for example the object returned by
		/// setSettingsList, without creating a new one.
		/// </summary>
		protected EditorBuilder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.activity']/class[@name='EditorBuilder']/constructor[@name='EditorBuilder' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe EditorBuilder (global::Android.App.Activity activity) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating a
			// second Java object here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				 // One JNI argument slot on the stack; a null activity is passed to Java as a null
				 // reference (IntPtr.Zero) rather than throwing here.
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// StartCreateInstance uses the runtime type from GetType(), so a managed subclass
				// gets its own Java type. SetHandle takes over the returned local reference before
				// FinishCreateInstance runs, so the wrapper already owns the object when
				// construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			} finally {
				// Keeps activity reachable until the JNI call has finished, so its Java reference
				// is not released while its raw handle sits in the argument slot.
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.activity']/class[@name='EditorBuilder']/constructor[@name='EditorBuilder' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.Class']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;Ljava/lang/Class;)V", "")]
		public unsafe EditorBuilder (global::Android.App.Activity activity, global::Java.Lang.Class activityClass) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				 // Same sequence as the single-argument constructor, with two slots: slot 0 for
				 // the activity and slot 1 for the Class object; either may be null.
				 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((activityClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityClass).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Ljava/lang/Class;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Ljava/lang/Class;)V", this, __args);
			} finally {
				// Both arguments are kept alive because both raw handles were used during the JNI
				// call.
				GC.KeepAlive (activity);
				GC.KeepAlive (activityClass);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.activity']/class[@name='EditorBuilder']/constructor[@name='EditorBuilder' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Intent;)V", "")]
		public unsafe EditorBuilder (global::Android.Content.Intent intent) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence, starting from an Intent instead of an Activity.
			if (Handle != IntPtr.Zero)
				return;

			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Intent;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Intent;)V", this, __args);
			} finally {
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.activity']/class[@name='EditorBuilder']/constructor[@name='EditorBuilder' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='java.lang.Class']]"
		[Obsolete ("deprecated")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Intent;Ljava/lang/Class;)V", "")]
		public unsafe EditorBuilder (global::Android.Content.Intent intent, global::Java.Lang.Class activityClass) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Marked Obsolete, so uses of this overload are flagged as deprecated; it otherwise
			// follows the same create, SetHandle, finish order as the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				__args [1] = new JniArgumentValue ((activityClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityClass).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Intent;Ljava/lang/Class;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Intent;Ljava/lang/Class;)V", this, __args);
			} finally {
				GC.KeepAlive (intent);
				GC.KeepAlive (activityClass);
			}
		}

		/// <summary>
		/// Cached native-callback delegate for setSettingsList; it stays null until the handler
		/// method first builds it, then it is reused for every later request.
		/// </summary>
		static Delegate cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_;

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.activity']/class[@name='EditorBuilder']/method[@name='setSettingsList' and count(parameter)=1 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.state.manager.SettingsList']]"
		[global::Android.Runtime.Register ("setSettingsList", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)Lly/elbero/android/pesdk/ui/activity/EditorBuilder;", "GetSetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.UI.Activity.EditorBuilder SetSettingsList (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList settingsList)
		{
			// Calls the Java setSettingsList through a virtual JNI call and wraps the
			// EditorBuilder it returns; GetObject reuses an existing managed peer for that Java
			// object if one is registered, and a null Java result yields null.
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((settingsList == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settingsList).Handle);
				// The lookup key is "name.(parameters)return" and must match the signature in the
				// Register attribute, or the method is not found.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSettingsList.(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)Lly/elbero/android/pesdk/ui/activity/EditorBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (settingsList);
			}
		}

		/// <summary>
		/// Cached callback delegate for the Activity overload of startActivityForResult.
		/// </summary>
		static Delegate cb_startActivityForResult_Landroid_app_Activity_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.activity']/class[@name='EditorBuilder']/method[@name='startActivityForResult' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startActivityForResult", "(Landroid/app/Activity;I)V", "GetStartActivityForResult_Landroid_app_Activity_IHandler")]
		public override unsafe void StartActivityForResult (global::Android.App.Activity context, int resultId)
		{
			// Passes the activity handle and resultId unchanged to Java; the two overloads differ
			// only in JNI signature, which picks the Java overload taking Activity or Fragment.
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (resultId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startActivityForResult.(Landroid/app/Activity;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached callback delegate for the Fragment overload of startActivityForResult.
		/// </summary>
		static Delegate cb_startActivityForResult_Landroid_app_Fragment_I;

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.ui.activity']/class[@name='EditorBuilder']/method[@name='startActivityForResult' and count(parameter)=2 and parameter[1][@type='android.app.Fragment'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("startActivityForResult", "(Landroid/app/Fragment;I)V", "GetStartActivityForResult_Landroid_app_Fragment_IHandler")]
		public override unsafe void StartActivityForResult (global::Android.App.Fragment context, int resultId)
		{
			// Same as the Activity overload, but the signature selects the Java method taking
			// android.app.Fragment.
			try {
				 JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (resultId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startActivityForResult.(Landroid/app/Fragment;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Named as the third argument of the Register attribute on SetSettingsList; it builds the
		/// delegate on first call, typed as _JniMarshal_PPL_L (JNI env, this, one reference
		/// argument, reference result), and returns the cached one afterwards.
		/// </summary>
		private static Delegate GetSetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_Handler ()
		{
			if (cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_ == null)
				cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_);
			return cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer for the Java this and wraps
		/// the argument without taking ownership, because both handles belong to the JNI caller. It
		/// then calls the virtual SetSettingsList so any managed override runs.
		/// </summary>
		static IntPtr n_SetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsList)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var settingsList = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (native_settingsList, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a fresh local JNI reference, which Java receives
			// as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSettingsList (settingsList));
			return __ret;
		}

		/// <summary>
		/// Builds the _JniMarshal_PPLI_V delegate (env, this, reference, int, no result) for the
		/// Activity overload once, then reuses it.
		/// </summary>
		private static Delegate GetStartActivityForResult_Landroid_app_Activity_IHandler ()
		{
			if (cb_startActivityForResult_Landroid_app_Activity_I == null)
				cb_startActivityForResult_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_StartActivityForResult_Landroid_app_Activity_I);
			return cb_startActivityForResult_Landroid_app_Activity_I;
		}

		/// <summary>
		/// Rebuilds the managed Activity and EditorBuilder from the JNI handles without taking
		/// ownership, then dispatches virtually so overrides are honoured.
		/// </summary>
		static void n_StartActivityForResult_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int resultId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (context, resultId);
		}

		/// <summary>
		/// Same lazy delegate creation for the Fragment overload, sharing the _JniMarshal_PPLI_V
		/// shape because both overloads take one reference and one int.
		/// </summary>
		private static Delegate GetStartActivityForResult_Landroid_app_Fragment_IHandler ()
		{
			if (cb_startActivityForResult_Landroid_app_Fragment_I == null)
				cb_startActivityForResult_Landroid_app_Fragment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_StartActivityForResult_Landroid_app_Fragment_I);
			return cb_startActivityForResult_Landroid_app_Fragment_I;
		}

		/// <summary>
		/// Java-to-managed entry for the Fragment overload; it mirrors the Activity version but
		/// wraps the argument as android.app.Fragment.
		/// </summary>
		static void n_StartActivityForResult_Landroid_app_Fragment_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int resultId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.EditorBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.StartActivityForResult (context, resultId);
		}

	}
}
