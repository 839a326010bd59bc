/*
 * Binds a Java event-set class so that managed code can both call it and subclass it. _EventSet
 * forwards each public method to Java through JNI, and for every overridable method a lazily built
 * delegate lets Java call back through an n_ wrapper, which finds the managed peer and invokes its
 * virtual method. The three event-name lists are abstract: a managed subclass supplies them, or,
 * for objects created in Java, _EventSetInvoker fetches them from Java. All members of each class
 * share one static _members cache for the Java class. WorkThreadEventCallAttribute mirrors a Java
 * annotation that takes no values.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager {
    /// <summary>
    /// Mirrors the Java annotation named in AnnotationAttribute; it has no members, so only its
    /// presence on a target carries meaning.
    /// </summary>
    [AnnotationAttribute("cyravik.android.pesdk.backend.model.state.manager.WorkThreadEventCall")]
    public class WorkThreadEventCallAttribute : Attribute {

        public WorkThreadEventCallAttribute ()
        {
        }
    }

    /// <summary>
    /// Managed peer of the Java $EventSet class, usable both as a wrapper around Java objects and
    /// as a base for managed subclasses whose overrides Java can call.
    /// </summary>
    [global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/$EventSet", DoNotGenerateAcw=true)]
    public abstract class _EventSet : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface {
        /// <summary>
        /// Each cb_ field caches the marshalling delegate for one Java-callable method; it stays
        /// null until its Get...Handler first runs, and the same delegate is reused after that.
        /// </summary>
        static Delegate cb_add_Ljava_lang_Object_;
        static Delegate cb_get_I;
        static Delegate cb_getStateModel_Ljava_lang_Class_;
        static Delegate cb_readLock;
        static Delegate cb_readUnlock;
        static Delegate cb_remove_Ljava_lang_Object_;
        static Delegate cb_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_;
        static Delegate cb_getMainThreadEventNames;
        static Delegate cb_getSynchronyEventNames;
        static Delegate cb_getWorkerThreadEventNames;
        /// <summary>
        /// Shared lookup cache for this Java class's methods and fields, keyed by its JNI name; the
        /// outgoing calls and the InitStates accessor both go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/$EventSet", typeof (_EventSet));

        /// <summary>
        /// Raw handle of the Java class, borrowed from _members; callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// stands for, and the runtime compares an instance against them to decide whether a call
        /// goes straight to Java or through virtual dispatch that can reach a managed override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor used to wrap an existing Java object; it creates no new Java
        /// instance.
        /// </summary>
        protected _EventSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe _EventSet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object already exists for this peer, for example when
            // Java created it and the runtime is building the managed side, so making a second one
            // would leave the peer with two Java counterparts.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference reference;
                // StartCreateInstance receives the runtime type rather than _EventSet, so a
                // managed subclass gets a Java class of its own whose methods route to its
                // overrides; "()V" selects the no-argument constructor.
                reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                // The handle is attached before FinishCreateInstance runs the Java constructor, so
                // any callback that constructor makes into an overridden method already finds this
                // managed peer.
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Handler getter named in Add's Register attribute; the runtime calls it when a managed
        /// subclass overrides Add, and it builds the wrapped delegate once and then returns the
        /// cached one.
        /// </summary>
        static Delegate GetAdd_Ljava_lang_Object_Handler ()
        {
            if (cb_add_Ljava_lang_Object_ == null)
                cb_add_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Ljava_lang_Object_);
            return cb_add_Ljava_lang_Object_;
        }

        /// <summary>
        /// Entry point Java calls when add reaches a managed override. Both handles are borrowed
        /// from the Java caller (DoNotTransfer), so neither wrapper releases them, and the call
        /// then goes to the virtual Add.
        /// </summary>
        static void n_Add_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object e = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_e, JniHandleOwnership.DoNotTransfer);
            __this.Add (e);
        }

        /// <summary>
        /// Sends e's handle to Java's add, or IntPtr.Zero when e is null.
        /// </summary>
        [global::Android.Runtime.Register ("add", "(Ljava/lang/Object;)V", "GetAdd_Ljava_lang_Object_Handler")]
        public virtual unsafe void Add (global::Java.Lang.Object e)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Ljava/lang/Object;)V", this, __args);
            } finally {
                // Keeps e reachable until the JNI call has returned, so collection cannot release
                // its handle while Java is still using it.
                global::System.GC.KeepAlive (e);
            }
        }

        /// <summary>
        /// The letters after _JniMarshal_ follow the wrapper's signature: here two pointers and an
        /// int go in and a reference comes out, matching n_Get_I.
        /// </summary>
        static Delegate GetGet_IHandler ()
        {
            if (cb_get_I == null)
                cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
            return cb_get_I;
        }

        /// <summary>
        /// ToLocalJniHandle makes a new local reference for the managed result, and the Java caller
        /// takes ownership of it.
        /// </summary>
        static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int index)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Get (index));
        }

        /// <summary>
        /// The element comes back typed as Java.Lang.Object, so callers that need a specific type
        /// must cast it, for example with JavaCast.
        /// </summary>
        [global::Android.Runtime.Register ("get", "(I)Ljava/lang/Object;", "GetGet_IHandler")]
        public virtual unsafe global::Java.Lang.Object Get (int index)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (index);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(I)Ljava/lang/Object;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static Delegate GetGetStateModel_Ljava_lang_Class_Handler ()
        {
            if (cb_getStateModel_Ljava_lang_Class_ == null)
                cb_getStateModel_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStateModel_Ljava_lang_Class_);
            return cb_getStateModel_Ljava_lang_Class_;
        }

        /// <summary>
        /// Wraps the Class argument without taking ownership, asks the managed override for the
        /// model, and returns a local reference to the result.
        /// </summary>
        static IntPtr n_GetStateModel_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateClass)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Class stateClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_stateClass, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStateModel (stateClass));
            return __ret;
        }

        /// <summary>
        /// Java bounds the parameter by StateObservable and returns a StateObservable, but this
        /// binding hands back Java.Lang.Object, so callers cast the result themselves.
        /// </summary>
        [global::Android.Runtime.Register ("getStateModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "GetGetStateModel_Ljava_lang_Class_Handler")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"StateClass extends cyravik.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
        public virtual unsafe global::Java.Lang.Object GetStateModel (global::Java.Lang.Class stateClass)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateModel.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // stateClass must stay reachable until Java returns, as with e in Add.
                global::System.GC.KeepAlive (stateClass);
            }
        }

        static Delegate GetReadLockHandler ()
        {
            if (cb_readLock == null)
                cb_readLock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ReadLock);
            return cb_readLock;
        }

        /// <summary>
        /// The managed boolean goes back to Java unchanged as the JNI return value.
        /// </summary>
        static bool n_ReadLock (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ReadLock ();
        }

        /// <summary>
        /// Returns Java's readLock result unchanged; what true or false means is decided by the
        /// Java implementation, and ReadUnlock below calls readUnlock.
        /// </summary>
        [global::Android.Runtime.Register ("readLock", "()Z", "GetReadLockHandler")]
        public virtual unsafe bool ReadLock ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("readLock.()Z", this, null);
                return __rm;
            } finally {
            }
        }

        static Delegate GetReadUnlockHandler ()
        {
            if (cb_readUnlock == null)
                cb_readUnlock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReadUnlock);
            return cb_readUnlock;
        }

        static void n_ReadUnlock (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ReadUnlock ();
        }

        [global::Android.Runtime.Register ("readUnlock", "()V", "GetReadUnlockHandler")]
        public virtual unsafe void ReadUnlock ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("readUnlock.()V", this, null);
            } finally {
            }
        }

        static Delegate GetRemove_Ljava_lang_Object_Handler ()
        {
            if (cb_remove_Ljava_lang_Object_ == null)
                cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Remove_Ljava_lang_Object_);
            return cb_remove_Ljava_lang_Object_;
        }

        /// <summary>
        /// Borrows both handles, calls the virtual Remove, and returns its boolean to Java.
        /// </summary>
        static bool n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Object e = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_e, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.Remove (e);
            return __ret;
        }

        /// <summary>
        /// Passes null as IntPtr.Zero and returns Java's boolean unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("remove", "(Ljava/lang/Object;)Z", "GetRemove_Ljava_lang_Object_Handler")]
        public virtual unsafe bool Remove (global::Java.Lang.Object e)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("remove.(Ljava/lang/Object;)Z", this, __args);
                return __rm;
            } finally {
                global::System.GC.KeepAlive (e);
            }
        }

        /// <summary>
        /// Builds the delegate for setHandler once; its marshal type takes two object references
        /// besides the environment and this pointers, matching the two parameters.
        /// </summary>
        static Delegate GetSetHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_Handler ()
        {
            if (cb_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_ == null)
                cb_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_);
            return cb_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_;
        }

        /// <summary>
        /// Both argument wrappers borrow their handles, and the HashSet arrives as a
        /// Java.Util.HashSet wrapper, so its contents stay in Java and are read through JNI.
        /// </summary>
        static void n_SetHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_handler, IntPtr native_initStates)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler handler = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_handler, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.HashSet initStates = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_initStates, JniHandleOwnership.DoNotTransfer);
            __this.SetHandler (handler, initStates);
        }

        /// <summary>
        /// Passes the handler and the set of initial states to Java, sending IntPtr.Zero for either
        /// one that is null.
        /// </summary>
        [global::Android.Runtime.Register ("setHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Ljava/util/HashSet;)V", "GetSetHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_Handler")]
        public virtual unsafe void SetHandler (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler handler, global::Java.Util.HashSet initStates)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
                __args [1] = new JniArgumentValue ((initStates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initStates).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setHandler.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Ljava/util/HashSet;)V", this, __args);
            } finally {
                // Both arguments stay reachable until Java has returned, for the same
                // handle-lifetime reason as in Add.
                global::System.GC.KeepAlive (handler);
                global::System.GC.KeepAlive (initStates);
            }
        }

        /// <summary>
        /// The getter reads the protected Java field on every access and wraps whatever it holds at
        /// that moment; no managed copy is cached.
        /// </summary>
        [global::Android.Runtime.Register ("initStates")]
        protected HashSet InitStates {
            get {
                return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (_members.InstanceFields.GetObjectValue ("initStates.Ljava/util/HashSet;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A temporary local reference carries the value into the field and is deleted in
                // finally; the field keeps its own reference inside Java, so deleting the
                // temporary does not clear it.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("initStates.Ljava/util/HashSet;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        static Delegate GetGetMainThreadEventNamesHandler ()
        {
            if (cb_getMainThreadEventNames == null)
                cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainThreadEventNames);
            return cb_getMainThreadEventNames;
        }

        static IntPtr n_GetMainThreadEventNames (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed strings into a new Java String[] and returns its local
            // reference to the Java caller.
            return JNIEnv.NewArray (__this.GetMainThreadEventNames ());
        }

        
        /// <summary>
        /// Abstract, so a managed subclass must supply the list; Java reaches it through
        /// n_GetMainThreadEventNames.
        /// </summary>
        [global::Android.Runtime.Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
        public abstract string[] GetMainThreadEventNames ();

        static Delegate GetGetSynchronyEventNamesHandler ()
        {
            if (cb_getSynchronyEventNames == null)
                cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynchronyEventNames);
            return cb_getSynchronyEventNames;
        }

        static IntPtr n_GetSynchronyEventNames (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion to a Java String[] as for the main-thread names.
            return JNIEnv.NewArray (__this.GetSynchronyEventNames ());
        }

        
        [global::Android.Runtime.Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
        public abstract string[] GetSynchronyEventNames ();

        static Delegate GetGetWorkerThreadEventNamesHandler ()
        {
            if (cb_getWorkerThreadEventNames == null)
                cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerThreadEventNames);
            return cb_getWorkerThreadEventNames;
        }

        static IntPtr n_GetWorkerThreadEventNames (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion to a Java String[] as for the main-thread names.
            return JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
        }

        
        [global::Android.Runtime.Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
        public abstract string[] GetWorkerThreadEventNames ();

    }

    /// <summary>
    /// Concrete subclass the runtime uses to wrap a Java $EventSet when no managed subclass is
    /// known, because the abstract base cannot be instantiated; it implements the three abstract
    /// methods by calling Java.
    /// </summary>
    [global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/$EventSet", DoNotGenerateAcw=true)]
    internal class _EventSetInvoker : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet {

        /// <summary>
        /// Keyed to the invoker type, so ThresholdType reports _EventSetInvoker and the calls below
        /// go directly to the Java implementation.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/$EventSet", typeof (_EventSetInvoker));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        public _EventSetInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }


        /// <summary>
        /// InvokeAbstractObjectMethod calls getMainThreadEventNames through Java virtual dispatch,
        /// reaching whichever Java class implements it; GetArray copies the String[] into a new
        /// managed string[] and releases the local reference.
        /// </summary>
        [global::Android.Runtime.Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
        public override unsafe string[] GetMainThreadEventNames ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getMainThreadEventNames.()[Ljava/lang/String;", this, null);
                return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
            } finally {
            }
        }

        /// <summary>
        /// Same call-and-copy steps as GetMainThreadEventNames, for getSynchronyEventNames.
        /// </summary>
        [global::Android.Runtime.Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
        public override unsafe string[] GetSynchronyEventNames ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getSynchronyEventNames.()[Ljava/lang/String;", this, null);
                return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
            } finally {
            }
        }

        /// <summary>
        /// Same call-and-copy steps as GetMainThreadEventNames, for getWorkerThreadEventNames.
        /// </summary>
        [global::Android.Runtime.Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
        public override unsafe string[] GetWorkerThreadEventNames ()
        {
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getWorkerThreadEventNames.()[Ljava/lang/String;", this, null);
                return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
            } finally {
            }
        }

    }

}
