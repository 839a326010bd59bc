/*
 * Wraps a Java object implementing EventSetInterface for managed callers and routes Java calls on
 * managed implementations back through static marshal methods. The interface covers adding,
 * indexing and removing objects, three arrays of event names, a read lock and unlock pair, and a
 * handler setter. Each managed-side method caches a per-instance JNI method ID resolved against
 * class_ref, calls the Java method, and converts any returned local reference into a managed value
 * that takes ownership of it. Each n_ method resolves the managed peer for the Java this reference
 * without taking ownership, forwards the call, and converts the result back into a JNI value.
 * Construction validates the handle and captures class_ref first; Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace CyraVik.Android.Pesdk.Backend.Model {

		// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/EventSetInterface", DoNotGenerateAcw=true)]
		internal class IEventSetInterfaceInvoker : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface {
			/// <summary>
			/// Comes from _members, so it is the registered EventSetInterface type; Validate checks
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is the lookup target for
			/// every id_ field below and is valid from the constructor until Dispose.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Gives the base class the per-instance class reference instead of the static
				// java_class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed peer type stored in _members, which is IEventSetInterfaceInvoker.
				get { return _members.ManagedPeerType; }
			}

			// This method is repeated here in order to ensure that users can call this method without
			// having to know the invoker-type at compile time.
			public static new global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				// Delegates to the generic lookup typed as IEventSetInterface, keeping the
				// caller's transfer mode.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Evaluated as the base-constructor argument, so a handle of the wrong Java type
				// fails with InvalidCastException before the wrapper is built.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Concat ("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance (handle), "' to type '", "cyravik.android.pesdk.backend.model.EventSetInterface", "'."));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deleting only when non-zero and then zeroing makes repeated Dispose calls
				// release the class reference at most once.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IEventSetInterfaceInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass is promoted to a global one so it
				// outlives this JNI frame, then freed to release its local slot.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Built on first request by GetAdd_Ljava_lang_Object_Handler and shared by every
			/// instance.
			/// </summary>
			static Delegate cb_add_Ljava_lang_Object_;
			/// <summary>
			/// Zero until Add first runs; it then holds the method ID for add on this instance's
			/// class.
			/// </summary>
			IntPtr id_add_Ljava_lang_Object_;
			static Delegate GetAdd_Ljava_lang_Object_Handler ()
			{
				if (cb_add_Ljava_lang_Object_ == null)
					cb_add_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Ljava_lang_Object_);
				return cb_add_Ljava_lang_Object_;
			}

			static void n_Add_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer: the Java caller keeps ownership of both references, so these
				// wrappers neither adopt nor free them.
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// The ! only silences the nullability warning and adds no check, so a null p0 is
				// passed on to Add.
				__this.Add (p0!);
			}

			static Delegate cb_get_I;
			IntPtr id_get_I;
			static Delegate GetGet_IHandler ()
			{
				if (cb_get_I == null)
					cb_get_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Get_I);
				return cb_get_I;
			}

			static IntPtr n_Get_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle turns the managed result into a local JNI reference, which Java
				// receives as the return value of get.
				return JNIEnv.ToLocalJniHandle (__this.Get (p0));
			}

			static Delegate cb_getMainThreadEventNames;
			IntPtr id_getMainThreadEventNames;
			static Delegate GetGetMainThreadEventNamesHandler ()
			{
				if (cb_getMainThreadEventNames == null)
					cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainThreadEventNames);
				return cb_getMainThreadEventNames;
			}

			static IntPtr n_GetMainThreadEventNames (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// NewArray copies the managed string[] into a new Java String[] and hands its
				// reference back to Java.
				return JNIEnv.NewArray (__this.GetMainThreadEventNames ());
			}

			static Delegate cb_getSynchronyEventNames;
			IntPtr id_getSynchronyEventNames;
			static Delegate GetGetSynchronyEventNamesHandler ()
			{
				if (cb_getSynchronyEventNames == null)
					cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynchronyEventNames);
				return cb_getSynchronyEventNames;
			}

			static IntPtr n_GetSynchronyEventNames (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Same conversion as the main-thread getter, applied to the synchrony name array.
				return JNIEnv.NewArray (__this.GetSynchronyEventNames ());
			}

			static Delegate cb_getWorkerThreadEventNames;
			IntPtr id_getWorkerThreadEventNames;
			static Delegate GetGetWorkerThreadEventNamesHandler ()
			{
				if (cb_getWorkerThreadEventNames == null)
					cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerThreadEventNames);
				return cb_getWorkerThreadEventNames;
			}

			static IntPtr n_GetWorkerThreadEventNames (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Same conversion again, for the worker-thread name array.
				return JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
			}

			static Delegate cb_readLock;
			IntPtr id_readLock;
			static Delegate GetReadLockHandler ()
			{
				if (cb_readLock == null)
					cb_readLock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ReadLock);
				return cb_readLock;
			}

			static bool n_ReadLock (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The boolean from the managed ReadLock goes back to Java as is.
				return __this.ReadLock ();
			}

			static Delegate cb_readUnlock;
			IntPtr id_readUnlock;
			static Delegate GetReadUnlockHandler ()
			{
				if (cb_readUnlock == null)
					cb_readUnlock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReadUnlock);
				return cb_readUnlock;
			}

			static void n_ReadUnlock (IntPtr jnienv, IntPtr native__this)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Forwards with no return value; nothing in this handler ties it to an earlier
				// ReadLock.
				__this.ReadUnlock ();
			}

			static Delegate cb_remove_Ljava_lang_Object_;
			IntPtr id_remove_Ljava_lang_Object_;
			static Delegate GetRemove_Ljava_lang_Object_Handler ()
			{
				if (cb_remove_Ljava_lang_Object_ == null)
					cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Remove_Ljava_lang_Object_);
				return cb_remove_Ljava_lang_Object_;
			}

			static bool n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				// Java receives the boolean from the managed Remove unchanged; as in Add, the !
				// adds no null check on p0.
				bool __ret = __this.Remove (p0!);
				return __ret;
			}

			static Delegate cb_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_;
			IntPtr id_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_;
			static Delegate GetSetHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_Handler ()
			{
				if (cb_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_ == null)
					cb_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_);
				return cb_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_;
			}

			static void n_SetHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Both arguments are wrapped without taking ownership, and the ! marks on them
				// only suppress nullability warnings.
				global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler? p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Java.Util.HashSet? p1 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.SetHandler (p0, p1);
			}

			/// <summary>
			/// Binds the JNI class name to IEventSetInterfaceInvoker; java_class_ref,
			/// JniPeerMembers and ThresholdType all read from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/EventSetInterface", typeof (IEventSetInterfaceInvoker));

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			public unsafe void Add (global::Java.Lang.Object p0)
			{
				// Resolved once per instance against class_ref; (Ljava/lang/Object;)V means one
				// object argument and a void return.
				if (id_add_Ljava_lang_Object_ == IntPtr.Zero)
					id_add_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/Object;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_add_Ljava_lang_Object_, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']/method[@name='get' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe global::Java.Lang.Object Get (int p0)
			{
				if (id_get_I == IntPtr.Zero)
					id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Ljava/lang/Object;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallObjectMethod returns a local reference, and TransferLocalRef lets the
				// returned wrapper take it over, so no separate DeleteLocalRef is needed. How an
				// out-of-range p0 behaves is up to the Java implementation.
				global::Java.Lang.Object? __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']/method[@name='getMainThreadEventNames' and count(parameter)=0]"
			public unsafe string[] GetMainThreadEventNames ()
			{
				if (id_getMainThreadEventNames == IntPtr.Zero)
					id_getMainThreadEventNames = JNIEnv.GetMethodID (class_ref, "getMainThreadEventNames", "()[Ljava/lang/String;");
				// GetArray copies the returned Java String[] into a managed string[].
				// TransferLocalRef hands it the local array reference to release.
				string[]? __ret = (string[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMainThreadEventNames), JniHandleOwnership.TransferLocalRef, typeof (string));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']/method[@name='getSynchronyEventNames' and count(parameter)=0]"
			public unsafe string[] GetSynchronyEventNames ()
			{
				if (id_getSynchronyEventNames == IntPtr.Zero)
					id_getSynchronyEventNames = JNIEnv.GetMethodID (class_ref, "getSynchronyEventNames", "()[Ljava/lang/String;");
				// Identical lookup and conversion to GetMainThreadEventNames, for
				// getSynchronyEventNames.
				string[]? __ret = (string[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSynchronyEventNames), JniHandleOwnership.TransferLocalRef, typeof (string));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']/method[@name='getWorkerThreadEventNames' and count(parameter)=0]"
			public unsafe string[] GetWorkerThreadEventNames ()
			{
				if (id_getWorkerThreadEventNames == IntPtr.Zero)
					id_getWorkerThreadEventNames = JNIEnv.GetMethodID (class_ref, "getWorkerThreadEventNames", "()[Ljava/lang/String;");
				// Identical again, for getWorkerThreadEventNames; each of the three getters keeps
				// its own ID cache.
				string[]? __ret = (string[]?) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getWorkerThreadEventNames), JniHandleOwnership.TransferLocalRef, typeof (string));
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']/method[@name='readLock' and count(parameter)=0]"
			public unsafe bool ReadLock ()
			{
				// The signature ()Z means no arguments and a boolean result, which is returned
				// unchanged.
				if (id_readLock == IntPtr.Zero)
					id_readLock = JNIEnv.GetMethodID (class_ref, "readLock", "()Z");
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_readLock);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']/method[@name='readUnlock' and count(parameter)=0]"
			public unsafe void ReadUnlock ()
			{
				if (id_readUnlock == IntPtr.Zero)
					id_readUnlock = JNIEnv.GetMethodID (class_ref, "readUnlock", "()V");
				// Calls readUnlock on its own; this wrapper does not track or check whether a
				// matching ReadLock happened.
				JNIEnv.CallVoidMethod  (Handle, id_readUnlock);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
			public unsafe bool Remove (global::Java.Lang.Object p0)
			{
				if (id_remove_Ljava_lang_Object_ == IntPtr.Zero)
					id_remove_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/Object;)Z");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The result is Java's own boolean from remove, with no added meaning here.
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_remove_Ljava_lang_Object_, __args);
				return __ret;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventSetInterface']/method[@name='setHandler' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler'] and parameter[2][@type='java.util.HashSet']]"
			public unsafe void SetHandler (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler p0, global::Java.Util.HashSet p1)
			{
				// The signature orders a StateHandler first and a java.util.HashSet second,
				// returning void.
				if (id_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_ == IntPtr.Zero)
					id_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_ = JNIEnv.GetMethodID (class_ref, "setHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Ljava/util/HashSet;)V");
				// The slot order must match that signature: slot 0 holds p0, the handler, and slot
				// 1 holds p1, the set.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_setHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_, __args);
			}
		}
	}

#pragma warning restore 1591
