/*
 * Binds a Java progress-state class to .NET so that managed code can read and drive export,
 * loading and preview-busy status held by the Java object. Each member forwards through the static
 * _members table, which resolves Java methods by a key made of name plus JNI signature and invokes
 * them on the object behind Handle. No progress value lives in a managed field. Calls also run the
 * other way through the static n_ methods: the Java runtime reaches them through the delegates
 * each Get…Handler creates, recovers the managed peer, and calls the virtual member, so a managed
 * subclass's overrides answer Java callers. The nested Event class holds event-name string
 * constants, and IOnResultSaveProgress with its invoker lets a Java progress listener be used as a
 * managed interface, and a managed one be passed to Java.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
    /// <summary>
    /// Maps this type to the Java class name; DoNotGenerateAcw = true means no Java callable
    /// wrapper is produced for this type, because the Java class already exists.
    /// </summary>
    [Register("ly/elbero/android/pesdk/backend/model/state/ProgressState", DoNotGenerateAcw = true)]
    public class ProgressState : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexState
    {

        /// <summary>
        /// JNI class handle taken from the shared _members table; `new` hides the base class's
        /// member of the same name, so code in this class resolves to ProgressState's Java class,
        /// not TalsarexState's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Both threshold members come from _members, so they always name this declared binding
        /// type and its Java class, even on a subclass instance; the runtime compares them with the
        /// instance's real type when choosing how to dispatch.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an already existing Java object; transfer tells whether the wrapper takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        protected ProgressState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe ProgressState() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a managed subclass is created from the Java side, the runtime sets the handle
            // before this body runs, so building a second Java object here must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing this.GetType() instead of a fixed type lets a managed subclass get its
                // own Java counterpart rather than a plain instance of the base Java class.
                JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // Takes ownership of the local reference just returned; the handle has to be set
                // before FinishCreateInstance, which runs the Java constructor on that object.
                SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed entry point, created on the first request and
        /// reused afterwards.
        /// </summary>
        static Delegate cb_getExportProgress;
#pragma warning disable 0169
        /// <summary>
        /// Named as a string in the Register attribute on ExportProgress; the runtime finds it by
        /// that name when registering native methods for a managed subclass, so renaming it breaks
        /// that registration.
        /// </summary>
        static Delegate GetGetExportProgressHandler()
        {
            if (cb_getExportProgress == null)
                cb_getExportProgress = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F)n_GetExportProgress);
            return cb_getExportProgress;
        }

        /// <summary>
        /// Runs when Java calls getExportProgress on an object with a managed peer; DoNotTransfer
        /// leaves the reference owned by the caller, and reading the virtual property lets an
        /// override supply the value.
        /// </summary>
        static float n_GetExportProgress(IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ExportProgress;
        }
#pragma warning restore 0169

        public virtual unsafe float ExportProgress
        {
            [Register("getExportProgress", "()F", "GetGetExportProgressHandler")]
            get
            {
                try
                {
                    // "F" in the key is a Java float, matching this float result; the value is
                    // whatever the Java object returns, with no range enforced here.
                    float __result = _members.InstanceMethods.InvokeVirtualSingleMethod("getExportProgress.()F", this, null);
                    return __result;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Same lazy-delegate pattern as for export progress, here for the boolean getter; "Z" in
        /// its signature is a Java boolean.
        /// </summary>
        static Delegate cb_isExportRunning;
#pragma warning disable 0169
        static Delegate GetIsExportRunningHandler()
        {
            if (cb_isExportRunning == null)
                cb_isExportRunning = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsExportRunning);
            return cb_isExportRunning;
        }

        static bool n_IsExportRunning(IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsExportRunning;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsExportRunning
        {
            [Register("isExportRunning", "()Z", "GetIsExportRunningHandler")]
            get
            {
                try
                {
                    bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod("isExportRunning.()Z", this, null);
                    return __result;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Handler cache for isLoadingDataRunning, which follows the same pattern as
        /// isExportRunning but reads a separate Java method.
        /// </summary>
        static Delegate cb_isLoadingDataRunning;
#pragma warning disable 0169
        static Delegate GetIsLoadingDataRunningHandler()
        {
            if (cb_isLoadingDataRunning == null)
                cb_isLoadingDataRunning = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsLoadingDataRunning);
            return cb_isLoadingDataRunning;
        }

        static bool n_IsLoadingDataRunning(IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsLoadingDataRunning;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read fresh from Java on every access; the managed side caches nothing, so two reads can
        /// differ if the Java state changes in between.
        /// </summary>
        public virtual unsafe bool IsLoadingDataRunning
        {
            [Register("isLoadingDataRunning", "()Z", "GetIsLoadingDataRunningHandler")]
            get
            {
                try
                {
                    bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod("isLoadingDataRunning.()Z", this, null);
                    return __result;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Handler cache for notifyExportFinish; the void, argument-free notifiers below share one
        /// marshal shape.
        /// </summary>
        static Delegate cb_notifyExportFinish;
#pragma warning disable 0169
        static Delegate GetNotifyExportFinishHandler()
        {
            if (cb_notifyExportFinish == null)
                cb_notifyExportFinish = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_NotifyExportFinish);
            return cb_notifyExportFinish;
        }

        static void n_NotifyExportFinish(IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NotifyExportFinish();
        }
#pragma warning restore 0169

        [Register("notifyExportFinish", "()V", "GetNotifyExportFinishHandler")]
        public virtual unsafe void NotifyExportFinish()
        {
            try
            {
                // With no arguments the argument pointer is null.
                _members.InstanceMethods.InvokeVirtualVoidMethod("notifyExportFinish.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Export and loading each have a start and a finish notifier; the managed side keeps no
        /// flag, so whether IsExportRunning reflects these calls depends only on the Java object.
        /// </summary>
        static Delegate cb_notifyExportStart;
#pragma warning disable 0169
        static Delegate GetNotifyExportStartHandler()
        {
            if (cb_notifyExportStart == null)
                cb_notifyExportStart = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_NotifyExportStart);
            return cb_notifyExportStart;
        }

        static void n_NotifyExportStart(IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NotifyExportStart();
        }
#pragma warning restore 0169

        [Register("notifyExportStart", "()V", "GetNotifyExportStartHandler")]
        public virtual unsafe void NotifyExportStart()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("notifyExportStart.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Handler cache for notifyLoadingFinish, the counterpart of notifyLoadingStart below.
        /// </summary>
        static Delegate cb_notifyLoadingFinish;
#pragma warning disable 0169
        static Delegate GetNotifyLoadingFinishHandler()
        {
            if (cb_notifyLoadingFinish == null)
                cb_notifyLoadingFinish = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_NotifyLoadingFinish);
            return cb_notifyLoadingFinish;
        }

        static void n_NotifyLoadingFinish(IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NotifyLoadingFinish();
        }
#pragma warning restore 0169

        [Register("notifyLoadingFinish", "()V", "GetNotifyLoadingFinishHandler")]
        public virtual unsafe void NotifyLoadingFinish()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("notifyLoadingFinish.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Handler cache for notifyLoadingStart; Java calls to it reach NotifyLoadingStart through
        /// n_NotifyLoadingStart.
        /// </summary>
        static Delegate cb_notifyLoadingStart;
#pragma warning disable 0169
        static Delegate GetNotifyLoadingStartHandler()
        {
            if (cb_notifyLoadingStart == null)
                cb_notifyLoadingStart = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_NotifyLoadingStart);
            return cb_notifyLoadingStart;
        }

        static void n_NotifyLoadingStart(IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.NotifyLoadingStart();
        }
#pragma warning restore 0169

        [Register("notifyLoadingStart", "()V", "GetNotifyLoadingStartHandler")]
        public virtual unsafe void NotifyLoadingStart()
        {
            try
            {
                _members.InstanceMethods.InvokeVirtualVoidMethod("notifyLoadingStart.()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Java has two setExportProgress overloads told apart only by signature, so each gets its
        /// own delegate field and handler name and both can be registered.
        /// </summary>
        static Delegate cb_setExportProgress_III;
#pragma warning disable 0169
        static Delegate GetSetExportProgress_IIIHandler()
        {
            if (cb_setExportProgress_III == null)
                cb_setExportProgress_III = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIII_V)n_SetExportProgress_III);
            return cb_setExportProgress_III;
        }

        /// <summary>
        /// All three parameters are int, so the call below binds to the (int, int, int) overload
        /// and stays on the III path.
        /// </summary>
        static void n_SetExportProgress_III(IntPtr jnienv, IntPtr native__this, int level, int stepCount, int step)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetExportProgress(level, stepCount, step);
        }
#pragma warning restore 0169

        /// <summary>
        /// C# overload resolution picks this one for all-int arguments: SetExportProgress(0, 4, 1)
        /// is sent as (III)V, while passing 5000000000L as stepCount, which exceeds int range,
        /// selects the long overload instead.
        /// </summary>
        [Register("setExportProgress", "(III)V", "GetSetExportProgress_IIIHandler")]
        public virtual unsafe void SetExportProgress(int level, int stepCount, int step)
        {
            try
            {
                // Arguments are laid out in the order the signature lists them, level, stepCount,
                // step; swapping two would hand values to the wrong Java parameters with no error.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(level);
                __args[1] = new JniArgumentValue(stepCount);
                __args[2] = new JniArgumentValue(step);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setExportProgress.(III)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Separate cache for the (IJJ) overload, kept apart so the two Java overloads never share
        /// a delegate.
        /// </summary>
        static Delegate cb_setExportProgress_IJJ;
#pragma warning disable 0169
        static Delegate GetSetExportProgress_IJJHandler()
        {
            if (cb_setExportProgress_IJJ == null)
                cb_setExportProgress_IJJ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIJJ_V)n_SetExportProgress_IJJ);
            return cb_setExportProgress_IJJ;
        }

        static void n_SetExportProgress_IJJ(IntPtr jnienv, IntPtr native__this, int level, long stepCount, long step)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetExportProgress(level, stepCount, step);
        }
#pragma warning restore 0169

        /// <summary>
        /// "J" is a Java long, so stepCount and step above Int32.MaxValue (2147483647) reach Java
        /// intact; level stays an int in both overloads.
        /// </summary>
        [Register("setExportProgress", "(IJJ)V", "GetSetExportProgress_IJJHandler")]
        public virtual unsafe void SetExportProgress(int level, long stepCount, long step)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(level);
                __args[1] = new JniArgumentValue(stepCount);
                __args[2] = new JniArgumentValue(step);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setExportProgress.(IJJ)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Both callback setters take the same listener interface but call different Java methods,
        /// each with its own cached handler.
        /// </summary>
        static Delegate cb_setOnImageSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_;
#pragma warning disable 0169
        static Delegate GetSetOnImageSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_Handler()
        {
            if (cb_setOnImageSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_ == null)
                cb_setOnImageSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnImageSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_);
            return cb_setOnImageSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_;
        }

        static void n_SetOnImageSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_(IntPtr jnienv, IntPtr native__this, IntPtr native_onImageSaveProgressCallback)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener handle is wrapped with DoNotTransfer; if its Java object has no managed
            // peer yet, the runtime builds one through the invoker type named on the interface's
            // Register attribute.
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress onImageSaveProgressCallback = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress>(native_onImageSaveProgressCallback, JniHandleOwnership.DoNotTransfer);
            __this.SetOnImageSaveProgressCallback(onImageSaveProgressCallback);
        }
#pragma warning restore 0169

        [Register("setOnImageSaveProgressCallback", "(Lly/elbero/android/pesdk/backend/model/state/ProgressState$OnResultSaveProgress;)V", "GetSetOnImageSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_Handler")]
        public virtual unsafe void SetOnImageSaveProgressCallback(global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress onImageSaveProgressCallback)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // null becomes a zero handle, which Java sees as null; any other listener is cast
                // to Java.Lang.Object, so an implementation not derived from it throws
                // InvalidCastException before Java is called.
                __args[0] = new JniArgumentValue((onImageSaveProgressCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)onImageSaveProgressCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setOnImageSaveProgressCallback.(Lly/elbero/android/pesdk/backend/model/state/ProgressState$OnResultSaveProgress;)V", this, __args);
            }
            finally
            {
                // Keeps the managed listener reachable until the Java call returns, so a
                // collection cannot release its handle while Java is still using it.
                GC.KeepAlive(onImageSaveProgressCallback);
            }
        }

        /// <summary>
        /// Same handler pattern for setOnResultSaveProgressCallback, which targets a different Java
        /// method than the image-save setter above.
        /// </summary>
        static Delegate cb_setOnResultSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_;
#pragma warning disable 0169
        static Delegate GetSetOnResultSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_Handler()
        {
            if (cb_setOnResultSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_ == null)
                cb_setOnResultSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnResultSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_);
            return cb_setOnResultSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_;
        }

        static void n_SetOnResultSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_(IntPtr jnienv, IntPtr native__this, IntPtr native_onResultSaveProgressCallback)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress onResultSaveProgressCallback = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress>(native_onResultSaveProgressCallback, JniHandleOwnership.DoNotTransfer);
            __this.SetOnResultSaveProgressCallback(onResultSaveProgressCallback);
        }
#pragma warning restore 0169

        [Register("setOnResultSaveProgressCallback", "(Lly/elbero/android/pesdk/backend/model/state/ProgressState$OnResultSaveProgress;)V", "GetSetOnResultSaveProgressCallback_Lly_elbero_android_pesdk_backend_model_state_ProgressState_OnResultSaveProgress_Handler")]
        public virtual unsafe void SetOnResultSaveProgressCallback(global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress onResultSaveProgressCallback)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Same null-to-zero mapping and Java.Lang.Object cast as in the image-save setter.
                __args[0] = new JniArgumentValue((onResultSaveProgressCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)onResultSaveProgressCallback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setOnResultSaveProgressCallback.(Lly/elbero/android/pesdk/backend/model/state/ProgressState$OnResultSaveProgress;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(onResultSaveProgressCallback);
            }
        }

        /// <summary>
        /// Handler cache for setPreviewBusy, whose single argument is a Java boolean (Z).
        /// </summary>
        static Delegate cb_setPreviewBusy_Z;
#pragma warning disable 0169
        static Delegate GetSetPreviewBusy_ZHandler()
        {
            if (cb_setPreviewBusy_Z == null)
                cb_setPreviewBusy_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetPreviewBusy_Z);
            return cb_setPreviewBusy_Z;
        }

        static void n_SetPreviewBusy_Z(IntPtr jnienv, IntPtr native__this, bool busy)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetPreviewBusy(busy);
        }
#pragma warning restore 0169

        /// <summary>
        /// The flag is passed straight to Java; no managed busy state is kept, so repeated calls
        /// with the same value are all forwarded.
        /// </summary>
        [Register("setPreviewBusy", "(Z)V", "GetSetPreviewBusy_ZHandler")]
        public virtual unsafe void SetPreviewBusy(bool busy)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(busy);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPreviewBusy.(Z)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Per-class member table used by every member above; it is keyed by the Java class name,
        /// which must match the name in the class's Register attribute for method lookups to
        /// resolve.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/backend/model/state/ProgressState", typeof(ProgressState));
        /// <summary>
        /// Holds event names as constants; C# copies const values into calling assemblies at build
        /// time, so changing a value here requires rebuilding code that uses it.
        /// </summary>
        [Register("ly/elbero/android/pesdk/backend/model/state/ProgressState$Event", DoNotGenerateAcw = true)]
        public sealed class Event : global::Java.Lang.Object
        {


            /// <summary>
            /// Each value is the Java field name prefixed with "ProgressState.", e.g. EXPORT_FINISH
            /// gives "ProgressState.EXPORT_FINISH"; Register ties the constant to that Java field.
            /// </summary>
            [Register("EXPORT_FINISH")]
            public const string ExportFinish = (string)"ProgressState.EXPORT_FINISH";

            [Register("EXPORT_PROGRESS")]
            public const string ExportProgress = (string)"ProgressState.EXPORT_PROGRESS";

            [Register("EXPORT_START")]
            public const string ExportStart = (string)"ProgressState.EXPORT_START";

            [Register("LOADING_FINISH")]
            public const string LoadingFinish = (string)"ProgressState.LOADING_FINISH";

            [Register("LOADING_START")]
            public const string LoadingStart = (string)"ProgressState.LOADING_START";

            [Register("PREVIEW_BUSY")]
            public const string PreviewBusy = (string)"ProgressState.PREVIEW_BUSY";

            [Register("PREVIEW_IDLE")]
            public const string PreviewIdle = (string)"ProgressState.PREVIEW_IDLE";
            /// <summary>
            /// Event's own class handle, taken from Event's table, which is separate from the outer
            /// class's table.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Advanced)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Advanced)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [EditorBrowsable(EditorBrowsableState.Advanced)]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Internal, so outside this assembly existing Java Event objects are wrapped only by
            /// the runtime.
            /// </summary>
            internal Event(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Same creation sequence as the outer constructor: skip if a handle already exists,
            /// otherwise create the Java object, adopt its local reference, then run the Java
            /// constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Event() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                    SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Names the nested Java class ProgressState$Event; using the outer table instead would
            /// resolve members on the wrong class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/backend/model/state/ProgressState$Event", typeof(ProgressState.Event));
        }

        /// <summary>
        /// The third Register argument names the invoker type the runtime instantiates when a Java
        /// object implementing this listener reaches managed code without a managed peer.
        /// </summary>
        [Register("ly/elbero/android/pesdk/backend/model/state/ProgressState$OnResultSaveProgress", "", "CyraVik.Android.Pesdk.Backend.Model.State.ProgressState/IOnResultSaveProgressInvoker")]
        public interface IOnResultSaveProgress : IJavaObject
        {

            /// <summary>
            /// The handler string names both the registration method and the assembly holding the
            /// invoker, so Java calls on a managed implementation are routed through
            /// n_OnResultSaveProgress_F.
            /// </summary>
            [Register("onResultSaveProgress", "(F)V", "GetOnResultSaveProgress_FHandler:CyraVik.Android.Pesdk.Backend.Model.State.ProgressState/IOnResultSaveProgressInvoker, xamarin.cyravik.android.sdk.core")]
            void OnResultSaveProgress(float p0);

        }

        /// <summary>
        /// Lets managed code call a Java object that implements the listener; calls go straight
        /// through JNIEnv rather than through _members.
        /// </summary>
        [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/state/ProgressState$OnResultSaveProgress", DoNotGenerateAcw = true)]
        internal class IOnResultSaveProgressInvoker : global::Java.Lang.Object, IOnResultSaveProgress
        {

            /// <summary>
            /// Global reference to the wrapped object's own runtime class, not the interface class;
            /// method IDs are resolved against it and it is released in Dispose.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The interface's class handle, used by Validate to check that a handle implements the
            /// listener.
            /// </summary>
            static IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get
                {
                    return _members;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                // Returns the object's actual class rather than the interface class.
                get
                {
                    return class_ref;
                }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get
                {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Returns the managed peer for a handle; transfer decides whether the caller's
            /// reference is handed over.
            /// </summary>
            public static global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress GetObject(nint handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, before the base class stores the handle, so a
            /// handle whose object does not implement the interface never becomes a wrapper; the
            /// thrown message names the object's Java class.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle), "cyravik.android.pesdk.backend.model.state.ProgressState.OnResultSaveProgress"));
                return handle;
            }

            protected override void Dispose(bool disposing)
            {
                // The global reference is deleted only while set and then zeroed, so a second
                // Dispose skips the delete instead of freeing the reference twice.
                if (this.class_ref != IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <summary>
            /// Validate is applied to the handle as it is passed to the base constructor.
            /// </summary>
            public IOnResultSaveProgressInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
            {
                // Local references are valid only in the current JNI frame, so the class is
                // promoted to a global reference and the local one is freed at once.
                IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
                this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
            }

            /// <summary>
            /// Cache for the handler named on the interface method, used when a managed class
            /// implementing the listener is registered with Java.
            /// </summary>
            static Delegate cb_onResultSaveProgress_F;
#pragma warning disable 0169
            static Delegate GetOnResultSaveProgress_FHandler()
            {
                if (cb_onResultSaveProgress_F == null)
                    cb_onResultSaveProgress_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V)n_OnResultSaveProgress_F);
                return cb_onResultSaveProgress_F;
            }

            /// <summary>
            /// Runs when Java calls onResultSaveProgress on an object whose managed peer implements
            /// the interface, and forwards the float unchanged.
            /// </summary>
            static void n_OnResultSaveProgress_F(IntPtr jnienv, IntPtr native__this, float p0)
            {
                global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ProgressState.IOnResultSaveProgress>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                __this.OnResultSaveProgress(p0);
            }
#pragma warning restore 0169

            /// <summary>
            /// Method ID cached per invoker instance, since each instance may wrap an object of a
            /// different Java class.
            /// </summary>
            IntPtr id_onResultSaveProgress_F;
            public unsafe void OnResultSaveProgress(float p0)
            {
                // Zero means not yet resolved; the lookup runs once per instance against
                // class_ref, and later calls reuse the cached ID.
                if (id_onResultSaveProgress_F == IntPtr.Zero)
                    id_onResultSaveProgress_F = JNIEnv.GetMethodID(class_ref, "onResultSaveProgress", "(F)V");
                // One JValue holding the float matches the (F)V signature; CallVoidMethod then
                // dispatches virtually on the Java object.
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(p0);
                JNIEnv.CallVoidMethod(Handle, id_onResultSaveProgress_F, __args);
            }

            /// <summary>
            /// Keyed by the listener interface's Java name; it supplies java_class_ref and the
            /// managed peer type for this invoker.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/backend/model/state/ProgressState$OnResultSaveProgress", typeof(IOnResultSaveProgressInvoker));
        }
    }
}
