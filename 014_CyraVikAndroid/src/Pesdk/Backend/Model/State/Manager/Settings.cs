/*
 * Exposes a Java settings class and its nested types to .NET through JNI, so managed code can call
 * them and Java can call managed overrides. Each managed member looks up its Java method or field
 * by a "name.signature" key in a shared per-type _members table, invokes it on the Java peer, and
 * wraps any returned local reference in a managed object. Calls from Java come in through the
 * static n_ methods: the runtime asks the Get...Handler method named in a Register attribute for a
 * cached delegate, which resolves the managed instance from the raw handle and calls the managed
 * member. SaveState wraps a Java HashMap subclass that CreateSaveState produces and
 * RevertState(SaveState) consumes. IRevertibleFieldInvoker gives managed code an IRevertibleField
 * view of any Java object implementing that annotation interface, using method IDs it caches
 * itself.
 */
using System;
using System.Collections;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Lang.Annotation;
using Java.Util;
using CyraVik.Android.Pesdk.Backend.Model.Constant;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='Settings']"
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/state/manager/Settings", DoNotGenerateAcw = true)]
	[global::Java.Interop.JavaTypeParameters(new global::System.String[]{"EventEnum extends java.lang.Enum<?>"})]
	public abstract class Settings : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable
	{
		// The Register attribute binds this constant to the Java static field STATE_REVERTED. Its
		// value is the same text as its name, and because it is a C# const, callers compile the
		// literal into their own code instead of reading it at run time.
		[global::Android.Runtime.Register ("STATE_REVERTED")]
		public const string StateReverted = (string) "STATE_REVERTED";
		// Holds the delegate that Java calls for getFrozenSettings. It stays null until the first
		// handler request and is then reused, so JNINativeWrapper.CreateDelegate runs at most once
		// per successful null check.
		static Delegate? cb_getFrozenSettings;

#pragma warning disable 0169
		// The getter's Register attribute names this method, and the runtime calls it when binding
		// the Java native method for getFrozenSettings. After the first call, the null check
		// returns the cached delegate.
		static Delegate GetGetFrozenSettingsHandler ()
		{
			if (cb_getFrozenSettings == null)
				cb_getFrozenSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrozenSettings);
			return cb_getFrozenSettings;
		}

		// Entry point for Java to call the managed getter. DoNotTransfer leaves ownership of
		// native__this with the JNI caller. ToLocalJniHandle hands Java a fresh local reference to
		// the result, so the managed wrapper keeps its own reference.
		static IntPtr n_GetFrozenSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FrozenSettings);
		}
#pragma warning restore 0169

		// Calls Java getFrozenSettings with virtual dispatch, so a Java-side override runs. The
		// result is typed only as Java.Lang.Object, and callers must cast it to the concrete
		// settings wrapper they expect.
		public virtual unsafe global::Java.Lang.Object? FrozenSettings {
			[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"StateClass extends cyravik.android.pesdk.backend.model.state.manager.Settings<?>"})]
			[global::Android.Runtime.Register ("getFrozenSettings", "()Lly/elbero/android/pesdk/backend/model/state/manager/Settings;", "GetGetFrozenSettingsHandler")]
			get {
				// The key joins the Java method name and JNI signature with a dot. _members uses
				// it to look up the method ID and keep it for later calls.
				const string __id = "getFrozenSettings.()Lly/elbero/android/pesdk/backend/model/state/manager/Settings;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the wrapper ownership of the local reference returned
					// by the call, so that reference is released through the wrapper rather than
					// left behind in the JNI frame.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_hasChanges;

#pragma warning disable 0169
		// Cached in the same way as the other handlers. The runtime calls it by the name given in
		// HasChanges' Register attribute.
		static Delegate GetHasChangesHandler ()
		{
			if (cb_hasChanges == null)
				cb_hasChanges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasChanges);
			return cb_hasChanges;
		}

		// Lets Java reach the managed HasChanges, so an override in a managed subclass answers
		// Java callers as well.
		static bool n_HasChanges (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasChanges;
		}
