/*
 * Lets .NET code create instances of a Java event-call class and call its three void Java methods,
 * each of which takes an event-set object and a revert flag. Each of the three managed methods
 * packs its arguments into JNI values and invokes the Java method through the shared _members
 * table. In the other direction, each static Get…Handler lazily builds a cached delegate to an n_
 * method. That n_ method turns raw JNI handles back into managed peers and re-enters the virtual
 * managed method, so a subclass override takes effect. The only per-instance state is the Java
 * handle held by the base object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
    /// <summary>
    /// Binds this type to an existing Java class by its JNI name. DoNotGenerateAcw stops a Java
    /// wrapper from being produced for it, so the named Java class has to be present at run time.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ly/elbero/android/events/$EventCall_EditorShowState_RESUME", DoNotGenerateAcw = true)]
    public class _EventCall_EditorShowState_RESUME : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// Raw JNI class handle of the bound Java class, read through _members; 'new' hides the
        /// base member of the same name.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return global::CyraVik.Android.Events._EventCall_EditorShowState_RESUME._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Holds the marshaling delegate for Java's call method once its Get…Handler first builds
        /// it. The static field keeps the delegate reachable for as long as Java may invoke it.
        /// </summary>
        static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        /// <summary>
        /// Per-type table of the Java class reference and its method lookups. Its JNI name must
        /// match the RegisterAttribute name, or the managed and Java sides resolve different
        /// classes.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/events/$EventCall_EditorShowState_RESUME", typeof(global::CyraVik.Android.Events._EventCall_EditorShowState_RESUME));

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
        /// The base type uses this class handle, together with ThresholdType, to tell an instance
        /// of exactly this bound type apart from a managed subclass.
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
        /// Wraps a Java object that already exists. The transfer argument says whether this wrapper
        /// takes over javaReference or leaves it with the caller.
        /// </summary>
        protected _EventCall_EditorShowState_RESUME(nint javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe _EventCall_EditorShowState_RESUME() : base(
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a peer was attached before this body ran, for instance when
            // Java created the object and activated the managed side. Returning here avoids making
            // a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing the runtime type rather than this class lets a managed subclass resolve
                // to its own Java class instead of this one.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs after SetHandle because finishing construction needs this object already
                // tied to its Java reference.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Found by name through the third RegisterAttribute argument on Call when a managed
        /// subclass overrides Call, so that Java's call is routed into managed code.
        /// </summary>
        static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            // The delegate is built on first use and reused after that. The cast fixes its shape
            // to n_Call's four parameters and void return, and JNINativeWrapper wraps it so that
            // managed exceptions are handled at the JNI boundary.
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);

            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Entry point from Java. It maps the receiver and argument handles to managed objects,
        /// then calls the virtual Call, so a subclass override runs in place of the plain Java
        /// call.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // DoNotTransfer is used because these JNI references belong to the calling frame, so
            // the lookup must neither take ownership of them nor release them.
            global::CyraVik.Android.Events._EventCall_EditorShowState_RESUME __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_RESUME>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);

            __this.Call(eventCall, isRevert);
        }

        [global::Android.Runtime.RegisterAttribute("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null eventCall becomes a zero handle, which Java receives as null. A non-null
                // eventCall must derive from Java.Lang.Object, or the cast throws before Java is
                // reached. For example, Call(null, true) sends [zero handle, true].
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // The lookup key is the method name, a dot, and the JNI signature: one event-set
                // object and a boolean, returning void. Both parts must match the Java declaration
                // or the lookup fails.
                _members.InstanceMethods.InvokeVirtualVoidMethod("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // Keeps eventCall's managed wrapper reachable until the Java call returns, so that
                // its handle stays valid during the call even when the caller holds no other
                // reference.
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
            global::CyraVik.Android.Events._EventCall_EditorShowState_RESUME __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_RESUME>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);

            __this.CallInMainThread(eventCall, isRevert);
        }

        /// <summary>
        /// Packs its arguments exactly as Call does and invokes callInMainThread on the current
        /// thread; this wrapper itself does no thread switching.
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
            global::CyraVik.Android.Events._EventCall_EditorShowState_RESUME __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_RESUME>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);

            __this.CallOnWorkerThread(eventCall, isRevert);
        }

        /// <summary>
        /// Same argument packing and lifetime handling as Call, aimed at callOnWorkerThread; the
        /// calling thread is not changed here.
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
