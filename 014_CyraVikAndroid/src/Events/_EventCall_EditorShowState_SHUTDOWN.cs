/*
 * Wraps a Java event-call class so .NET code can construct it and reach its three void Java
 * methods, each of which takes an event-set object and a revert flag. Calls outward go from each
 * managed method through _members, which finds the Java method by name and signature and invokes
 * it with JNI-packed arguments. Calls inward start at a lazily cached delegate from a Get…Handler,
 * pass through an n_ method that resolves managed peers from raw handles, and end in the virtual
 * managed method. Apart from the base object's Java handle, instances keep no state.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
    /// <summary>
    /// Maps this type onto a Java class that already exists, named by its JNI path.
    /// DoNotGenerateAcw means no Java wrapper class is produced for it, so the Java class itself
    /// must be loadable at run time.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ly/elbero/android/events/$EventCall_EditorShowState_SHUTDOWN", DoNotGenerateAcw = true)]
    public class _EventCall_EditorShowState_SHUTDOWN : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// JNI handle for the bound Java class, obtained from _members; 'new' hides the inherited
        /// member with the same name.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return global::CyraVik.Android.Events._EventCall_EditorShowState_SHUTDOWN._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Cached delegate for Java's call method. It is null until GetCall…Handler first runs, and
        /// is then reused; being static, it stays alive while Java can still call through it.
        /// </summary>
        static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        /// <summary>
        /// Lookup table for this Java class and its methods. Its JNI name has to match the
        /// RegisterAttribute name, or managed and Java code would disagree on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/events/$EventCall_EditorShowState_SHUTDOWN", typeof(global::CyraVik.Android.Events._EventCall_EditorShowState_SHUTDOWN));

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, lets the base type distinguish an instance of precisely
        /// this bound type from an instance of a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. Depending on transfer, the wrapper either takes
        /// ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected _EventCall_EditorShowState_SHUTDOWN(nint javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe _EventCall_EditorShowState_SHUTDOWN() : base(
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, a peer was attached before this constructor body ran,
            // for example by Java-side activation. Returning avoids creating a second, unrelated
            // Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Uses the runtime type rather than this class, so that a managed subclass is
                // matched to its own Java class.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Comes after SetHandle because completing construction needs this object already
                // bound to its Java reference.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Named in the third RegisterAttribute argument on Call. It is looked up when a managed
        /// subclass overrides Call, so that calls from Java to call reach managed code.
        /// </summary>
        static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            // Built on the first request only. The cast gives the delegate n_Call's shape of four
            // parameters returning void, and JNINativeWrapper wraps it so that managed exceptions
            // are handled at the JNI boundary.
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);

            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Java-to-managed bridge. It resolves the receiver and argument handles to managed
        /// objects, then calls the virtual Call, so an override in a subclass is the code that
        /// runs.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // DoNotTransfer is used because both handles belong to the calling JNI frame, so the
            // lookup must not take ownership of them or free them.
            global::CyraVik.Android.Events._EventCall_EditorShowState_SHUTDOWN __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_SHUTDOWN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);

            __this.Call(eventCall, isRevert);
        }

        [global::Android.Runtime.RegisterAttribute("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null eventCall is sent as a zero handle, which Java sees as null. A non-null
                // value must be a Java.Lang.Object, or the cast throws before any Java call is
                // made. For example, Call(null, false) sends [zero handle, false].
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // The key is the method name, a dot, and the JNI signature, which reads as one
                // event-set object plus a boolean, returning void. Both parts must match the Java
                // method, or the lookup fails.
                _members.InstanceMethods.InvokeVirtualVoidMethod("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // Keeps eventCall's wrapper reachable until the Java call has returned, so that
                // its handle cannot become invalid while Java is using it.
                global::System.GC.KeepAlive(eventCall);
            }
        }

        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);

            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_EditorShowState_SHUTDOWN __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_SHUTDOWN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);

            __this.CallInMainThread(eventCall, isRevert);
        }

        /// <summary>
        /// Packs its arguments as Call does and invokes callInMainThread on the thread that called
        /// this method; no thread switching happens in this wrapper.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(eventCall);
            }
        }

        static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);

            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_EditorShowState_SHUTDOWN __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_SHUTDOWN>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);

            __this.CallOnWorkerThread(eventCall, isRevert);
        }

        /// <summary>
        /// Packs its arguments and handles eventCall's lifetime as Call does, but targets
        /// callOnWorkerThread; the current thread is kept.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(eventCall);
            }
        }
    }
}
