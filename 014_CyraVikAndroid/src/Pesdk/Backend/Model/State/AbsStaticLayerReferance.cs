/*
 * Exposes a Java layer-settings class to managed code through JNI, and lets Java call back into
 * managed overrides of its members. The members isSingleton, getLayerToolId and getStatic share
 * one pattern. A cached static delegate is built lazily by a handler method named in the Register
 * attribute. An n_ callback resolves the managed peer from the raw JNI handle and calls the
 * managed member. The managed member calls the Java method through the shared _members table.
 * Instances are either created fresh in Java from a Parcel or wrap an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/AbsStaticLayerReferance", DoNotGenerateAcw=true)]
	public class AbsStaticLayerReferance : global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings
	{
		/// <summary>
		/// Holds the marshalling delegate for isSingleton; it stays null until
		/// GetIsSingletonHandler first runs and is reused after that.
		/// </summary>
		static Delegate cb_isSingleton;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on
		/// IsSingleton, so renaming it breaks the link from Java's isSingleton to managed
		/// overrides.
		/// </summary>
		static Delegate GetIsSingletonHandler ()
		{
			if (cb_isSingleton == null)
				cb_isSingleton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSingleton);
			return cb_isSingleton;
		}

		/// <summary>
		/// Runs when Java calls isSingleton. It looks up the managed peer without taking ownership
		/// of the reference (DoNotTransfer), then reads the virtual IsSingleton, so a managed
		/// subclass's override is the value Java receives.
		/// </summary>
		static bool n_IsSingleton (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsStaticLayerReferance __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsStaticLayerReferance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSingleton;
		}
#pragma warning restore 0169

		public override unsafe bool IsSingleton {
			[global::Android.Runtime.Register ("isSingleton", "()Z", "GetIsSingletonHandler")]
			get {
				const string __id = "isSingleton.()Z";

				try {
					// The id string is the Java method name plus its JNI signature; "()Z" means no
					// arguments and a boolean result.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getLayerToolId;
#pragma warning disable 0169
		static Delegate GetGetLayerToolIdHandler ()
		{
			if (cb_getLayerToolId == null)
				cb_getLayerToolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayerToolId);
			return cb_getLayerToolId;
		}

		static IntPtr n_GetLayerToolId (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsStaticLayerReferance __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsStaticLayerReferance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string reference, which goes back to
			// Java as the method's return value.
			return JNIEnv.NewString (__this.LayerToolId);
		}
#pragma warning restore 0169

		public override unsafe string LayerToolId {
			[global::Android.Runtime.Register ("getLayerToolId", "()Ljava/lang/String;", "GetGetLayerToolIdHandler")]
			get {
				const string __id = "getLayerToolId.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString take over the local reference it converts,
					// so the caller does not release it separately.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getStatic_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_;
#pragma warning disable 0169
		static Delegate GetGetStatic_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_Handler ()
		{
			if (cb_getStatic_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ == null)
				cb_getStatic_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStatic_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_);
			return cb_getStatic_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_;
		}

		/// <summary>
		/// Both the receiver and the stateHandler argument are resolved to managed peers without
		/// taking ownership, then the managed result is converted into a local JNI reference for
		/// Java.
		/// </summary>
		static IntPtr n_GetStatic_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateHandler)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsStaticLayerReferance __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsStaticLayerReferance> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (native_stateHandler, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStatic (p0));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getStatic", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;", "GetGetStatic_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings GetStatic (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface stateHandler)
		{
			const string __id = "getStatic.(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stateHandler reaches Java as a null reference; otherwise the argument is
				// the peer's existing Java handle.
				__args [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps stateHandler reachable until the Java call has returned, so the handle
				// passed in __args is not collected mid-call.
				GC.KeepAlive (stateHandler);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe AbsStaticLayerReferance (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already has a Java handle skips creation, so the constructor never makes
			// a second Java object for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// Passing GetType() lets a managed subclass create its own Java type. SetHandle
				// has to run between StartCreateInstance and FinishCreateInstance, because the
				// finishing step calls the Java constructor on that handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (@in);
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is the member lookup table for the Java class. Every call, field read and
		/// constructor in this class resolves its JNI ids through it by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/AbsStaticLayerReferance", typeof (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsStaticLayerReferance));

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer states whether this peer
		/// takes ownership of javaReference.
		/// </summary>
		protected AbsStaticLayerReferance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field again on every access; no copy is kept on the
				// managed side.
				var __v = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
