/*
 * Binds a Java event-call class to .NET, letting managed code construct it and call three Java
 * methods, and letting Java reach managed overrides of those methods. The public constructor keeps
 * a handle the object already has or starts a new Java instance. It adopts the returned reference
 * before running the Java constructor. Each method pair is symmetric: the public method marshals
 * an interface reference and a boolean to Java, while a static callback unwraps Java's handles and
 * calls that public method. Every class and method lookup, plus the class handle and type used for
 * dispatch, comes from the single static _members table.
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
    /// Associates this managed type with the named Java class. DoNotGenerateAcw marks the class as
    /// existing on the Java side, so no extra Java wrapper is emitted.
    /// </summary>
    [Register("ly/elbero/android/events/$EventCall_LoadState_SOURCE_IS_UNSUPPORTED", DoNotGenerateAcw=true)]
    public class _EventCall_LoadState_SOURCE_IS_UNSUPPORTED : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// Shared JNI lookup table for this type, keyed by the same class name as Register. The
        /// properties, constructor and invocations below all go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_LoadState_SOURCE_IS_UNSUPPORTED", typeof (_EventCall_LoadState_SOURCE_IS_UNSUPPORTED));

        /// <summary>
        /// JNI handle of the Java class itself, taken from the lookup table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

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
        /// Wraps an existing Java object. JniHandleOwnership decides whether the given reference
        /// becomes owned by this wrapper.
        /// </summary>
        protected _EventCall_LoadState_SOURCE_IS_UNSUPPORTED (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe _EventCall_LoadState_SOURCE_IS_UNSUPPORTED() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the runtime already attached a Java instance, as when the object is activated
            // from Java, construction ends here. No duplicate Java object is made.
            if (Handle != IntPtr.Zero) {
                return;
            }

            try {

                // Looks up the no-argument constructor for the actual runtime type and allocates
                // the Java object. A subclass therefore uses its own Java class.
                JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Takes ownership of the returned local reference. This must precede the next
                // step, which runs the constructor on Handle.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction by invoking the Java constructor on the now-bound object.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            } finally {
            }
        }


        /// <summary>
        /// Holds the callback delegate for call. It stays null until the runtime first asks for it.
        /// </summary>
        static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        /// <summary>
        /// The runtime locates this getter by the name given in the Register attribute on Call.
        /// Because C# never calls it directly, the unused warning is suppressed. It creates the
        /// delegate once and returns the cached one afterwards.
        /// </summary>
        static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // Handles from Java are borrowed, so DoNotTransfer leaves them with the JNI frame. The
            // null-forgiving operator does not check the result.
            _EventCall_LoadState_SOURCE_IS_UNSUPPORTED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_LoadState_SOURCE_IS_UNSUPPORTED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.Call (eventCall, isRevert);
        }
#pragma warning restore 0169

        [Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null argument becomes a Java null. Any other value is cast to Java.Lang.Object
                // to read its handle, and that cast throws for implementations without a Java
                // peer.
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                // The string joins the Java method name and JNI signature, which together select
                // the method to call.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                // Prevents collection of eventCall until the JNI call is finished, including when
                // it throws.
                global::System.GC.KeepAlive (eventCall);
            }
        }

        static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            // Lazy creation: the first request wraps n_CallInMainThread, and later requests reuse
            // that delegate.
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_LoadState_SOURCE_IS_UNSUPPORTED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_LoadState_SOURCE_IS_UNSUPPORTED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the virtual method, so a managed override of CallInMainThread handles
            // calls that begin in Java.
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
                // Differs from Call only in the Java method name. The name and signature must
                // match the Register attribute on this method.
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

        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // Converts the receiver and the interface argument from borrowed handles before
            // forwarding. The boolean arrives already marshalled.
            _EventCall_LoadState_SOURCE_IS_UNSUPPORTED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_LoadState_SOURCE_IS_UNSUPPORTED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallOnWorkerThread (eventCall, isRevert);
        }
#pragma warning restore 0169

        [Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                // Two argument slots follow the signature order: the object reference, then the
                // boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                // The argument stays reachable through the Java call, so its handle cannot be
                // released mid-call.
                global::System.GC.KeepAlive (eventCall);
            }
        }
    }
}