#pragma warning restore 0169

		// Returns whatever Java hasChanges reports. Nothing in this type computes the value on the
		// managed side.
		public virtual unsafe bool HasChanges {
			[global::Android.Runtime.Register ("hasChanges", "()Z", "GetHasChangesHandler")]
			get {
				const string __id = "hasChanges.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_hasNonDefaults;

#pragma warning disable 0169
		static Delegate GetHasNonDefaultsHandler ()
		{
			if (cb_hasNonDefaults == null)
				cb_hasNonDefaults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasNonDefaults);
			return cb_hasNonDefaults;
		}

		// Because HasNonDefaults is abstract, this callback is the only path from Java into it. It
		// dispatches to the managed subclass's implementation.
		static bool n_HasNonDefaults (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasNonDefaults;
		}
#pragma warning restore 0169

		// Has no body that calls Java. Every concrete managed subclass must implement it, and Java
		// calls to hasNonDefaults land in that implementation through n_HasNonDefaults.
		public abstract bool HasNonDefaults {
			[global::Android.Runtime.Register ("hasNonDefaults", "()Z", "GetHasNonDefaultsHandler")]
			get;
		}

		static Delegate? cb_isRevertible;

#pragma warning disable 0169
		static Delegate GetIsRevertibleHandler ()
		{
			if (cb_isRevertible == null)
				cb_isRevertible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRevertible);
			return cb_isRevertible;
		}

		static bool n_IsRevertible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRevertible;
		}
#pragma warning restore 0169

		// Forwards to Java isRevertible with virtual dispatch and returns its answer unchanged.
		public virtual unsafe bool IsRevertible {
			[global::Android.Runtime.Register ("isRevertible", "()Z", "GetIsRevertibleHandler")]
			get {
				const string __id = "isRevertible.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate? cb_createSaveState;

#pragma warning disable 0169
		static Delegate GetCreateSaveStateHandler ()
		{
			if (cb_createSaveState == null)
				cb_createSaveState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateSaveState);
			return cb_createSaveState;
		}

		// Java-side entry for CreateSaveState. The snapshot a managed override returns goes back
		// to Java as a new local reference.
		static IntPtr n_CreateSaveState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateSaveState ());
		}
#pragma warning restore 0169

		// Produces a SaveState snapshot from Java createSaveState. The null-forgiving operator
		// means a null result from Java is not checked here, so a null would reach callers
		// unnoticed. The snapshot can later be passed to RevertState(SaveState).
		[global::Android.Runtime.Register ("createSaveState", "()Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;", "GetCreateSaveStateHandler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState CreateSaveState ()
		{
			const string __id = "createSaveState.()Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_getSettingsModel_Ljava_lang_Class_;

#pragma warning disable 0169
		static Delegate GetGetSettingsModel_Ljava_lang_Class_Handler ()
		{
			if (cb_getSettingsModel_Ljava_lang_Class_ == null)
				cb_getSettingsModel_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingsModel_Ljava_lang_Class_);
			return cb_getSettingsModel_Ljava_lang_Class_;
		}

		// Wraps both incoming handles with DoNotTransfer, because the Java caller still owns
		// native__this and native_settingsClass.
		static IntPtr n_GetSettingsModel_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsClass)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var settingsClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_settingsClass, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object __ret = __this.GetSettingsModel (settingsClass);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getSettingsModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/Settings;", "GetGetSettingsModel_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new global::System.String[]{"StateClass extends cyravik.android.pesdk.backend.model.state.manager.Settings"})]
		public virtual unsafe global::Java.Lang.Object GetSettingsModel (global::Java.Lang.Class settingsClass)
		{
			const string __id = "getSettingsModel.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/Settings;";
			try {
				// The one-element argument array lives on the stack for this call only. It holds
				// the raw handle, or IntPtr.Zero when settingsClass is null, which Java receives
				// as null.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (settingsClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) settingsClass).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the raw handle sits in __args, so without this the GC could collect the
				// wrapper and release the handle while Java is still using it.
				GC.KeepAlive (settingsClass);
			}
		}

		static Delegate? cb_revertState;

#pragma warning disable 0169
		static Delegate GetRevertStateHandler ()
		{
			if (cb_revertState == null)
				cb_revertState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RevertState);
			return cb_revertState;
		}

		// Entry for Java revertState()V. It calls the parameterless managed overload, which a
		// managed subclass may override.
		static void n_RevertState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RevertState ();
		}
