/*
 * Wraps one Java class so it can be used as a managed object: C# code can create it, call its
 * three methods with an IEventSetInterface and an isRevert flag, and subclass it. Each public
 * method turns its arguments into JNI values and calls into Java through the static _members
 * object, which holds the class reference and caches method IDs for the whole type. When Java
 * invokes one of those methods on a managed subclass, the matching n_ bridge recovers the managed
 * objects from the JNI handles and calls the virtual method. The runtime gets each bridge as a
 * delegate from a Get…Handler, which builds it on first request and caches it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
    /// <summary>
    /// Because DoNotGenerateAcw is set, no Java wrapper is produced for this type; it relies on the
    /// Java class already being present under the registered name.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ly/elbero/android/events/$EventCall_TransformSettings_ORIENTATION", DoNotGenerateAcw = true)]
    public class _EventCall_TransformSettings_ORIENTATION : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// A single static instance serves every object of this type; it loads the Java class by
        /// the name given and keeps the method IDs it resolves.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/events/$EventCall_TransformSettings_ORIENTATION", typeof(_EventCall_TransformSettings_ORIENTATION));

        /// <summary>
        /// class_ref hides any class_ref inherited from the base and returns the JNI handle of this
        /// Java class, for code that calls JNI directly.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass gives the JNI handle of the class this binding covers, which the runtime
        /// compares with the class of a subclass instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime calls this constructor when it must wrap a Java reference that has no
        /// managed peer; with TransferLocalRef the wrapper takes over the reference, and with
        /// DoNotTransfer the reference is left to the caller.
        /// </summary>
        protected _EventCall_TransformSettings_ORIENTATION(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_ORIENTATION']/constructor[@name='$EventCall_TransformSettings_ORIENTATION' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe _EventCall_TransformSettings_ORIENTATION() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Calling the base with IntPtr.Zero creates no Java object. A handle that is set by
            // now came from Java-side activation, and in that case nothing more is created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniObjectReference o;

                // For this exact type, StartCreateInstance creates the object by calling the Java
                // no-argument constructor. For a subclass, it creates an object of the subclass's
                // Java class, whose constructor runs in the next step.
                o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // The peer must be registered before the Java constructor can call back into
                // managed code, which is why SetHandle sits between the start and finish steps.
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                // FinishCreateInstance runs the "()V" constructor in the cases where
                // StartCreateInstance did not already run it.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }


        /// <summary>
        /// These three static slots start as null and are filled on first use; each holds the
        /// wrapped bridge for one of the three Java methods.
        /// </summary>
        static global::System.Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        static global::System.Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        static global::System.Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        /// <summary>
        /// The runtime looks up this method by the name in Call's Register attribute when it binds
        /// a managed override to the Java method. After the first request it returns the cached
        /// delegate.
        /// </summary>
        static global::System.Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// This is called from Java with the environment pointer, the receiver handle, the argument
        /// handle and the flag, in the order of the JNI method signature.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            // The receiver is mapped to its managed peer, or wrapped if it has none, without
            // taking over the Java caller's reference.
            global::CyraVik.Android.Events._EventCall_TransformSettings_ORIENTATION __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_ORIENTATION>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null argument handle becomes null here and goes on to Call as null.
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            // A managed override of Call runs here with managed objects in place of the raw
            // handles.
            __this.Call(eventCall, isRevert);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// This is the handler for callInMainThread, with its own cache field, so the three methods
        /// never share a delegate.
        /// </summary>
        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }
        /// <summary>
        /// The receiver and the argument are resolved as in the call bridge, and the call goes to
        /// CallInMainThread.
        /// </summary>
        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_TransformSettings_ORIENTATION __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_ORIENTATION>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallInMainThread(eventCall, isRevert);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// The runtime asks for this handler when a subclass overrides CallOnWorkerThread; it
        /// returns the one cached delegate.
        /// </summary>
        static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }
        /// <summary>
        /// This bridge converts the handles and forwards to the virtual CallOnWorkerThread.
        /// </summary>
        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_TransformSettings_ORIENTATION __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_ORIENTATION>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallOnWorkerThread(eventCall, isRevert);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_ORIENTATION']/method[@name='call' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                // Two slots hold the two parameters of the JNI signature: first the object, then
                // the boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null eventCall is sent as a Java null. Otherwise the handle of its
                // Java.Lang.Object is passed, and an implementation that does not derive from
                // Java.Lang.Object makes the cast throw.
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // The key, built from the method name and signature, selects the cached method ID.
                // For a managed subclass, the Java method of this class is called nonvirtually, so
                // a base call from an override does not loop back into itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // eventCall stays reachable until the Java call finishes, so its Java reference is
                // not released in the middle of the call.
                global::System.GC.KeepAlive(eventCall);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_ORIENTATION']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // Only the key differs from Call: here it names callInMainThread, and the
                // arguments are the same.
                _members.InstanceMethods.InvokeVirtualVoidMethod("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // This keeps eventCall's handle valid for the whole of the callInMainThread call.
                global::System.GC.KeepAlive(eventCall);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_ORIENTATION']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // This invokes callOnWorkerThread with the same two arguments; a wrong name or
                // signature in the key fails only at run time.
                _members.InstanceMethods.InvokeVirtualVoidMethod("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // The finally block keeps eventCall alive even if the Java call throws.
                global::System.GC.KeepAlive(eventCall);
            }
        }

    }
}
