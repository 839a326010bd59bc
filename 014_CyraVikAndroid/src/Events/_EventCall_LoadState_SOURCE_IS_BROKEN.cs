/*
 * Wraps a Java event-call class so that managed code can create it and invoke its three entry
 * points, and so that Java can call back into managed overrides of them. Construction either keeps
 * a Java handle that already exists or creates a new Java object through the shared _members
 * table. Each entry point works in two directions. The public virtual method packs its interface
 * argument and flag into a JNI argument block and invokes the Java method of the same name. A
 * static callback, handed out through a lazily cached delegate, turns incoming JNI handles back
 * into managed objects and calls the public method.
 */
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Model;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace CyraVik.Android.Events
{
    /// <summary>
    /// The Register name maps handles of this Java class to this wrapper type. DoNotGenerateAcw
    /// binds the existing Java class instead of emitting a new Java wrapper for the type.
    /// </summary>
    [Register("ly/elbero/android/events/$EventCall_LoadState_SOURCE_IS_BROKEN", DoNotGenerateAcw=true)]
    public class _EventCall_LoadState_SOURCE_IS_BROKEN : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// Holds the same Java class name as the Register attribute. Every constructor, invocation
        /// and property below resolves its JNI class and method lookups through this one table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_LoadState_SOURCE_IS_BROKEN", typeof (_EventCall_LoadState_SOURCE_IS_BROKEN));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the base object which Java class and managed
        /// type this binding sits at. When the runtime type is a managed subclass, invocations can
        /// then be dispatched non-virtually, so an override that calls the base method does not
        /// loop back into itself.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists. transfer says whether
        /// this wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected _EventCall_LoadState_SOURCE_IS_BROKEN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe _EventCall_LoadState_SOURCE_IS_BROKEN() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the object is being activated for an existing Java
            // instance. Creating a second Java object in that case would detach the wrapper from
            // its real peer.
            if (Handle != IntPtr.Zero) {
                return;
            }

            try {

                // Passes GetType() rather than this class, so a managed subclass is constructed
                // through its own Java class.
                JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The local reference must be adopted before FinishCreateInstance, which needs a
                // valid Handle. TransferLocalRef lets the base object keep its own reference and
                // release the local one.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            } finally {
            }
        }


        static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name through the third argument of Register on Call, not by a direct C# call,
        /// so the unused-member warning is disabled around it. The first request wraps n_Call into
        /// a delegate and stores it.
        /// </summary>
        static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Runs when Java invokes call on this object. Both handles are borrowed, hence
        /// DoNotTransfer, and are turned into managed objects before Call runs, so a managed
        /// override of Call receives the event.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_LoadState_SOURCE_IS_BROKEN __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_LoadState_SOURCE_IS_BROKEN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.Call (eventCall, isRevert);
        }
#pragma warning restore 0169

        [Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null eventCall reaches Java as a null reference. A non-null value must derive
                // from Java.Lang.Object, or the cast throws InvalidCastException before Java is
                // reached.
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                // Keeps eventCall reachable until the Java call returns, even if the call throws,
                // so its handle stays valid while Java uses it.
                global::System.GC.KeepAlive (eventCall);
            }
        }

        static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            // A later request reuses the cached delegate instead of wrapping the method again.
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // The null-forgiving operator only silences nullable warnings; nothing here checks
            // whether GetObject returned null.
            _EventCall_LoadState_SOURCE_IS_BROKEN __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_LoadState_SOURCE_IS_BROKEN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallInMainThread (eventCall, isRevert);
        }
#pragma warning restore 0169

        [Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                // The dispatch matches Call, but the name string selects callInMainThread. It must
                // match the first argument of the Register attribute above.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (eventCall);
            }
        }

        static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Forwards Java calls of callOnWorkerThread to the managed method, so a subclass override
        /// runs with the converted interface and the unchanged flag.
        /// </summary>
        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_LoadState_SOURCE_IS_BROKEN __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_LoadState_SOURCE_IS_BROKEN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallOnWorkerThread (eventCall, isRevert);
        }
#pragma warning restore 0169

        [Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                // Two slots in the order of the JNI signature: the object reference first, then
                // the boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (eventCall);
            }
        }
    }
}