#pragma warning restore 0169

		// Protected overload bound to revertState()V. The overload that takes a SaveState shares
		// the Java name, and the full signatures in the two keys keep the lookups apart.
		[global::Android.Runtime.Register ("revertState", "()V", "GetRevertStateHandler")]
		protected virtual unsafe void RevertState ()
		{
			const string __id = "revertState.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_revertState_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_;

#pragma warning disable 0169
		static Delegate GetRevertState_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_Handler ()
		{
			if (cb_revertState_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ == null)
				cb_revertState_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RevertState_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_);
			return cb_revertState_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_;
		}

		// Converts both handles without taking ownership and calls the managed overload that takes
		// a SaveState.
		static void n_RevertState_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_saveState)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var saveState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState> (native_saveState, JniHandleOwnership.DoNotTransfer)!;
			__this.RevertState (saveState);
		}
#pragma warning restore 0169

		// Passes the snapshot to Java revertState. A null saveState becomes a Java null rather
		// than an exception here, and the finally block keeps the wrapper alive across the call.
		[global::Android.Runtime.Register ("revertState", "(Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;)V", "GetRevertState_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_Handler")]
		public virtual unsafe void RevertState (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState? saveState)
		{
			const string __id = "revertState.(Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((saveState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) saveState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (saveState);
			}
		}

		static Delegate? cb_saveInitState;

#pragma warning disable 0169
		static Delegate GetSaveInitStateHandler ()
		{
			if (cb_saveInitState == null)
				cb_saveInitState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SaveInitState);
			return cb_saveInitState;
		}

		static void n_SaveInitState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveInitState ();
		}
#pragma warning restore 0169

		// Forwards to Java saveInitState with no arguments and no result.
		[global::Android.Runtime.Register ("saveInitState", "()V", "GetSaveInitStateHandler")]
		public virtual unsafe void SaveInitState ()
		{
			const string __id = "saveInitState.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_saveState;

#pragma warning disable 0169
		// The managed name is InvokeSaveState, but the field and the Java method are both
		// saveState, and the Register attribute on InvokeSaveState ties this handler to that Java
		// name.
		static Delegate GetInvokeSaveStateHandler ()
		{
			if (cb_saveState == null)
				cb_saveState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvokeSaveState);
			return cb_saveState;
		}

		static void n_InvokeSaveState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvokeSaveState ();
		}
