/*
 * Gives .NET code access to a Java event-call class: it can build instances and invoke the three
 * void Java methods, each of which takes an event-set object and a revert flag. For outgoing
 * calls, each managed method converts its arguments to JNI values and asks _members to invoke the
 * Java method matching a name-and-signature key. For incoming calls, a static Get…Handler supplies
 * a lazily cached delegate to an n_ method, which turns raw JNI handles into managed peers and
 * re-enters the virtual managed method. Instances carry no state beyond the Java handle kept by
 * the base object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
    /// <summary>
    /// Attaches this type to a Java class that already exists, given by its JNI name. With
    /// DoNotGenerateAcw no Java wrapper class is produced for it, so that class must be loadable
    /// when the app runs.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ly/elbero/android/events/$EventCall_EditorShowState_STAGE_OVERLAP", DoNotGenerateAcw = true)]
    public class _EventCall_EditorShowState_STAGE_OVERLAP : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// Handle of the bound Java class, read via _members; 'new' hides the base member with the
        /// same name.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return global::CyraVik.Android.Events._EventCall_EditorShowState_STAGE_OVERLAP._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Static slot for the call delegate. GetCall…Handler fills it on first use, and it stays
        /// reachable afterwards for as long as Java may call through it.
        /// </summary>
        static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

        /// <summary>
        /// Per-type table for this Java class and its method lookups. The JNI name here must equal
        /// the one in RegisterAttribute, or the managed and Java sides would address different
        /// classes.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/events/$EventCall_EditorShowState_STAGE_OVERLAP", typeof(global::CyraVik.Android.Events._EventCall_EditorShowState_STAGE_OVERLAP));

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
        /// The base type compares this handle and ThresholdType against the instance to see whether
        /// it is exactly this bound type or a managed subclass.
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
        /// Wraps a Java object that already exists, such as one passed in from Java. The transfer
        /// argument decides whether this wrapper takes over javaReference or only borrows it.
        /// </summary>
        protected _EventCall_EditorShowState_STAGE_OVERLAP(nint javaReference, JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe _EventCall_EditorShowState_STAGE_OVERLAP() : base(
            IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a peer was attached before this body ran, for
            // example through Java-side activation. Returning early avoids allocating a second
            // Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing the runtime type rather than this class lets a managed subclass be
                // matched to its own Java class.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Placed after SetHandle because completing construction needs this object already
                // bound to its Java reference.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Named as the third RegisterAttribute argument on Call. It is resolved when a managed
        /// subclass overrides Call, so that Java's call method is routed into managed code.
        /// </summary>
        static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            // Created on first use and reused afterwards. The cast gives the delegate n_Call's
            // signature of four parameters and void, and JNINativeWrapper wraps it so that managed
            // exceptions are handled at the JNI boundary instead of passing into Java frames.
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);

            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Receives calls from Java. It turns the receiver and argument handles into managed
        /// objects, then calls the virtual Call, so a subclass override runs instead of the plain
        /// Java call.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // DoNotTransfer leaves ownership of both references with the calling JNI frame, so the
            // lookup neither keeps nor deletes them.
            global::CyraVik.Android.Events._EventCall_EditorShowState_STAGE_OVERLAP __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_STAGE_OVERLAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);

            __this.Call(eventCall, isRevert);
        }

        [global::Android.Runtime.RegisterAttribute("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null eventCall is passed as a zero handle, which Java treats as null. Any
                // non-null value must derive from Java.Lang.Object, or the cast throws before Java
                // is called. For example, Call(null, true) sends [zero handle, true].
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // The key joins the method name and its JNI signature with a dot; the signature
                // means one event-set object and a boolean, returning void. A mismatch with the
                // Java declaration makes the lookup fail.
                _members.InstanceMethods.InvokeVirtualVoidMethod("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // Keeps eventCall's managed wrapper alive until Java returns, so that the handle
                // passed in stays valid for the whole call.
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
            global::CyraVik.Android.Events._EventCall_EditorShowState_STAGE_OVERLAP __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_STAGE_OVERLAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);

            __this.CallInMainThread(eventCall, isRevert);
        }

        /// <summary>
        /// Uses the same argument packing as Call, then invokes callInMainThread on the current
        /// thread; this wrapper does not switch threads itself.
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
            global::CyraVik.Android.Events._EventCall_EditorShowState_STAGE_OVERLAP __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_STAGE_OVERLAP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);

            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);

            __this.CallOnWorkerThread(eventCall, isRevert);
        }

        /// <summary>
        /// Same packing and lifetime handling as Call, directed at callOnWorkerThread; the calling
        /// thread is not changed here.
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
