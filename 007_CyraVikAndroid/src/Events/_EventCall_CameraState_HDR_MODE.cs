/*
 * Same Java-bridging layout for a second event-call class, so managed code can construct it and
 * call its three two-argument methods. A managed call packs the event-set object and revert flag
 * and invokes the Java method by name and signature. A Java call arrives through a static n_
 * callback that looks up the managed wrapper and calls the same virtual method, so managed
 * overrides can run. Callback delegates are built lazily by the getters named in the Register
 * attributes and cached in static fields. The static _members table serves every lookup.
 */
namespace CyraVik.Android.Events
{
    /// <summary>
    /// <para>Auto-generated java wrapper class for dynamic events.</para>
    /// <para>Dynamic events get called when an <c>EventSet</c> is emitted.</para>
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/events/$EventCall_CameraState_HDR_MODE", DoNotGenerateAcw=true)]
    public class _EventCall_CameraState_HDR_MODE
        : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {

        /// <summary>
        /// Supplies this type's member table to the base object, so lookups resolve against this
        /// Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            // With ThresholdType, tells the binding runtime which Java class and managed type this
            // wrapper represents; both come from _members.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }


        /// <summary>
        /// `new` hides the inherited class handle so this type's own JNI class is returned.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
        /// javaReference.
        /// </summary>
        protected _EventCall_CameraState_HDR_MODE (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Registered as the Java no-argument constructor "()V".
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe _EventCall_CameraState_HDR_MODE ()
            : base (
                global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached, the constructor stops without allocating another
            // Java object.
            if (((global::Java.Interop.IJavaPeerable) this).PeerReference.Handle != global::System.IntPtr.Zero)
                return;

            try {
                // Allocation uses the runtime type, so a managed subclass gets the Java class
                // registered for it.
                global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
                // Binds the new local reference to this wrapper before the Java constructor runs.
                this.SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                // Runs the Java "()V" constructor on the bound object.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Stays null until the handler getter first runs; afterwards it holds the delegate
        /// registered for Java call.
        /// </summary>
        static global::System.Delegate? cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on Call; returns the cached delegate, building it only
        /// once.
        /// </summary>
        static global::System.Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            // Wraps the static callback as the native implementation of the Java call method.
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Runs when Java calls call; native__this and native_eventCall are JNI handles for the
        /// receiver and the argument.
        /// </summary>
        private static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
        {
            // Maps the receiver handle to its managed wrapper without taking over the caller's
            // reference.
            global::CyraVik.Android.Events._EventCall_CameraState_HDR_MODE __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_CameraState_HDR_MODE> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The virtual dispatch lets a managed subclass override handle Java-side calls.
            __this.Call (eventCall!, isRevert);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_CameraState_HDR_MODE']/method[@name='call' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                // Argument slots follow the Java signature order: event-set object first, boolean
                // second.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                // Null passes as a zero handle, which Java sees as null; otherwise eventCall must
                // be a Java.Lang.Object for the cast to succeed.
                __args [0] = new global::Java.Interop.JniArgumentValue ((eventCall == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (isRevert);
                // Looks up the Java method by its name and signature string and calls it virtually
                // on the peer.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                // Only the handle was passed, so this keeps eventCall alive until the Java call
                // ends, even on an exception.
                global::System.GC.KeepAlive (eventCall);
            }
        }

        /// <summary>
        /// Lazily filled cache for the callInMainThread callback delegate.
        /// </summary>
        static global::System.Delegate? cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static global::System.Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            // Builds the delegate only when none is cached yet.
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Java entry for callInMainThread; handle conversion matches the call callback.
        /// </summary>
        private static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_CameraState_HDR_MODE __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_CameraState_HDR_MODE> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Routes to the virtual method so overrides receive the call.
            __this.CallInMainThread (eventCall!, isRevert);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_CameraState_HDR_MODE']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                // Same two-slot layout as Call.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((eventCall == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (isRevert);
                // Calls callInMainThread on the Java peer; no thread change happens in this
                // wrapper.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                // Keeps eventCall reachable until the Java method returns.
                global::System.GC.KeepAlive (eventCall);
            }
        }

        /// <summary>
        /// Lazily filled cache for the callOnWorkerThread callback delegate.
        /// </summary>
        static global::System.Delegate? cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        static global::System.Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
        {
            // Creates the delegate once; later calls reuse it.
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Java entry for callOnWorkerThread on this object.
        /// </summary>
        private static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_CameraState_HDR_MODE __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_CameraState_HDR_MODE> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches through the virtual managed method.
            __this.CallOnWorkerThread (eventCall!, isRevert);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_CameraState_HDR_MODE']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
        {
            try {
                // Arguments are packed the same way as in the other two methods.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((eventCall == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
                __args [1] = new global::Java.Interop.JniArgumentValue (isRevert);
                // Invokes callOnWorkerThread on the Java peer; any threading is left to the Java
                // side.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            } finally {
                // Holds eventCall alive for the length of the JNI call.
                global::System.GC.KeepAlive (eventCall);
            }
        }

        /// <summary>
        /// One table per type, built in the type initializer, linking the Java class name to this
        /// managed type; every member above reads it.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/events/$EventCall_CameraState_HDR_MODE", typeof (_EventCall_CameraState_HDR_MODE));
    }
}