#pragma warning restore 0169

		// Protected and bound to Java saveState()V. Calling it from managed code runs the Java
		// method, or a Java-side override of it.
		[global::Android.Runtime.Register ("saveState", "()V", "GetInvokeSaveStateHandler")]
		protected virtual unsafe void InvokeSaveState ()
		{
			const string __id = "saveState.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Per-type table keyed by the Java class name and the managed type. All Settings members
		// resolve their method and field IDs through it, and it is built once when the type is
		// first used.
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/Settings", typeof (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings));

		// Hides the base member of the same name and returns the JNI class handle for this type's
		// Java class, taken from _members.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// The base Java.Lang.Object dispatches through this table, so returning Settings' own
		// members makes inherited calls resolve against this Java class.
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Together with ThresholdType, tells the base class which Java class and managed type this
		// wrapper binds. The runtime uses both when choosing how to dispatch calls for instances
		// of derived types.
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java object without creating a new one. transfer says whether this
		// wrapper now owns the given reference.
		protected Settings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// MCW constructor with WrapperFeature
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Settings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received IntPtr.Zero, so Handle is non-zero only if the runtime
			// attached a Java peer during construction. Returning then avoids creating a second
			// Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed so that a managed subclass gets an instance of its own Java
				// class rather than of Settings.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, so any
				// callback Java makes during construction finds this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// MCW constructor with WrapperFeature
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe Settings (global::Android.OS.Parcel parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same peer-already-exists guard as in the parameterless constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to the Java constructor as a Java null.
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper, and so its handle, alive until the Java constructor
				// has returned.
				GC.KeepAlive (parcel);
			}
		}

		// MCW constructor with WrapperFeature
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe Settings (global::Java.Lang.Class? enumClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence as the other constructors, this time calling the Java
			// constructor that takes a Class.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enumClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) enumClass).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				GC.KeepAlive (enumClass);
			}
		}

		// Reads and writes the Java field revertibleFields, a java.util.Map. Each get returns a
		// new JavaDictionary over the current Java map, so changes made through it go to the Java
		// object.
		[global::Android.Runtime.Register ("revertibleFields")]
		protected global::System.Collections.IDictionary RevertibleFields {
			get {
				const string __id = "revertibleFields.Ljava/util/Map;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "revertibleFields.Ljava/util/Map;";
				// Converts the managed dictionary to a local JNI reference for the field store.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Storing the value in the Java field gives the field its own reference, so
					// the temporary local reference is deleted afterward, even if the store
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Managed view of any Java object implementing the RevertibleField annotation interface.
		// The runtime creates it when Java passes such an object to managed code.
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/Settings$RevertibleField", DoNotGenerateAcw=true)]
		internal class IRevertibleFieldInvoker : global::Java.Lang.Object, IRevertibleField {
			/// <summary>
			/// A global reference to the runtime class of the wrapped object, not to the interface.
			/// Every method ID below is looked up on this class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface's own class handle. Only Validate uses it, to check instances.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete object class held by this instance, unlike the Settings
			/// wrapper, which returns its shared type-level class handle.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the base GetObject and returns an existing or new wrapper typed as
			/// IRevertibleField, or null for a null handle.
			/// </summary>
			public static new IRevertibleField? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IRevertibleField> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. If the object does not implement
			/// RevertibleField, it throws InvalidCastException with the Java class name of the
			/// actual instance.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.pesdk.backend.model.state.manager.Settings.RevertibleField"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and zeroes it before the base cleanup, so a
			/// second Dispose does not delete the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IRevertibleFieldInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference for the life of this wrapper, and
				// the local one is then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			static Delegate? cb_isNonHasChangesMarker;

#pragma warning disable 0169
			static Delegate GetIsNonHasChangesMarkerHandler ()
			{
				if (cb_isNonHasChangesMarker == null)
					cb_isNonHasChangesMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNonHasChangesMarker);
				return cb_isNonHasChangesMarker;
			}

			static bool n_IsNonHasChangesMarker (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.IRevertibleField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsNonHasChangesMarker;
			}
#pragma warning restore 0169

			/// <summary>
			/// Caches the method ID per invoker instance. IntPtr.Zero means it has not been looked
			/// up yet, and the first property read fills it from class_ref.
			/// </summary>
			IntPtr id_isNonHasChangesMarker;
			public bool IsNonHasChangesMarker {
				get {
					if (id_isNonHasChangesMarker == IntPtr.Zero)
						id_isNonHasChangesMarker = JNIEnv.GetMethodID (class_ref, "isNonHasChangesMarker", "()Z");
					// CallBooleanMethod dispatches virtually on the Java object, so the
					// implementing class's method runs.
					return JNIEnv.CallBooleanMethod (Handle, id_isNonHasChangesMarker);
				}
			}

			static Delegate? cb_isOnlyHasChangesMarker;

#pragma warning disable 0169
			static Delegate GetIsOnlyHasChangesMarkerHandler ()
			{
				if (cb_isOnlyHasChangesMarker == null)
					cb_isOnlyHasChangesMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOnlyHasChangesMarker);
				return cb_isOnlyHasChangesMarker;
			}

			static bool n_IsOnlyHasChangesMarker (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.IRevertibleField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsOnlyHasChangesMarker;
			}
#pragma warning restore 0169

			/// <summary>
			/// Same lazy per-instance method ID caching as IsNonHasChangesMarker.
			/// </summary>
			IntPtr id_isOnlyHasChangesMarker;
			public bool IsOnlyHasChangesMarker {
				get {
					if (id_isOnlyHasChangesMarker == IntPtr.Zero)
						id_isOnlyHasChangesMarker = JNIEnv.GetMethodID (class_ref, "isOnlyHasChangesMarker", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isOnlyHasChangesMarker);
				}
			}

			static Delegate? cb_strategy;

#pragma warning disable 0169
			static Delegate GetStrategyHandler ()
			{
				if (cb_strategy == null)
					cb_strategy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Strategy);
				return cb_strategy;
			}

			static IntPtr n_Strategy (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.IRevertibleField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Strategy ());
			}
