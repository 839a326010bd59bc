/*
 * Binds an existing Java class to a managed type so C# code can create its instances and call its
 * three Java methods, each of which takes an IEventSetInterface and an isRevert flag. Outgoing
 * calls go through Call, CallInMainThread and CallOnWorkerThread, which marshal both arguments and
 * invoke the Java method through the shared _members cache. Incoming Java calls on a managed
 * subclass arrive at the n_ bridge methods, which resolve the managed peers and call the same
 * virtual methods. The Get…Handler methods build those bridges lazily, one cached delegate per
 * method, when the runtime asks for the handler named in a Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
    /// <summary>
    /// DoNotGenerateAcw = true tells the build not to emit a Java wrapper class for this type,
    /// because the named Java class already exists; the runtime uses the name to map Java instances
    /// of that class onto this managed type.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ly/elbero/android/events/$EventCall_TransformSettings_CROP_RECT_TRANSLATE", DoNotGenerateAcw = true)]
    public class _EventCall_TransformSettings_CROP_RECT_TRANSLATE : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
    {
        /// <summary>
        /// Each class has one peer-members object. It holds the Java class reference and caches
        /// constructor and method IDs under their "name.signature" keys, so the calls below do not
        /// repeat the JNI lookup each time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/events/$EventCall_TransformSettings_CROP_RECT_TRANSLATE", typeof(_EventCall_TransformSettings_CROP_RECT_TRANSLATE));

        /// <summary>
        /// This is the JNI handle of the Java class itself, not of any instance, for code that has
        /// to pass the class to raw JNI calls.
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
        /// ThresholdClass and ThresholdType report the Java class and the managed type this binding
        /// stands for, which the runtime compares with the object's real type when a subclass is
        /// involved.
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
        /// The runtime uses this constructor to wrap a Java object that already exists, such as the
        /// receiver in the bridges below; transfer decides whether the wrapper takes over the given
        /// JNI reference or leaves it with the caller.
        /// </summary>
        protected _EventCall_TransformSettings_CROP_RECT_TRANSLATE(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_CROP_RECT_TRANSLATE']/constructor[@name='$EventCall_TransformSettings_CROP_RECT_TRANSLATE' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe _EventCall_TransformSettings_CROP_RECT_TRANSLATE() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle at this point means the Java object was created first and this
            // managed peer is being attached to it, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniObjectReference o;

                // StartCreateInstance creates the Java object for GetType(), so a managed subclass
                // gets an instance of its own Java class rather than this one; "()V" selects the
                // Java constructor that takes no arguments.
                o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // The handle is bound before FinishCreateInstance so that a callback into managed
                // code during Java construction finds this peer. TransferLocalRef gives the local
                // reference to the wrapper, which keeps its own reference and releases the local
                // one.
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }


        /// <summary>
        /// These are cached marshalling delegates, one per Java method, each filled on first use by
        /// its Get…Handler method and then reused for the life of the process.
        /// </summary>
        static global::System.Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        static global::System.Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        static global::System.Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Call names this method as its handler; the runtime asks for it
        /// when a managed subclass overrides Call and needs a native method bound on the Java side.
        /// The first request creates the delegate and later requests return the cached one.
        /// </summary>
        static global::System.Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }

        /// <summary>
        /// This is the entry point for Java calls to call: jnienv and native__this are the JNI
        /// environment and the receiving Java object, native_eventCall is the raw argument
        /// reference, and isRevert arrives already converted from the Java boolean.
        /// </summary>
        static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT_TRANSLATE __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT_TRANSLATE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Both lookups use DoNotTransfer because the references still belong to the Java
            // caller; a null native_eventCall yields a null eventCall, which is passed on as is.
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            // Calling through the virtual method is what lets a managed override handle the Java
            // call.
            __this.Call(eventCall, isRevert);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        /// <summary>
        /// The CreateDelegate wrapper catches managed exceptions and passes them back to Java, so
        /// they do not unwind across the JNI boundary.
        /// </summary>
        static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }
        static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT_TRANSLATE __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT_TRANSLATE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallInMainThread(eventCall, isRevert);
        }
#pragma warning restore 0169

#pragma warning disable 0169
        static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
        {
            if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
                cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
            return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
        }
        static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
        {
            global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT_TRANSLATE __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT_TRANSLATE>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer)!;
            __this.CallOnWorkerThread(eventCall, isRevert);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_CROP_RECT_TRANSLATE']/method[@name='call' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void Call(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null eventCall becomes a Java null. Any other value must be a
                // Java.Lang.Object, otherwise the cast throws InvalidCastException before Java is
                // reached.
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // The key joins the Java method name and its JNI signature, and the members object
                // uses it to find and cache the method ID; if either part does not match the Java
                // class, the error appears only at run time.
                _members.InstanceMethods.InvokeVirtualVoidMethod("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                // KeepAlive keeps eventCall reachable until the Java call returns, so its peer
                // cannot be collected and its handle released while Java still uses the raw
                // reference.
                global::System.GC.KeepAlive(eventCall);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_CROP_RECT_TRANSLATE']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallInMainThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // This uses the same marshalling as Call, but the key selects callInMainThread.
                _members.InstanceMethods.InvokeVirtualVoidMethod("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(eventCall);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.events']/class[@name='$EventCall_TransformSettings_CROP_RECT_TRANSLATE']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
        [global::Android.Runtime.Register("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
        public virtual unsafe void CallOnWorkerThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
                __args[1] = new JniArgumentValue(isRevert);
                // The key selects callOnWorkerThread; isRevert is passed through unchanged, as in
                // the other two methods.
                _members.InstanceMethods.InvokeVirtualVoidMethod("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(eventCall);
            }
        }

    }
}
