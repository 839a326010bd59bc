/*
 * Wraps two Java event-call classes as managed peers, so .NET code can create them and forward
 * calls to their Java methods, and Java can reach managed overrides. Each class keeps one static
 * JniPeerMembers table bound to its Java class name. The class reference, threshold properties,
 * constructor and every method invocation read from that table. Each of the three call methods
 * puts the event set and revert flag into a two-slot JNI argument array and invokes the Java
 * virtual method. For each method, a lazily built static delegate lets Java reach the matching n_
 * callback, which resolves both peers and calls the managed method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using CyraVik.Android.Pesdk.Backend.Model;

namespace CyraVik.Android.Events
{
    /// <summary>
    /// Managed peer for the Java class named in the Register attribute. DoNotGenerateAcw means no
    /// Java wrapper is emitted for this type, so that Java class must already exist under exactly
    /// this name.
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/events/$EventCall_LayerListSettings_ACTIVE_LAYER", DoNotGenerateAcw = true)]
    public class _EventCall_LayerListSettings_ACTIVE_LAYER : Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// Raw JNI class handle read from the per-class peer table. The static readonly _members
        /// initialiser runs before any static member is read, so the table is always ready here.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this class's own table, so member lookups resolve against this Java
        /// class and not against a base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override unsafe JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Class handle that the Java.Lang.Object base compares against to tell an instance of
        /// exactly this type from a subclass. It is the same handle class_ref returns.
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

        /// <summary>
        /// Managed type paired with ThresholdClass. An instance whose runtime type differs, such as
        /// a managed subclass, is treated as a derived type.
        /// </summary>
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
        /// Wraps a Java object that already exists, for example when a Java reference surfaces in
        /// managed code. The transfer argument says whether this wrapper takes ownership of the
        /// given reference.
        /// </summary>
        protected _EventCall_LayerListSettings_ACTIVE_LAYER(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a fresh Java instance through the no-argument constructor, whose JNI signature
        /// is ()V.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe _EventCall_LayerListSettings_ACTIVE_LAYER() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means an object is already bound, for instance by a subclass path.
            // Returning here avoids creating and attaching a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passes the runtime type rather than this class, so creation targets the actual
                // class of this object, which may be a subclass.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // The new object arrives as a local reference, and TransferLocalRef makes this
                // wrapper its owner. This step must come before FinishCreateInstance so the
                // constructor call has a bound target.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java ()V constructor on the now-bound object, completing the two-step
                // create.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed callback of call. It stays null until the
        /// handler getter first runs.
        /// </summary>
        static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named as the handler getter in the Register attribute on Call. It builds the delegate on
        /// first use and returns the cached one afterwards. Two threads racing here may each build
        /// one; the last write wins, and both delegates point at the same callback.
        /// </summary>
        static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is
            // handed to the runtime instead of unwinding across the JNI boundary.
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Entry point when Java invokes call on this object. It finds the managed peers for the
        /// Java receiver and the event-set argument without taking ownership of either reference,
        /// then dispatches through the virtual Call so that a managed override receives the call.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_LayerListSettings_ACTIVE_LAYER __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_LayerListSettings_ACTIVE_LAYER>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Java reference here yields a null eventCall, which is passed on unchanged.
            CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);
            __this.Call(eventCall, isRevert);
        }
#pragma warning restore 0169

        /// <summary>
        /// Register maps this method to the Java method call, which takes an EventSetInterface and
        /// a boolean and returns void. It also names the handler getter used when a managed
        /// subclass overrides the method.
        /// </summary>
        [Register("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                // Two slots, filled in Java parameter order: the event set first, then the revert
                // flag. The stackalloc memory lives only until this method returns, which covers
                // the invocation.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null event set is sent as a null Java reference. Otherwise its raw handle is
                // sent, which requires the implementation to be a Java.Lang.Object, or the cast
                // throws.
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // Invokes the method virtually on the Java side, so the Java class's own
                // implementation or a Java subclass override runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // Only the raw handle was copied into the argument array. This keeps eventCall
                // reachable until the JNI call has returned, so it cannot be collected mid-call.
                GC.KeepAlive(eventCall);
            }
        }

        /// <summary>
        /// Lazy delegate cache for callInMainThread, filled the same way as the one for call.
        /// </summary>
        static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Java-to-managed callback for callInMainThread. It resolves both peers without ownership,
        /// as n_Call does, and forwards to the virtual CallInMainThread.
        /// </summary>
        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_LayerListSettings_ACTIVE_LAYER __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_LayerListSettings_ACTIVE_LAYER>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);
            __this.CallInMainThread(eventCall, isRevert);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to the Java callInMainThread using the same argument layout as Call. No thread
        /// switching happens in this wrapper; the JNI call runs on the caller's thread.
        /// </summary>
        [Register("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(eventCall);
            }
        }

        /// <summary>
        /// Lazy delegate cache for callOnWorkerThread, filled the same way as the one for call.
        /// </summary>
        static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Java-to-managed callback for callOnWorkerThread. It resolves both peers and forwards to
        /// the virtual CallOnWorkerThread.
        /// </summary>
        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_LayerListSettings_ACTIVE_LAYER __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_LayerListSettings_ACTIVE_LAYER>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);
            __this.CallOnWorkerThread(eventCall, isRevert);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to the Java callOnWorkerThread with the same two arguments. As with
        /// CallInMainThread, this wrapper does no thread handling of its own.
        /// </summary>
        [Register("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // Keeps the event set alive until the Java call returns, because the argument
                // array holds only its handle.
                GC.KeepAlive(eventCall);
            }
        }

        /// <summary>
        /// Binds this type to its Java class name. Every handle and method lookup above goes
        /// through this table, so the name must match the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/events/$EventCall_LayerListSettings_ACTIVE_LAYER", typeof(_EventCall_LayerListSettings_ACTIVE_LAYER));
    }

    /// <summary>
    /// Same structure as the ACTIVE_LAYER peer above, bound instead to the Java class named in this
    /// Register attribute. Changes to one class's marshalling usually need mirroring in the other.
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/events/$EventCall_LayerListSettings_ADD_LAYER", DoNotGenerateAcw = true)]
    public class _EventCall_LayerListSettings_ADD_LAYER : Java.Lang.Object, CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override unsafe JniPeerMembers JniPeerMembers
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
        /// Wraps an existing Java object. The transfer argument decides whether this wrapper takes
        /// over the given reference.
        /// </summary>
        protected _EventCall_LayerListSettings_ADD_LAYER(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe _EventCall_LayerListSettings_ADD_LAYER() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already bound, so a second Java object is neither
            // created nor attached.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // Takes ownership of the new local reference before the Java constructor runs on
                // it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lazily filled delegate for Java-to-managed dispatch of call; it is null until first
        /// requested.
        /// </summary>
        static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Called from Java. It resolves peers without taking ownership and routes through the
        /// virtual Call, so managed overrides see Java-side invocations.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_LayerListSettings_ADD_LAYER __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_LayerListSettings_ADD_LAYER>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);
            __this.Call(eventCall, isRevert);
        }
#pragma warning restore 0169

        [Register("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null event set is sent as a null Java reference; otherwise its handle is sent,
                // and a non-Java.Lang.Object implementation makes the cast throw.
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // Keeps eventCall reachable while Java uses its raw handle.
                GC.KeepAlive(eventCall);
            }
        }

        static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_LayerListSettings_ADD_LAYER __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_LayerListSettings_ADD_LAYER>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);
            __this.CallInMainThread(eventCall, isRevert);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to the Java callInMainThread on the calling thread, with the event set and
        /// revert flag in that order.
        /// </summary>
        [Register("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(eventCall);
            }
        }

        static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            _EventCall_LayerListSettings_ADD_LAYER __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_LayerListSettings_ADD_LAYER>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);
            __this.CallOnWorkerThread(eventCall, isRevert);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to the Java callOnWorkerThread on the calling thread, with the same argument
        /// layout.
        /// </summary>
        [Register("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                _members.InstanceMethods.InvokeVirtualVoidMethod("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(eventCall);
            }
        }

        /// <summary>
        /// Peer table for the ADD_LAYER Java class. The name must match this class's Register
        /// attribute, or lookups resolve the wrong Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/events/$EventCall_LayerListSettings_ADD_LAYER", typeof(_EventCall_LayerListSettings_ADD_LAYER));
    } 
} 