#pragma warning restore 0169

			IntPtr id_strategy;
			/// <summary>
			/// Looks up strategy on first use and wraps the returned RevertStrategy, taking
			/// ownership of the local reference. A null from Java is not checked.
			/// </summary>
			public CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy Strategy ()
			{
				if (id_strategy == IntPtr.Zero)
					id_strategy = JNIEnv.GetMethodID (class_ref, "strategy", "()Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;");
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy> (JNIEnv.CallObjectMethod (Handle, id_strategy), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_annotationType;

#pragma warning disable 0169
			static Delegate GetAnnotationTypeHandler ()
			{
				if (cb_annotationType == null)
					cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
				return cb_annotationType;
			}

			static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.IRevertibleField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
			}
#pragma warning restore 0169

			IntPtr id_annotationType;
			/// <summary>
			/// Calls Java annotationType, which every Java annotation object provides, and wraps
			/// the returned Class object.
			/// </summary>
			public global::Java.Lang.Class AnnotationType ()
			{
				if (id_annotationType == IntPtr.Zero)
					id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
			}

			static Delegate? cb_equals_Ljava_lang_Object_;

#pragma warning disable 0169
			static Delegate GetEquals_Ljava_lang_Object_Handler ()
			{
				if (cb_equals_Ljava_lang_Object_ == null)
					cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
				return cb_equals_Ljava_lang_Object_;
			}

			static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.IRevertibleField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Equals (obj);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_equals_Ljava_lang_Object_;
			/// <summary>
			/// Forwards to Java equals, so equality follows the Java object's rules, not managed
			/// reference equality. A null obj reaches Java as null.
			/// </summary>
			public unsafe bool Equals (global::Java.Lang.Object? obj)
			{
				if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
					id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				// JValue takes the handle of obj, or zero for null, for the single JNI argument.
				__args [0] = new JValue (obj);
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
				return __ret;
			}

			static Delegate? cb_hashCode;

#pragma warning disable 0169
			static Delegate GetGetHashCodeHandler ()
			{
				if (cb_hashCode == null)
					cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
				return cb_hashCode;
			}

			static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.IRevertibleField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetHashCode ();
			}
#pragma warning restore 0169

			IntPtr id_hashCode;
			/// <summary>
			/// Returns Java hashCode for the wrapped object, using the same lazily cached method ID
			/// pattern.
			/// </summary>
			public int GetHashCode () {
				if (id_hashCode == IntPtr.Zero)
					id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_hashCode);
			}

			static Delegate? cb_toString;

#pragma warning disable 0169
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
				return cb_toString;
			}

			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.IRevertibleField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString creates a Java string from the managed result, and Java receives it as
				// a local reference.
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			IntPtr id_toString;
			public string ToString () {
				if (id_toString == IntPtr.Zero)
					id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and takes ownership of
				// the returned local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// This invoker's table is used only for JniPeerMembers, ThresholdType and
			/// java_class_ref. Its method calls go through the IDs cached from class_ref instead.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/Settings$RevertibleField", typeof (IRevertibleFieldInvoker));
		}

		// Managed wrapper for the Java HashMap subclass SaveState, so snapshots can be used as
		// ordinary Java maps while carrying the extra comparison and revert methods below.
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState", DoNotGenerateAcw=true)]
		public class SaveState : global::Java.Util.HashMap
		{
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static Delegate? cb_nonEquals_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_;

#pragma warning disable 0169
			static Delegate GetNonEquals_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_Handler ()
			{
				if (cb_nonEquals_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ == null)
					cb_nonEquals_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_NonEquals_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_);
				return cb_nonEquals_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_;
			}

			static bool n_NonEquals_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_saveState)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var saveState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState> (native_saveState, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.NonEquals (saveState);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Forwards to Java nonEquals with the other snapshot and returns its boolean. A null
			/// argument is passed as a Java null.
			/// </summary>
			[global::Android.Runtime.Register ("nonEquals", "(Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;)Z", "GetNonEquals_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_SaveState_Handler")]
			public virtual unsafe bool NonEquals (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState saveState)
			{
				const string __id = "nonEquals.(Lly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (saveState == null ? IntPtr.Zero : ((global::Java.Lang.Object) saveState).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (saveState);
				}
			}

			static Delegate? cb_revertTo_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_;

