/*
 * Binds a Java event-call class so that its call, callInMainThread and callOnWorkerThread methods
 * can be reached from both sides. Each method takes an EventSetInterface and a revert flag. Going
 * out, each public virtual method packs its two arguments into JNI values and has the shared
 * _members table invoke the Java method of the same name on this object's handle. Coming in, the
 * connector named in each Register attribute returns a cached delegate to an n_ method, which
 * rebuilds managed wrappers and calls the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
    /// <summary>
    /// Maps this managed type to the Java class named here; DoNotGenerateAcw stops the build from
    /// emitting a Java callable wrapper for this type itself, because that Java class already
    /// exists.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("ly/elbero/android/events/$EventCall_LayerListSettings_BACKGROUND_COLOR", DoNotGenerateAcw=true)]
    public class _EventCall_LayerListSettings_BACKGROUND_COLOR : Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// Each of these three fields caches the callback delegate for one Java method; it stays
        /// null until its handler getter first runs, and the static field keeps the delegate
        /// reachable while native code may call it.
        /// </summary>
        private static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        private static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        private static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        /// <summary>
        /// JNI class reference taken from _members; new hides the inherited member of the same
        /// name, so lookups made through this type use this class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base class this type's member table, so JNI lookups made through it resolve
        /// against this Java class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
          Justification = "Generated code is safe with regard to trimming.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Java class that the runtime compares against when it dispatches calls; ThresholdType
        /// below is its managed counterpart.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Lets the runtime wrap a Java object that already exists; transfer says whether this
        /// wrapper takes over the given JNI reference or leaves it with the caller.
        /// </summary>
        protected _EventCall_LayerListSettings_BACKGROUND_COLOR(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
          Justification = "Type is from unknown source.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface " +
                      "implementations or overrides.", Justification = "Type is from unknown source.")]
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe _EventCall_LayerListSettings_BACKGROUND_COLOR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set during base construction means a Java object is attached, so no
            // second one is created.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Uses GetType() rather than this class, so that a managed subclass gets an
                // instance of its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle is attached before the Java constructor runs, so callbacks made from
                // that constructor can find this wrapper; TransferLocalRef hands the local
                // reference over to the wrapper.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector named in Call's Register attribute; the runtime calls it when it binds the
        /// Java method to a managed override.
        /// </summary>
        static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Native entry for Java call: native__this is the Java receiver and native_eventCall is
        /// the raw reference to the argument.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // DoNotTransfer leaves both JNI references owned by the Java caller, and only managed
            // wrappers are looked up.
            global::CyraVik.Android.Events._EventCall_LayerListSettings_BACKGROUND_COLOR __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_LayerListSettings_BACKGROUND_COLOR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Declared nullable so that a null Java argument can reach Call as null.
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
            __this.Call (eventCall, isRevert);
        }

        /// <summary>
        /// Invokes the Java call method; the arguments follow the signature order, an object
        /// reference and then a boolean.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
          Justification = "Type is from unknown source.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface " +
                      "implementations or overrides.", Justification = "Type is from unknown source.")]
        [global::Android.Runtime.Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                // One stack slot for each Java parameter, so the call allocates nothing on the
                // heap.
                var __args = stackalloc JniArgumentValue [2];
                // Null becomes a zero reference; a non-null argument must be a Java.Lang.Object,
                // or the cast throws InvalidCastException before Java is reached.
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                // _members resolves the method from this name-plus-signature key.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                // Keeps eventCall reachable until the Java call returns, so its handle stays valid
                // for the whole call.
                GC.KeepAlive (eventCall);
            }
        }

        /// <summary>
        /// Connector for callInMainThread, backed by its own cached field.
        /// </summary>
        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_LayerListSettings_BACKGROUND_COLOR __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_LayerListSettings_BACKGROUND_COLOR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
            // Receiver and argument are converted as in the call entry, then CallInMainThread is
            // called.
            __this.CallInMainThread (eventCall, isRevert);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
          Justification = "Type is from unknown source.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface " +
                      "implementations or overrides.", Justification = "Type is from unknown source.")]
        [global::Android.Runtime.Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                GC.KeepAlive (eventCall);
            }
        }

        /// <summary>
        /// Connector for callOnWorkerThread, following the same lazy pattern.
        /// </summary>
        static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_LayerListSettings_BACKGROUND_COLOR __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_LayerListSettings_BACKGROUND_COLOR> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
            __this.CallOnWorkerThread (eventCall, isRevert);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
          Justification = "Type is from unknown source.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046:'RequiresUnreferencedCodeAttribute' annotations must match across all interface " +
                      "implementations or overrides.", Justification = "Type is from unknown source.")]
        [global::Android.Runtime.Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                GC.KeepAlive (eventCall);
            }
        }

        /// <summary>
        /// Member table shared by every instance and by the static members; it ties the Java class
        /// name to this managed type and caches the lookups made through it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/events/$EventCall_LayerListSettings_BACKGROUND_COLOR", typeof (_EventCall_LayerListSettings_BACKGROUND_COLOR));
    }
}
