/*
 * Exposes a Java Parcelable class to managed code over JNI. Each managed member forwards to the
 * matching Java method or field through the shared _members table, turning arguments into JNI
 * handles and wrapping the references that come back. Each overridable Java method also has a
 * lazily cached callback delegate and a static n_ entry point, so Java calls can reach overrides
 * in managed subclasses. Strings and arrays sent to Java become local references that are freed
 * after the call, and arrays are copied back so that element changes are visible on both sides.
 * The nested Companion, Extra and ResultDelegator types wrap their own Java classes the same way,
 * each with its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Activity {

    /// <summary>
    /// Binds this type to the Java class named here. DoNotGenerateAcw means no Java wrapper class
    /// is produced for it, because it wraps a Java class that already exists. The type is abstract
    /// because the two-argument StartActivityForResult overloads have no managed body, so every
    /// concrete subclass must supply both.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/ui/activity/TalsaRexIntent", DoNotGenerateAcw=true)]
    public abstract class TalsaRexIntent : global::Java.Lang.Object, global::Android.OS.IParcelable {

        /// <summary>
        /// A C# const, so its value is compiled into every caller at build time rather than read
        /// from the Java field at run time.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("BUNDLE_EXTRA")]
        public const string BundleExtra = "BUNDLE";

        /// <summary>
        /// Compiled into callers like BundleExtra. If the Java-side value differs, callers keep the
        /// value they were built with.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("DEFAULT_BROADCAST_PERMISSION")]
        public const string DefaultBroadcastPermission = "cyravik.sdk.RECEIVE_RESULT_PERMISSION";

        /// <summary>
        /// Caches the delegate handed to the runtime when Java calls getBroadcastName on an
        /// instance whose managed type overrides BroadcastName. It stays null until
        /// GetGetBroadcastNameHandler first runs, and afterwards that method returns the same
        /// delegate on every call.
        /// </summary>
        static Delegate cb_getBroadcastName;
        static Delegate cb_getBroadcastPermissionName;
        static Delegate cb_describeContents;
        /// <summary>
        /// Like the other cb_ fields, holds one delegate for one Java signature. The field names
        /// encode the JNI signature, so overloads never share a cache.
        /// </summary>
        static Delegate cb_internal_getSettingsList;
        static Delegate cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_;
        /// <summary>
        /// The Activity and Fragment overloads of startActivityForBroadcast are separate Java
        /// methods with separate native entry points, so each needs its own cached delegate.
        /// </summary>
        static Delegate cb_startActivityForBroadcast_Landroid_app_Activity_Ljava_lang_String_arrayLjava_lang_String_;
        static Delegate cb_startActivityForBroadcast_Landroid_app_Fragment_Ljava_lang_String_arrayLjava_lang_String_;
        /// <summary>
        /// The cb_startActivityForResult fields come in four variants: Activity or Fragment target,
        /// each with or without a permissions array.
        /// </summary>
        static Delegate cb_startActivityForResult_Landroid_app_Activity_I;
        static Delegate cb_startActivityForResult_Landroid_app_Activity_IarrayLjava_lang_String_;
        static Delegate cb_startActivityForResult_Landroid_app_Fragment_I;
        static Delegate cb_startActivityForResult_Landroid_app_Fragment_IarrayLjava_lang_String_;
        static Delegate cb_unwrapBundle_Landroid_os_Bundle_;
        static Delegate cb_wrapBundle_Landroid_os_Parcelable_;
        static Delegate cb_writeToParcel_Landroid_os_Parcel_I;

        /// <summary>
        /// Abstract, so a subclass supplies the behaviour. The connector name in the attribute lets
        /// the runtime find GetStartActivityForResult_Landroid_app_Activity_IHandler, which routes
        /// Java calls to this signature into the managed override.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("startActivityForResult", "(Landroid/app/Activity;I)V", "GetStartActivityForResult_Landroid_app_Activity_IHandler")]
        public abstract void StartActivityForResult (global::Android.App.Activity p0, int p1);

        /// <summary>
        /// The Fragment counterpart is also abstract and is routed to managed code through its own
        /// handler and n_ method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("startActivityForResult", "(Landroid/app/Fragment;I)V", "GetStartActivityForResult_Landroid_app_Fragment_IHandler")]
        public abstract void StartActivityForResult (global::Android.App.Fragment p0, int p1);

        /// <summary>
        /// CREATOR is the static factory the Parcelable contract requires for rebuilding instances
        /// from a parcel. Each access reads the Java static field again, and TransferLocalRef gives
        /// the local reference to the returned wrapper, which releases it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator {
            get {
                // The field key joins the Java field name with its type descriptor, so the lookup
                // matches both the name and the type.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Obsolete string key. Like the two that follow, each access performs a JNI static field
        /// read and builds a new managed string; nothing is cached.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("RESULT_IMAGE_URI")]
        [System.Obsolete ("deprecated")]
        public static string ResultImageUri {
            get {
                // GetString converts the Java string and deletes the local reference it was given,
                // as TransferLocalRef requires.
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("RESULT_IMAGE_URI.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Obsolete, read from Java on each access in the same way as ResultImageUri.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("SETTINGS_LIST")]
        [System.Obsolete ("deprecated")]
        public static string SettingsList {
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("SETTINGS_LIST.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Obsolete, read from Java on each access in the same way as ResultImageUri.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("SOURCE_IMAGE_URI")]
        [System.Obsolete ("deprecated")]
        public static string SourceImageUri {
            get {
                return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("SOURCE_IMAGE_URI.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java class behind this type, resolved through _members. The new modifier
        /// hides the base class member of the same name, so code in this type reaches this type's
        /// class.
        /// </summary>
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
        /// Wraps a Java object that already exists instead of creating one. transfer says whether
        /// the new wrapper takes over the given reference or only borrows it. The runtime uses this
        /// constructor when it needs a managed peer for a Java-created instance.
        /// </summary>
        protected TalsaRexIntent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java instance from an activity and a class object. Passing a zero handle
        /// to the base means no Java object exists at that point.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/app/Activity;Ljava/lang/Class;)V", "")]
        protected unsafe TalsaRexIntent (global::Android.App.Activity activity, global::Java.Lang.Class activityClass)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists and this managed object
            // is being attached to it. Creating a second Java instance would orphan the first, so
            // the constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Arguments are laid out on the stack for the JNI call. A null managed argument
                // becomes a null JNI reference rather than an error.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                __args [1] = new JniArgumentValue ((activityClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityClass).Handle);
                // GetType() passes the runtime type. When a managed subclass is constructed,
                // StartCreateInstance allocates an instance of that subclass's Java class, not of
                // this abstract class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Ljava/lang/Class;)V", GetType (), __args);
                // The handle is attached before FinishCreateInstance runs the Java constructor.
                // This ordering lets any callbacks the Java constructor makes into overridden
                // members find this managed object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor that matches the signature, with the same argument
                // values.
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Ljava/lang/Class;)V", this, __args);
            } finally {
                // KeepAlive keeps each argument wrapper reachable until the JNI call has finished.
                // Without it, a collection during the call could release a handle that Java is
                // still reading.
                global::System.GC.KeepAlive (activity);
                global::System.GC.KeepAlive (activityClass);
            }
        }

        /// <summary>
        /// Builds the Java object from an Intent, using the same create, attach and finish sequence
        /// as the activity constructor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Intent;)V", "")]
        protected unsafe TalsaRexIntent (global::Android.Content.Intent intent)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Intent;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Intent;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Obsolete variant that takes both an Intent and a class object. It follows the same
        /// construction sequence.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Intent;Ljava/lang/Class;)V", "")]
        [System.Obsolete ("deprecated")]
        protected unsafe TalsaRexIntent (global::Android.Content.Intent intent, global::Java.Lang.Class activityClass)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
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
                global::System.GC.KeepAlive (intent);
                global::System.GC.KeepAlive (activityClass);
            }
        }

        /// <summary>
        /// Rebuilds the Java object from a Parcel, the constructor that pairs with WriteToParcel.
        /// The parcel wrapper is kept alive for the whole Java constructor run.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Parcel;)V", "")]
        protected unsafe TalsaRexIntent (global::Android.OS.Parcel parcel)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (parcel);
            }
        }

        /// <summary>
        /// The runtime finds this method through the third argument of the getBroadcastName
        /// Register attribute when a managed subclass overrides BroadcastName. The first call
        /// creates and stores the delegate, and later calls reuse it.
        /// </summary>
        static Delegate GetGetBroadcastNameHandler ()
        {
            if (cb_getBroadcastName == null)
                cb_getBroadcastName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBroadcastName));
            return cb_getBroadcastName;
        }

        /// <summary>
        /// Entry point for Java calls to getBroadcastName on a managed subclass instance. It finds
        /// the managed peer with DoNotTransfer because the incoming reference belongs to the Java
        /// caller, reads the possibly overridden property, and returns a new Java string.
        /// </summary>
        static IntPtr n_GetBroadcastName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The local reference from NewString becomes the JNI return value, so the Java caller
            // takes it over and managed code does not delete it.
            return JNIEnv.NewString (__this.BroadcastName);
        }

        /// <summary>
        /// Virtual, so subclasses can override it. Java callers reach such an override through
        /// n_GetBroadcastName, and managed callers reach it directly.
        /// </summary>
        public virtual unsafe string BroadcastName {
            [global::Android.Runtime.Register ("getBroadcastName", "()Ljava/lang/String;", "GetGetBroadcastNameHandler")]
            get {
                try {
                    // For an instance of exactly this type, the call uses Java virtual dispatch.
                    // For an instance of a managed subclass, it calls this class's Java
                    // implementation directly, so a base call from an override does not loop back
                    // into that override. A null argument pointer means the method takes no
                    // parameters.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBroadcastName.()Ljava/lang/String;", this, null);
                    // GetString consumes the local reference, so no cleanup step is needed.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Same lazy caching as GetGetBroadcastNameHandler, for getBroadcastPermissionName.
        /// </summary>
        static Delegate GetGetBroadcastPermissionNameHandler ()
        {
            if (cb_getBroadcastPermissionName == null)
                cb_getBroadcastPermissionName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBroadcastPermissionName));
            return cb_getBroadcastPermissionName;
        }

        /// <summary>
        /// Routes Java calls into an overridden BroadcastPermissionName and converts the managed
        /// string into a new Java string for the caller.
        /// </summary>
        static IntPtr n_GetBroadcastPermissionName (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.BroadcastPermissionName);
        }

        public virtual unsafe string BroadcastPermissionName {
            [global::Android.Runtime.Register ("getBroadcastPermissionName", "()Ljava/lang/String;", "GetGetBroadcastPermissionNameHandler")]
            get {
                try {
                    // Dispatches the same way as BroadcastName: virtual for this exact type, and
                    // this class's Java implementation for managed subclasses.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBroadcastPermissionName.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Both accessors have empty connectors and use nonvirtual calls. Java calls to getIntent
        /// and setIntent never reach managed code, and these accessors always run exactly this
        /// class's Java methods.
        /// </summary>
        protected unsafe global::Android.Content.Intent Intent {
            [global::Android.Runtime.Register ("getIntent", "()Landroid/content/Intent;", "")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIntent.()Landroid/content/Intent;", this, null);
                    // GetObject with a zero handle gives null, so a missing Java intent appears as
                    // a null property value.
                    return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [global::Android.Runtime.Register ("setIntent", "(Landroid/content/Intent;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Assigning null passes a null reference to setIntent.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIntent.(Landroid/content/Intent;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Calls the Java static create method and wraps what it returns. If a managed peer is
        /// already registered for the returned Java object, GetObject hands back that peer; a null
        /// Java result becomes null.
        /// </summary>
        [global::Android.Runtime.Register ("create", "(Landroid/content/Intent;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", "")]
        public static unsafe global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent Create (global::Android.Content.Intent intent)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Intent;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", __args);
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Obsolete overload that also passes a class object. Apart from the extra argument, it
        /// behaves like the single-argument Create.
        /// </summary>
        [System.Obsolete ("deprecated")]
        [global::Android.Runtime.Register ("create", "(Landroid/content/Intent;Ljava/lang/Class;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", "")]
        public static unsafe global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent Create (global::Android.Content.Intent intent, global::Java.Lang.Class activityClass)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                __args [1] = new JniArgumentValue ((activityClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityClass).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Intent;Ljava/lang/Class;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", __args);
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (intent);
                global::System.GC.KeepAlive (activityClass);
            }
        }

        /// <summary>
        /// Caches the callback for describeContents on first use and returns it on every later
        /// call.
        /// </summary>
        static Delegate GetDescribeContentsHandler ()
        {
            if (cb_describeContents == null)
                cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
            return cb_describeContents;
        }

        /// <summary>
        /// Runs the possibly overridden DescribeContents for a Java caller. An int result passes
        /// back directly, with no reference to create or free.
        /// </summary>
        static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.DescribeContents ();
        }

        /// <summary>
        /// Part of the IParcelable implementation. The value comes from the Java describeContents
        /// unless a subclass overrides it.
        /// </summary>
        [global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
        public virtual unsafe int DescribeContents ()
        {
            try {
                // A primitive result holds no JNI reference, which is why the finally block has
                // nothing to release.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Lazily caches the callback for the overridable internal_getSettingsList.
        /// </summary>
        static Delegate GetInternal_getSettingsListHandler ()
        {
            if (cb_internal_getSettingsList == null)
                cb_internal_getSettingsList = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Internal_getSettingsList));
            return cb_internal_getSettingsList;
        }

        /// <summary>
        /// ToLocalJniHandle creates a new local reference to the managed result for the Java caller
        /// to own. A null result gives a null reference.
        /// </summary>
        static IntPtr n_Internal_getSettingsList (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Internal_getSettingsList ());
        }

        /// <summary>
        /// Protected and virtual: subclasses may override it. The managed version forwards to the
        /// Java method and wraps the settings object it returns.
        /// </summary>
        [global::Android.Runtime.Register ("internal_getSettingsList", "()Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;", "GetInternal_getSettingsListHandler")]
        protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList Internal_getSettingsList ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("internal_getSettingsList.()Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;", this, null);
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Lazily caches the callback for setSettingsList. Its delegate shape takes one object and
        /// returns one object.
        /// </summary>
        static Delegate GetSetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_Handler ()
        {
            if (cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_ == null)
                cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_SetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_));
            return cb_setSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_;
        }

        /// <summary>
        /// The settings argument is wrapped without ownership because the Java caller still holds
        /// that reference. The managed return value is then turned into a new local reference for
        /// Java.
        /// </summary>
        static IntPtr n_SetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsList)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var settingsList = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (native_settingsList, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetSettingsList (settingsList));
            return __ret;
        }

        /// <summary>
        /// Returns a TalsaRexIntent as given back by Java, which allows calls to be chained.
        /// Whether it is the same instance depends on the Java implementation.
        /// </summary>
        [global::Android.Runtime.Register ("setSettingsList", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", "GetSetSettingsList_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsList_Handler")]
        protected virtual unsafe global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent SetSettingsList (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList settingsList)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null settingsList is passed to Java as a null reference.
                __args [0] = new JniArgumentValue ((settingsList == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settingsList).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSettingsList.(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (settingsList);
            }
        }

        /// <summary>
        /// Lazily caches the callback for the Activity overload of startActivityForBroadcast. It
        /// takes three object arguments and returns nothing.
        /// </summary>
        static Delegate GetStartActivityForBroadcast_Landroid_app_Activity_Ljava_lang_String_arrayLjava_lang_String_Handler ()
        {
            if (cb_startActivityForBroadcast_Landroid_app_Activity_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_startActivityForBroadcast_Landroid_app_Activity_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_StartActivityForBroadcast_Landroid_app_Activity_Ljava_lang_String_arrayLjava_lang_String_));
            return cb_startActivityForBroadcast_Landroid_app_Activity_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry point. It converts the Java string, and GetArray copies the Java
        /// array into a new managed array. After the override returns, the managed elements are
        /// copied back so that changes the override made are visible to the Java caller.
        /// </summary>
        static void n_StartActivityForBroadcast_Landroid_app_Activity_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_broadcastReceiverName, IntPtr native_permissions)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_context, JniHandleOwnership.DoNotTransfer);
            var broadcastReceiverName = JNIEnv.GetString (native_broadcastReceiverName, JniHandleOwnership.DoNotTransfer);
            var permissions = (string[]) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.StartActivityForBroadcast (context, broadcastReceiverName, permissions);
            // A null Java array gives a null managed array, so there is nothing to copy back.
            if (permissions != null)
                JNIEnv.CopyArray (permissions, native_permissions);
        }

        [global::Android.Runtime.Register ("startActivityForBroadcast", "(Landroid/app/Activity;Ljava/lang/String;[Ljava/lang/String;)V", "GetStartActivityForBroadcast_Landroid_app_Activity_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual unsafe void StartActivityForBroadcast (global::Android.App.Activity context, string broadcastReceiverName, string[] permissions)
        {
            // NewString and NewArray create local references that this method owns. Both are
            // released in finally, whether the call succeeds or throws.
            IntPtr native_broadcastReceiverName = JNIEnv.NewString (broadcastReceiverName);
            IntPtr native_permissions = JNIEnv.NewArray (permissions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_broadcastReceiverName);
                __args [2] = new JniArgumentValue (native_permissions);
                // Uses virtual dispatch for this exact type and this class's Java implementation
                // for managed subclasses.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("startActivityForBroadcast.(Landroid/app/Activity;Ljava/lang/String;[Ljava/lang/String;)V", this, __args);
            } finally {
                // The string reference is not needed after the call and is freed even if Java
                // threw.
                JNIEnv.DeleteLocalRef (native_broadcastReceiverName);
                if (permissions != null) {
                    // Copies any element changes Java made back into the caller's array before
                    // deleting the reference. For example, if Java replaced element 0, the managed
                    // array shows the new value. When permissions is null there is no array to
                    // copy or delete.
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (permissions);
            }
        }

        /// <summary>
        /// Lazily caches the callback for the Fragment overload of startActivityForBroadcast.
        /// </summary>
        static Delegate GetStartActivityForBroadcast_Landroid_app_Fragment_Ljava_lang_String_arrayLjava_lang_String_Handler ()
        {
            if (cb_startActivityForBroadcast_Landroid_app_Fragment_Ljava_lang_String_arrayLjava_lang_String_ == null)
                cb_startActivityForBroadcast_Landroid_app_Fragment_Ljava_lang_String_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_StartActivityForBroadcast_Landroid_app_Fragment_Ljava_lang_String_arrayLjava_lang_String_));
            return cb_startActivityForBroadcast_Landroid_app_Fragment_Ljava_lang_String_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Same conversion and array write-back as the Activity entry point, except the first
        /// argument is wrapped as a Fragment.
        /// </summary>
        static void n_StartActivityForBroadcast_Landroid_app_Fragment_Ljava_lang_String_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_broadcastReceiverName, IntPtr native_permissions)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_context, JniHandleOwnership.DoNotTransfer);
            var broadcastReceiverName = JNIEnv.GetString (native_broadcastReceiverName, JniHandleOwnership.DoNotTransfer);
            var permissions = (string[]) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.StartActivityForBroadcast (context, broadcastReceiverName, permissions);
            if (permissions != null)
                JNIEnv.CopyArray (permissions, native_permissions);
        }

        [global::Android.Runtime.Register ("startActivityForBroadcast", "(Landroid/app/Fragment;Ljava/lang/String;[Ljava/lang/String;)V", "GetStartActivityForBroadcast_Landroid_app_Fragment_Ljava_lang_String_arrayLjava_lang_String_Handler")]
        public virtual unsafe void StartActivityForBroadcast (global::Android.App.Fragment context, string broadcastReceiverName, string[] permissions)
        {
            IntPtr native_broadcastReceiverName = JNIEnv.NewString (broadcastReceiverName);
            IntPtr native_permissions = JNIEnv.NewArray (permissions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (native_broadcastReceiverName);
                __args [2] = new JniArgumentValue (native_permissions);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("startActivityForBroadcast.(Landroid/app/Fragment;Ljava/lang/String;[Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_broadcastReceiverName);
                if (permissions != null) {
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (permissions);
            }
        }

        /// <summary>
        /// Protected, non-virtual and with an empty connector, so Java calls to this overload never
        /// reach managed code. The nonvirtual invoke always runs this class's Java method.
        /// </summary>
        [global::Android.Runtime.Register ("startActivityForBroadcast", "(Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator;Ljava/lang/String;[Ljava/lang/String;)V", "")]
        protected unsafe void StartActivityForBroadcast (global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.ResultDelegator delegator, string broadcastReceiverName, string[] permissions)
        {
            IntPtr native_broadcastReceiverName = JNIEnv.NewString (broadcastReceiverName);
            IntPtr native_permissions = JNIEnv.NewArray (permissions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((delegator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) delegator).Handle);
                __args [1] = new JniArgumentValue (native_broadcastReceiverName);
                __args [2] = new JniArgumentValue (native_permissions);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("startActivityForBroadcast.(Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator;Ljava/lang/String;[Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_broadcastReceiverName);
                if (permissions != null) {
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                global::System.GC.KeepAlive (delegator);
                global::System.GC.KeepAlive (permissions);
            }
        }

        /// <summary>
        /// Lazily caches the callback through which Java reaches the abstract Activity
        /// StartActivityForResult.
        /// </summary>
        static Delegate GetStartActivityForResult_Landroid_app_Activity_IHandler ()
        {
            if (cb_startActivityForResult_Landroid_app_Activity_I == null)
                cb_startActivityForResult_Landroid_app_Activity_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_StartActivityForResult_Landroid_app_Activity_I));
            return cb_startActivityForResult_Landroid_app_Activity_I;
        }

        /// <summary>
        /// The only way Java calls reach the abstract two-argument Activity overload. The int is
        /// passed through unchanged, and the activity is wrapped without ownership.
        /// </summary>
        static void n_StartActivityForResult_Landroid_app_Activity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartActivityForResult (p0, p1);
        }

        /// <summary>
        /// Lazily caches the callback for the Activity overload that also takes a permissions
        /// array.
        /// </summary>
        static Delegate GetStartActivityForResult_Landroid_app_Activity_IarrayLjava_lang_String_Handler ()
        {
            if (cb_startActivityForResult_Landroid_app_Activity_IarrayLjava_lang_String_ == null)
                cb_startActivityForResult_Landroid_app_Activity_IarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIL_V (n_StartActivityForResult_Landroid_app_Activity_IarrayLjava_lang_String_));
            return cb_startActivityForResult_Landroid_app_Activity_IarrayLjava_lang_String_;
        }

        /// <summary>
        /// The int passes through unchanged. The permissions array is copied into managed code and,
        /// when not null, copied back after the override runs.
        /// </summary>
        static void n_StartActivityForResult_Landroid_app_Activity_IarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int resultId, IntPtr native_permissions)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_context, JniHandleOwnership.DoNotTransfer);
            var permissions = (string[]) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.StartActivityForResult (context, resultId, permissions);
            if (permissions != null)
                JNIEnv.CopyArray (permissions, native_permissions);
        }

        [global::Android.Runtime.Register ("startActivityForResult", "(Landroid/app/Activity;I[Ljava/lang/String;)V", "GetStartActivityForResult_Landroid_app_Activity_IarrayLjava_lang_String_Handler")]
        public virtual unsafe void StartActivityForResult (global::Android.App.Activity context, int resultId, string[] permissions)
        {
            IntPtr native_permissions = JNIEnv.NewArray (permissions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (resultId);
                __args [2] = new JniArgumentValue (native_permissions);
                // Dispatches the same way as the other virtual wrappers: virtual for this exact
                // type, this class's Java implementation for managed subclasses.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("startActivityForResult.(Landroid/app/Activity;I[Ljava/lang/String;)V", this, __args);
            } finally {
                if (permissions != null) {
                    // Writes back any element changes made by Java before the local reference is
                    // deleted; skipped when the caller passed null.
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (permissions);
            }
        }

        /// <summary>
        /// Lazily caches the callback for the abstract Fragment overload.
        /// </summary>
        static Delegate GetStartActivityForResult_Landroid_app_Fragment_IHandler ()
        {
            if (cb_startActivityForResult_Landroid_app_Fragment_I == null)
                cb_startActivityForResult_Landroid_app_Fragment_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_StartActivityForResult_Landroid_app_Fragment_I));
            return cb_startActivityForResult_Landroid_app_Fragment_I;
        }

        /// <summary>
        /// Routes Java calls into the abstract Fragment StartActivityForResult. A subclass must
        /// override it, or the class cannot be instantiated from managed code.
        /// </summary>
        static void n_StartActivityForResult_Landroid_app_Fragment_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.StartActivityForResult (p0, p1);
        }

        /// <summary>
        /// Lazily caches the callback for the Fragment overload with permissions.
        /// </summary>
        static Delegate GetStartActivityForResult_Landroid_app_Fragment_IarrayLjava_lang_String_Handler ()
        {
            if (cb_startActivityForResult_Landroid_app_Fragment_IarrayLjava_lang_String_ == null)
                cb_startActivityForResult_Landroid_app_Fragment_IarrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIL_V (n_StartActivityForResult_Landroid_app_Fragment_IarrayLjava_lang_String_));
            return cb_startActivityForResult_Landroid_app_Fragment_IarrayLjava_lang_String_;
        }

        /// <summary>
        /// Same copy-in and copy-back of the permissions array as the Activity entry point, with
        /// the context wrapped as a Fragment.
        /// </summary>
        static void n_StartActivityForResult_Landroid_app_Fragment_IarrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int resultId, IntPtr native_permissions)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = global::Java.Lang.Object.GetObject<global::Android.App.Fragment> (native_context, JniHandleOwnership.DoNotTransfer);
            var permissions = (string[]) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
            __this.StartActivityForResult (context, resultId, permissions);
            if (permissions != null)
                JNIEnv.CopyArray (permissions, native_permissions);
        }

        [global::Android.Runtime.Register ("startActivityForResult", "(Landroid/app/Fragment;I[Ljava/lang/String;)V", "GetStartActivityForResult_Landroid_app_Fragment_IarrayLjava_lang_String_Handler")]
        public virtual unsafe void StartActivityForResult (global::Android.App.Fragment context, int resultId, string[] permissions)
        {
            IntPtr native_permissions = JNIEnv.NewArray (permissions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (resultId);
                __args [2] = new JniArgumentValue (native_permissions);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("startActivityForResult.(Landroid/app/Fragment;I[Ljava/lang/String;)V", this, __args);
            } finally {
                if (permissions != null) {
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (permissions);
            }
        }

        /// <summary>
        /// Non-virtual ResultDelegator overload with an empty connector. It always runs this
        /// class's Java method, and Java calls to it stay in Java.
        /// </summary>
        [global::Android.Runtime.Register ("startActivityForResult", "(Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator;I[Ljava/lang/String;)V", "")]
        protected unsafe void StartActivityForResult (global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.ResultDelegator delegator, int resultId, string[] permissions)
        {
            IntPtr native_permissions = JNIEnv.NewArray (permissions);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((delegator == null) ? IntPtr.Zero : ((global::Java.Lang.Object) delegator).Handle);
                __args [1] = new JniArgumentValue (resultId);
                __args [2] = new JniArgumentValue (native_permissions);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("startActivityForResult.(Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator;I[Ljava/lang/String;)V", this, __args);
            } finally {
                if (permissions != null) {
                    JNIEnv.CopyArray (native_permissions, permissions);
                    JNIEnv.DeleteLocalRef (native_permissions);
                }
                global::System.GC.KeepAlive (delegator);
                global::System.GC.KeepAlive (permissions);
            }
        }

        /// <summary>
        /// Lazily caches the callback for unwrapBundle, which takes one object and returns one
        /// object.
        /// </summary>
        static Delegate GetUnwrapBundle_Landroid_os_Bundle_Handler ()
        {
            if (cb_unwrapBundle_Landroid_os_Bundle_ == null)
                cb_unwrapBundle_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_UnwrapBundle_Landroid_os_Bundle_));
            return cb_unwrapBundle_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Wraps the incoming Bundle without ownership, runs the possibly overridden UnwrapBundle,
        /// and returns a new local reference to the settings result.
        /// </summary>
        static IntPtr n_UnwrapBundle_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bundle)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bundle = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_bundle, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UnwrapBundle (bundle));
            return __ret;
        }

        [global::Android.Runtime.Register ("unwrapBundle", "(Landroid/os/Bundle;)Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;", "GetUnwrapBundle_Landroid_os_Bundle_Handler")]
        protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList UnwrapBundle (global::Android.OS.Bundle bundle)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((bundle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("unwrapBundle.(Landroid/os/Bundle;)Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;", this, __args);
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (bundle);
            }
        }

        /// <summary>
        /// Lazily caches the callback for wrapBundle.
        /// </summary>
        static Delegate GetWrapBundle_Landroid_os_Parcelable_Handler ()
        {
            if (cb_wrapBundle_Landroid_os_Parcelable_ == null)
                cb_wrapBundle_Landroid_os_Parcelable_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_WrapBundle_Landroid_os_Parcelable_));
            return cb_wrapBundle_Landroid_os_Parcelable_;
        }

        /// <summary>
        /// The parcelable argument is wrapped through the IParcelable interface type. The managed
        /// Bundle result is returned to Java as a new local reference.
        /// </summary>
        static IntPtr n_WrapBundle_Landroid_os_Parcelable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_parcelable)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parcelable = global::Java.Lang.Object.GetObject<global::Android.OS.IParcelable> (native_parcelable, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WrapBundle (parcelable));
            return __ret;
        }

        [global::Android.Runtime.Register ("wrapBundle", "(Landroid/os/Parcelable;)Landroid/os/Bundle;", "GetWrapBundle_Landroid_os_Parcelable_Handler")]
        protected virtual unsafe global::Android.OS.Bundle WrapBundle (global::Android.OS.IParcelable parcelable)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The argument is cast to Java.Lang.Object to read its handle, so it must be a
                // Java-backed object. Any other IParcelable implementation throws
                // InvalidCastException here.
                __args [0] = new JniArgumentValue ((parcelable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcelable).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("wrapBundle.(Landroid/os/Parcelable;)Landroid/os/Bundle;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (parcelable);
            }
        }

        /// <summary>
        /// Lazily caches the callback for writeToParcel, whose delegate shape takes an object and
        /// an int.
        /// </summary>
        static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
        {
            if (cb_writeToParcel_Landroid_os_Parcel_I == null)
                cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
            return cb_writeToParcel_Landroid_os_Parcel_I;
        }

        /// <summary>
        /// Entry point used when Java serialises a managed subclass instance through writeToParcel.
        /// </summary>
        static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
            // The raw int is cast to the flags enum without checking, so any bits Java sets pass
            // through unchanged.
            var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
            __this.WriteToParcel (dest, flags);
        }

        [global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
        public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
                // Casts the enum back to int for JNI, which is the exact reverse of the conversion
                // in n_WriteToParcel_Landroid_os_Parcel_I.
                __args [1] = new JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (dest);
            }
        }

        /// <summary>
        /// The member table for the Java class behind this type. Every "name.signature" key in this
        /// type is looked up through it, and it is created when the type is first initialised.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/TalsaRexIntent", typeof (global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent));

        /// <summary>
        /// Wraps the nested Java companion class. Its Create methods are instance methods called on
        /// the companion object and mirror the static Create overloads of the outer type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/ui/activity/TalsaRexIntent$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {

            /// <summary>
            /// Hides the outer class_ref so that code inside Companion resolves to the companion's
            /// Java class.
            /// </summary>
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
            /// Internal, so managed code gets a Companion only by wrapping an existing Java
            /// reference, not by creating a new Java object.
            /// </summary>
            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [global::Android.Runtime.Register ("create", "(Landroid/content/Intent;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", "")]
            public unsafe global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent Create (global::Android.Content.Intent intent)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                    // A nonvirtual call is used because the type is sealed and registers no
                    // connector, so no managed override could exist.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Landroid/content/Intent;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (intent);
                }
            }

            [System.Obsolete ("deprecated")]
            [global::Android.Runtime.Register ("create", "(Landroid/content/Intent;Ljava/lang/Class;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", "")]
            public unsafe global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent Create (global::Android.Content.Intent intent, global::Java.Lang.Class activityClass)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                    __args [1] = new JniArgumentValue ((activityClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activityClass).Handle);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("create.(Landroid/content/Intent;Ljava/lang/Class;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (intent);
                    global::System.GC.KeepAlive (activityClass);
                }
            }

            private static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/TalsaRexIntent$Companion", typeof (global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.Companion));
        }

        /// <summary>
        /// Wraps the nested Java enum. It is protected internal, so outside this assembly only
        /// subclasses of the outer type can use it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/ui/activity/TalsaRexIntent$Extra", DoNotGenerateAcw=true)]
        protected internal sealed class Extra : global::Java.Lang.Enum {

            /// <summary>
            /// Each access reads the enum constant from its Java static field. Java enum constants
            /// are single instances, so every read refers to the same Java object.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("SETTINGS_LIST")]
            public static global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.Extra SettingsList {
                get {
                    return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.Extra> (_members.StaticFields.GetObjectValue ("SETTINGS_LIST.Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$Extra;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Resolves the enum's own Java class rather than the outer class.
            /// </summary>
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
            /// Internal wrapping constructor. Instances come only from Java enum constants, never
            /// from new Java objects.
            /// </summary>
            internal Extra (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$Extra;", "")]
            public static unsafe global::Java.Lang.Enum ValueOf (string p0)
            {
                // The name is converted into a local Java string that is deleted in finally
                // whether or not valueOf succeeds.
                global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$Extra;", __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            [global::Android.Runtime.RegisterAttribute ("values", "()[Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$Extra;", "")]
            public static unsafe global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.Extra[] Values ()
            {
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$Extra;", null);
                    // GetArray copies the Java array into managed Extra wrappers and takes over
                    // the returned reference, so no separate delete is needed.
                    return (global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.Extra[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.Extra));
                } finally {
                }
            }

            /// <summary>
            /// Member table for the enum class, used by its static field and method lookups.
            /// </summary>
            private static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/TalsaRexIntent$Extra", typeof (global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.Extra));
        }

        /// <summary>
        /// Wraps a Java helper that is built from either an Activity or a Fragment. Every method
        /// has an empty connector and is invoked nonvirtually, so managed code cannot override any
        /// of them.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator", DoNotGenerateAcw=true)]
        public sealed class ResultDelegator : global::Java.Lang.Object {

            /// <summary>
            /// Hides the outer class_ref so that code in ResultDelegator resolves to its own Java
            /// class.
            /// </summary>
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
            /// Wraps an existing Java ResultDelegator reference without creating a new Java object.
            /// </summary>
            internal ResultDelegator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity']/class[@name='TalsaRexIntent.ResultDelegator']/constructor[@name='TalsaRexIntent.ResultDelegator' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
            [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/app/Activity;)V", "")]
            public unsafe ResultDelegator (global::Android.App.Activity activity)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle already being set means a Java instance exists for this object, so a
                // second one must not be created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
                    // Uses the runtime type of this object, although the sealed class means that
                    // type is always ResultDelegator itself.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (activity);
                }
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity']/class[@name='TalsaRexIntent.ResultDelegator']/constructor[@name='TalsaRexIntent.ResultDelegator' and count(parameter)=1 and parameter[1][@type='android.app.Fragment']]"
            [global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/app/Fragment;)V", "")]
            public unsafe ResultDelegator (global::Android.App.Fragment fragment)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Fragment;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Fragment;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (fragment);
                }
            }

            /// <summary>
            /// Reads the context from the Java object on each access and wraps it; a null Java
            /// result becomes null.
            /// </summary>
            public unsafe global::Android.Content.Context Context {
                // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity']/class[@name='TalsaRexIntent.ResultDelegator']/method[@name='getContext' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
                get {
                    try {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null);
                        return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity']/class[@name='TalsaRexIntent.ResultDelegator']/method[@name='raw' and count(parameter)=0]"
            [global::Android.Runtime.Register ("raw", "()Ljava/lang/Object;", "")]
            public unsafe global::Java.Lang.Object Raw ()
            {
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("raw.()Ljava/lang/Object;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity']/class[@name='TalsaRexIntent.ResultDelegator']/method[@name='requestPermissions' and count(parameter)=2 and parameter[1][@type='java.lang.String[]'] and parameter[2][@type='int']]"
            [global::Android.Runtime.Register ("requestPermissions", "([Ljava/lang/String;I)V", "")]
            public unsafe void RequestPermissions (string[] permissions, int requestCode)
            {
                IntPtr native_permissions = global::Android.Runtime.JNIEnv.NewArray (permissions);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue (native_permissions);
                    __args [1] = new JniArgumentValue (requestCode);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("requestPermissions.([Ljava/lang/String;I)V", this, __args);
                } finally {
                    if (permissions != null) {
                        // Copies any element changes made by Java back into the caller's array,
                        // then frees the local reference.
                        global::Android.Runtime.JNIEnv.CopyArray (native_permissions, permissions);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_permissions);
                    }
                    global::System.GC.KeepAlive (permissions);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity']/class[@name='TalsaRexIntent.ResultDelegator']/method[@name='startActivity' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
            [global::Android.Runtime.Register ("startActivity", "(Landroid/content/Intent;)V", "")]
            public unsafe void StartActivity (global::Android.Content.Intent intent)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("startActivity.(Landroid/content/Intent;)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (intent);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.activity']/class[@name='TalsaRexIntent.ResultDelegator']/method[@name='startActivityForResult' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='int']]"
            [global::Android.Runtime.Register ("startActivityForResult", "(Landroid/content/Intent;I)V", "")]
            public unsafe void StartActivityForResult (global::Android.Content.Intent intent, int resultId)
            {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    __args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                    __args [1] = new JniArgumentValue (resultId);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("startActivityForResult.(Landroid/content/Intent;I)V", this, __args);
                } finally {
                    global::System.GC.KeepAlive (intent);
                }
            }

            /// <summary>
            /// Member table for the Java ResultDelegator class; every call in this nested type
            /// resolves its method through it.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator", typeof (global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.ResultDelegator));
        }
    }
}