#pragma warning disable 0169
			static Delegate GetRevertTo_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_Handler ()
			{
				if (cb_revertTo_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_ == null)
					cb_revertTo_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RevertTo_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_);
				return cb_revertTo_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_;
			}

			static bool n_RevertTo_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var settings = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings> (native_settings, JniHandleOwnership.DoNotTransfer)!;
				bool __ret = __this.RevertTo (settings);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Asks Java to apply this snapshot to the given settings object and returns the
			/// boolean Java reports. The settings wrapper is kept alive across the call.
			/// </summary>
			[global::Android.Runtime.Register ("revertTo", "(Lly/elbero/android/pesdk/backend/model/state/manager/Settings;)Z", "GetRevertTo_Lly_elbero_android_pesdk_backend_model_state_manager_Settings_Handler")]
			public virtual unsafe bool RevertTo (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings settings)
			{
				const string __id = "revertTo.(Lly/elbero/android/pesdk/backend/model/state/manager/Settings;)Z";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (settings == null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					GC.KeepAlive (settings);
				}
			}

			static Delegate? cb_size;

#pragma warning disable 0169
			static Delegate GetSizeHandler ()
			{
				if (cb_size == null)
					cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
				return cb_size;
			}

			static int n_Size (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Size ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Overrides the HashMap binding so that size() resolves through SaveState's own member
			/// table, and a Java override of size in SaveState is the one that runs.
			/// </summary>
			[global::Android.Runtime.Register ("size", "()I", "GetSizeHandler")]
			public override unsafe int Size ()
			{
				const string __id = "size.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState", typeof (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected SaveState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Static call on the SaveState Java class, needing no instance. Both null input and
			/// the result cross JNI as raw handles, and the result is wrapped as Java.Lang.Object.
			/// </summary>
			[global::Android.Runtime.Register ("clone", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
			public static unsafe global::Java.Lang.Object Clone (global::Java.Lang.Object? value)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("clone.(Ljava/lang/Object;)Ljava/lang/Object;", __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Static counterpart to Clone bound to cloneSettingsList, with the same argument and
			/// result handling.
			/// </summary>
			[global::Android.Runtime.Register ("cloneSettingsList", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
			public static unsafe global::Java.Lang.Object CloneSettingsList (global::Java.Lang.Object? value)
			{
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("cloneSettingsList.(Ljava/lang/Object;)Ljava/lang/Object;", __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Protected static helper taking a raw value and a RevertStrategy. A null for either
			/// argument reaches Java as null, and both wrappers are kept alive until the call
			/// returns.
			/// </summary>
			[global::Android.Runtime.Register ("createDumpByStrategy", "(Ljava/lang/Object;Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;)Ljava/lang/Object;", "")]
			protected static unsafe global::Java.Lang.Object CreateDumpByStrategy (global::Java.Lang.Object? rawValue, global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy strategy)
			{
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (rawValue == null ? IntPtr.Zero : ((global::Java.Lang.Object) rawValue).Handle);
					__args [1] = new JniArgumentValue (strategy == null ? IntPtr.Zero : ((global::Java.Lang.Object) strategy).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("createDumpByStrategy.(Ljava/lang/Object;Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;)Ljava/lang/Object;", __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (rawValue);
					GC.KeepAlive (strategy);
				}
			}

			/// <summary>
			/// Takes the same kinds of arguments as CreateDumpByStrategy and returns whatever Java
			/// unwrapDumpByStrategy produces, wrapped as Java.Lang.Object.
			/// </summary>
			[global::Android.Runtime.Register ("unwrapDumpByStrategy", "(Ljava/lang/Object;Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;)Ljava/lang/Object;", "")]
			protected static unsafe global::Java.Lang.Object UnwrapDumpByStrategy (global::Java.Lang.Object? value, global::CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy strategy)
			{
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					__args [1] = new JniArgumentValue (strategy == null ? IntPtr.Zero : ((global::Java.Lang.Object) strategy).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("unwrapDumpByStrategy.(Ljava/lang/Object;Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;)Ljava/lang/Object;", __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (value);
					GC.KeepAlive (strategy);
				}
			}

			/// <summary>
			/// Sealed wrapper for a nested Java class that holds a layerSettings field and exposes
			/// a revertState method.
			/// </summary>
			[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState$SettingsListHistoryItem", DoNotGenerateAcw=true)]
			protected internal sealed class SettingsListHistoryItem : global::Java.Lang.Object
			{
				/// <summary>
				/// Reads or writes the Java layerSettings field directly. Getting wraps the stored
				/// object, or returns null, and takes ownership of the local reference.
				/// </summary>
				[global::Android.Runtime.Register ("layerSettings")]
				protected global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings? LayerSettings {
					get {
						const string __id = "layerSettings.Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;";
						var __v = _members.InstanceFields.GetObjectValue (__id, this);
						return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (__v.Handle, JniHandleOwnership.TransferLocalRef);
					}
					set {
						const string __id = "layerSettings.Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;";
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
						try {
							_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
						} finally {
							// The Java field holds its own reference after the store, so the
							// temporary local reference is always deleted.
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/Settings$SaveState$SettingsListHistoryItem", typeof (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings.SaveState.SettingsListHistoryItem));

				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps an existing Java item without creating a new Java object.
				/// </summary>
				internal SettingsListHistoryItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// MCW constructor with WrapperFeature
				[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)V", "")]
				public unsafe SettingsListHistoryItem (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings? layerSettings) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Same guard as the other constructors: no new Java object is created when a
					// peer is already attached.
					if (Handle != IntPtr.Zero)
						return;

					try {
						var __args = stackalloc JniArgumentValue [1];
						// A null layerSettings is passed to the Java constructor as a Java null.
						__args [0] = new JniArgumentValue ((layerSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layerSettings).Handle);
						var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)V", GetType (), __args);
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)V", this, __args);
					} finally {
						GC.KeepAlive (layerSettings);
					}
				}

				[global::Android.Runtime.Register ("revertState", "()V", "")]
				public unsafe void RevertState ()
				{
					const string __id = "revertState.()V";
					try {
						// InvokeAbstractVoidMethod always dispatches virtually on the Java object.
						// Since this class is sealed, no managed override needs to be considered.
						_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
					} finally {
					}
				}

			}

		}

		// The third Register argument names IRevertibleFieldInvoker, which the runtime
		// instantiates when Java hands over an object of this interface.
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/Settings$RevertibleField", "", "CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings/IRevertibleFieldInvoker")]
		public interface IRevertibleField : global::Java.Lang.Annotation.IAnnotation
		{
			bool IsNonHasChangesMarker {
				// The Register string gives the handler method name followed by the invoker type
				// and assembly that define it, so the runtime can find the Java-to-managed
				// callback.
				[global::Android.Runtime.Register ("isNonHasChangesMarker", "()Z", "GetIsNonHasChangesMarkerHandler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings/IRevertibleFieldInvoker, xamarin.cyravik.android.sdk.core")]
				get;
			}

			bool IsOnlyHasChangesMarker {
				[global::Android.Runtime.Register ("isOnlyHasChangesMarker", "()Z", "GetIsOnlyHasChangesMarkerHandler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings/IRevertibleFieldInvoker, xamarin.cyravik.android.sdk.core")]
				get;
			}

			/// <summary>
			/// Returns the RevertStrategy that the annotation declares, read through the invoker's
			/// strategy method.
			/// </summary>
			[global::Android.Runtime.Register ("strategy", "()Lly/elbero/android/pesdk/backend/model/constant/RevertStrategy;", "GetStrategyHandler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings/IRevertibleFieldInvoker, xamarin.cyravik.android.sdk.core")]
			CyraVik.Android.Pesdk.Backend.Model.Constant.RevertStrategy Strategy ();
		}
		
	}
}
