/*
 * Gives .NET a wrapper for a Java event-call class, so managed code can create it, invoke it, and
 * override its three entry points. All JNI work goes through the static _members table, which also
 * supplies the class handle and type used to choose virtual or non-virtual dispatch. A new
 * instance either keeps a handle it already has or creates the Java object, adopts its reference,
 * and then runs the Java constructor. For each entry point, the public method sends an interface
 * reference and a flag to Java. Java's calls arrive through a cached delegate around a static
 * method that unwraps handles and calls the public method.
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
    /// Registers the Java class this type stands for. With DoNotGenerateAcw the type binds that
    /// existing class, and no new Java-side wrapper is produced.
    /// </summary>
    [Register("ly/elbero/android/events/$EventCall_ProgressState_EXPORT_FINISH", DoNotGenerateAcw=true)]
    public class _EventCall_ProgressState_EXPORT_FINISH : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// One static table per type, created with the same Java class name as Register. Every
        /// lookup below shares it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_ProgressState_EXPORT_FINISH", typeof (_EventCall_ProgressState_EXPORT_FINISH));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType, marks where this binding sits in the type hierarchy. For a managed
        /// subclass, invocations are sent non-virtually to this class's Java method, which avoids
        /// recursion into the subclass override.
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
        /// Used for Java objects that already exist. transfer states whether ownership of
        /// javaReference passes to this wrapper.
        /// </summary>
        protected _EventCall_ProgressState_EXPORT_FINISH (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe _EventCall_ProgressState_EXPORT_FINISH() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java peer is already attached, as during activation from
            // Java. Returning early keeps that peer and creates no second object.
            if (Handle != IntPtr.Zero) {
                return;
            }

            try {

                // GetType() makes a managed subclass start its own Java class. With this type, it
                // starts the registered class.
                JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Binds the new object before the Java constructor runs. With TransferLocalRef,
                // the base object keeps its own reference and frees the local one.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                // Invokes the Java no-argument constructor on the bound object.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            } finally {
            }
        }


        /// <summary>
        /// Lazily created delegate for Java-to-managed calls of call.
        /// </summary>
        static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named as the handler in the Register attribute on Call and found by that name, so C#
        /// never calls it. It builds the delegate on the first request and reuses it afterwards.
        /// </summary>
        static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Java invokes this as the native side of call. The receiver and argument handles are
        /// borrowed (DoNotTransfer), resolved to managed objects, and passed to Call.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_ProgressState_EXPORT_FINISH __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_ProgressState_EXPORT_FINISH> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.Call (eventCall, isRevert);
        }
#pragma warning restore 0169

        [Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                // The argument block lives on the stack for this call only. Its two slots follow
                // the signature order: reference, then boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Null maps to a Java null. A non-null argument is cast to Java.Lang.Object for
                // its handle, which throws InvalidCastException if it has no Java peer.
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                // Ensures the argument is not collected while Java still holds its handle, whether
                // or not the call throws.
                global::System.GC.KeepAlive (eventCall);
            }
        }

        static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // The null-forgiving operator does not check anything, so a null result would reach
            // CallInMainThread unchanged.
            _EventCall_ProgressState_EXPORT_FINISH __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_ProgressState_EXPORT_FINISH> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallInMainThread (eventCall, isRevert);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overridable so subclasses can react to the event. The third Register argument names the
        /// getter the runtime uses for Java-originated calls.
        /// </summary>
        [Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                // Name plus signature selects the Java method. Only the name differs from the
                // other two methods, and it must match this method's Register attribute.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (eventCall);
            }
        }

        static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            // Only the first request creates the delegate; every later request gets the stored
            // instance.
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_ProgressState_EXPORT_FINISH __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_ProgressState_EXPORT_FINISH> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            // Forwards to the virtual method so that a managed override of CallOnWorkerThread runs
            // for calls made from Java.
            __this.CallOnWorkerThread (eventCall, isRevert);
        }
#pragma warning restore 0169

        [Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new JniArgumentValue (isRevert);
                // Dispatch, argument order and null handling are the same as in Call; only the
                // target Java method differs.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (eventCall);
            }
        }
    }
}
