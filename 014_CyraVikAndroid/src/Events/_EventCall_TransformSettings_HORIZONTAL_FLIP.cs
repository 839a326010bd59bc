/*
 * Lets managed code create and drive instances of one existing Java class whose three methods each
 * receive an IEventSetInterface together with an isRevert flag. Each public method packs its two
 * arguments into JNI values and invokes the Java method through the static _members object, which
 * every member shares for class and method lookups. Going the other way, when Java calls one of
 * those methods on an instance of a managed subclass, an n_ bridge converts the raw references to
 * managed peers and calls the virtual method. Each bridge is wrapped in a delegate that its
 * Get…Handler creates once and caches in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
    /// <summary>
    /// The name given here has to match the Java class exactly, because it is used to load the
    /// class and to pick this managed type when a Java instance of that class is wrapped.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ly/elbero/android/events/$EventCall_TransformSettings_HORIZONTAL_FLIP", DoNotGenerateAcw = true)]
    public class _EventCall_TransformSettings_HORIZONTAL_FLIP : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// _members is built once per type; every property, the constructor and all three calls
        /// read the Java class and method IDs from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/events/$EventCall_TransformSettings_HORIZONTAL_FLIP", typeof(_EventCall_TransformSettings_HORIZONTAL_FLIP));

        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning this class's own members object makes the base Java.Lang.Object code look
        /// members up against this Java class rather than a base class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// ThresholdType is the managed type bound to the Java class; an instance whose type
        /// differs from it is a managed subclass.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This constructor wraps a Java object that already exists instead of creating one; the
        /// bridges below reach it indirectly when GetObject meets a receiver that has no managed
        /// peer yet.
        /// </summary>
        protected _EventCall_TransformSettings_HORIZONTAL_FLIP(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_HORIZONTAL_FLIP']/constructor[@name='$EventCall_TransformSettings_HORIZONTAL_FLIP' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe _EventCall_TransformSettings_HORIZONTAL_FLIP() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the Java side built the object and is now activating
            // this peer; returning early keeps the existing Java object as the only one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniObjectReference o;

                o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // Local references live only until the current native frame ends, so the handle is
                // taken over as a lasting reference before anything else can run.
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                // For a managed subclass, FinishCreateInstance runs the Java constructor on the
                // object created above; the peer is already bound by then, so callbacks made
                // during construction reach this instance.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }


        /// <summary>
        /// The field names match the JNI signature of each method, so each field holds the delegate
        /// for one method and none is shared.
        /// </summary>
        static global::System.Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        static global::System.Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        static global::System.Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        /// <summary>
        /// The first request wraps n_Call… in a delegate and stores it; later requests return that
        /// same delegate, so the runtime sees one stable callback per method.
        /// </summary>
        static global::System.Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// Java reaches this static method only through the registered delegate; it receives raw
        /// JNI handles and no managed objects.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // GetObject finds the existing managed peer for the Java receiver, or wraps the
            // receiver if it has none; DoNotTransfer leaves that reference with the Java caller.
            global::CyraVik.Android.Events._EventCall_TransformSettings_HORIZONTAL_FLIP __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_HORIZONTAL_FLIP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // If Java passed null, this lookup gives null, and the null-forgiving operator does
            // not stop null from reaching the managed method.
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            // The call is dispatched virtually, so a managed override receives the call that came
            // from Java.
            __this.Call(eventCall, isRevert);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// The handler named by the Register attribute on CallInMainThread; it caches the delegate
        /// in its own field, built the same way as the handler for Call.
        /// </summary>
        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }
        /// <summary>
        /// This bridge has the same shape as the call bridge, but it ends in the virtual
        /// CallInMainThread.
        /// </summary>
        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_TransformSettings_HORIZONTAL_FLIP __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_HORIZONTAL_FLIP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallInMainThread(eventCall, isRevert);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// This is the third cached handler, used when a subclass overrides CallOnWorkerThread.
        /// </summary>
        static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }
        /// <summary>
        /// This bridge resolves the receiver and the argument from their JNI handles and forwards
        /// to CallOnWorkerThread.
        /// </summary>
        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_TransformSettings_HORIZONTAL_FLIP __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_HORIZONTAL_FLIP>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallOnWorkerThread(eventCall, isRevert);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_HORIZONTAL_FLIP']/method[@name='call' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                // The stack-allocated array holds exactly two JNI values, in the order of the
                // signature: the object reference, then the Z (boolean) flag.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // For null, IntPtr.Zero is passed so Java receives null. Any other argument is
                // cast to Java.Lang.Object to read its handle, and that cast throws for an
                // implementation that is not a Java.Lang.Object.
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                // isRevert becomes a JNI boolean for the Z slot of the signature.
                __args[1] = new JniArgumentValue(isRevert);
                // When the object's real type is a managed subclass, the members object calls this
                // class's Java method nonvirtually, so an override that calls base ends up in Java
                // and does not call itself again.
                _members.InstanceMethods.InvokeVirtualVoidMethod("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // The finally block keeps eventCall alive even if the Java call throws, so its
                // handle stays valid for as long as Java might read it.
                global::System.GC.KeepAlive(eventCall);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_HORIZONTAL_FLIP']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // This uses the same marshalling as Call; only the method name in the key differs.
                _members.InstanceMethods.InvokeVirtualVoidMethod("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // KeepAlive here guards eventCall's handle until callInMainThread returns.
                global::System.GC.KeepAlive(eventCall);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_HORIZONTAL_FLIP']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // The key must match callOnWorkerThread and its signature in the Java class,
                // because the cached method ID is looked up by this key.
                _members.InstanceMethods.InvokeVirtualVoidMethod("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // eventCall is held alive until the Java call is over, whether it returns or
                // throws.
                global::System.GC.KeepAlive(eventCall);
            }
        }

    }
}
