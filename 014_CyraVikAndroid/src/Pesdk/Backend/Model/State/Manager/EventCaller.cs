/*
 * Wraps a Java EventCaller object so managed code can read and replace its three protected fields
 * and call its add and call methods through JNI. Each managed method puts its arguments into a
 * stack-allocated JNI argument array and dispatches virtually through the shared _members table.
 * Each n_ static method is the reverse path, letting Java reach a managed override. The
 * Get…Handler methods build those reverse delegates once and cache them in static fields. The
 * public constructor creates a new Java object and binds it to this wrapper; the protected one
 * adopts a handle that already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/state/manager/EventCaller", DoNotGenerateAcw=true)]
	public partial class EventCaller : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/field[@name='eventCall']"
		[Register ("eventCall")]
		protected global::CyraVik.Android.Pesdk.Backend.Model.IEventCall EventCall {
			// Reads the Java field by its name and JNI type descriptor, then wraps the local
			// reference it gets back. TransferLocalRef hands ownership of that reference to the
			// wrapper, so nothing here deletes it.
			get {
				// The key is the Java field name, a dot, then its JNI type descriptor; both parts
				// must match the Java class or the field lookup fails at run time.
				const string __id = "eventCall.Lly/elbero/android/pesdk/backend/model/EventCall;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventCall> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Writing stores a reference to the given managed wrapper's Java object in the field,
			// so the Java object and this caller then share that object.
			set {
				const string __id = "eventCall.Lly/elbero/android/pesdk/backend/model/EventCall;";

				// ToLocalJniHandle makes a fresh local reference that this setter owns. The
				// finally block deletes it even when SetValue throws, so repeated writes do not
				// fill the JNI local reference table.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/field[@name='initStates']"
		[Register ("initStates")]
		protected global::Java.Util.HashSet InitStates {
			// Same read path as EventCall. The HashSet returned wraps the Java set held in the
			// field, so changes made through it change that same Java set.
			get {
				const string __id = "initStates.Ljava/util/HashSet;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the field with the Java object behind the given HashSet wrapper; the
			// temporary local reference is released in the finally block as in the EventCall
			// setter.
			set {
				const string __id = "initStates.Ljava/util/HashSet;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/field[@name='stateHandler']"
		[Register ("stateHandler")]
		protected global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler StateHandler {
			// Returns a wrapper for the StateHandler object held in the Java field, taking
			// ownership of the local reference returned by the field read.
			get {
				const string __id = "stateHandler.Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Same write pattern as the other two fields: create a local reference, store it, then
			// always delete it.
			set {
				const string __id = "stateHandler.Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One JNI lookup table shared by every field, constructor and method call in this class.
		/// It resolves and caches field and method IDs by their string keys, and it ties the Java
		/// class name to the managed EventCaller type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/state/manager/EventCaller", typeof (EventCaller));

		/// <summary>
		/// Returns the handle of the Java class held by _members. The new modifier hides the base
		/// class_ref, so code in this assembly that asks EventCaller for its class gets this class
		/// and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that base Java.Lang.Object code uses this class's lookup table rather than
		/// the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// binds to the base Java.Lang.Object machinery.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected EventCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/constructor[@name='EventCaller' and count(parameter)=3 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.manager.StateHandler'] and parameter[2][@type='java.util.HashSet'] and parameter[3][@type='veltalix.elbero.android.pesdk.backend.model.EventCall']]"
		[Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Ljava/util/HashSet;Lly/elbero/android/pesdk/backend/model/EventCall;)V", "")]
		public unsafe EventCaller (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler, global::Java.Util.HashSet initStates, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall eventCall) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Ljava/util/HashSet;Lly/elbero/android/pesdk/backend/model/EventCall;)V";

			// A handle that is already set means the Java object exists and is being wrapped, for
			// example when Java created a managed subclass. Running the Java constructor again
			// would create a second object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument becomes a zero handle, which the Java constructor receives as
				// null.
				__args [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				__args [1] = new JniArgumentValue ((initStates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initStates).Handle);
				__args [2] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				// StartCreateInstance creates the Java object for this managed type. SetHandle
				// binds it to this wrapper and takes over the local reference.
				// FinishCreateInstance then completes construction. SetHandle must run between the
				// two calls so the wrapper is bound before construction finishes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive keeps the three argument wrappers reachable until the JNI call has
				// returned. Otherwise the garbage collector could finalize one of them and release
				// its handle while Java is still reading it.
				global::System.GC.KeepAlive (stateHandler);
				global::System.GC.KeepAlive (initStates);
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of add. It stays null until GetAdd…Handler is
		/// first called and is then reused for every later request.
		/// </summary>
		static Delegate cb_add_Lly_elbero_android_pesdk_backend_model_EventSetInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/method[@name='add' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface']]"
		[Register ("add", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;)V", "GetAdd_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Handler")]
		public virtual unsafe void Add (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface @object)
		{
			// Key for the method lookup: the Java method name, a dot, then its JNI signature
			// taking one object and returning void.
			const string __id = "add.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				// A virtual JNI call runs the most derived Java override of add. For a managed
				// subclass, that call returns through n_Add… to the managed override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// The Register attribute on Add names this method, so the runtime calls it when it binds
		/// native methods for a managed subclass. It wraps n_Add… once and returns the same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetAdd_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Handler ()
		{
			if (cb_add_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ == null)
				cb_add_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Lly_elbero_android_pesdk_backend_model_EventSetInterface_);
			return cb_add_Lly_elbero_android_pesdk_backend_model_EventSetInterface_;
		}

		static void n_Add_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			// Both incoming handles belong to the JNI frame, so DoNotTransfer wraps them without
			// taking ownership. The virtual Add call then reaches any managed override.
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface   @object = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.Add (@object);
		}

		static Delegate cb_addInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/method[@name='addInMainThread' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface']]"
		[Register ("addInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;)V", "GetAddInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Handler")]
		public virtual unsafe void AddInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface @object)
		{
			// Same calling pattern as Add: a null argument becomes a zero handle, the call is
			// virtual, and the argument is kept alive until the call returns.
			const string __id = "addInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// Builds the reverse delegate for addInMainThread on first request and caches it in
		/// cb_addInMainThread….
		/// </summary>
		static Delegate GetAddInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Handler ()
		{
			if (cb_addInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ == null)
				cb_addInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_);
			return cb_addInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_;
		}

		static void n_AddInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			// Wraps the borrowed receiver and argument handles, then forwards to the virtual
			// managed AddInMainThread.
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface   @object = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.AddInMainThread (@object);
		}

		static Delegate cb_addOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_;
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/method[@name='addOnWorkerThread' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface']]"
		[Register ("addOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;)V", "GetAddOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Handler")]
		public virtual unsafe void AddOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface @object)
		{
			// Same calling pattern as Add, bound to the Java addOnWorkerThread method.
			const string __id = "addOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// Builds the reverse delegate for addOnWorkerThread once and caches it.
		/// </summary>
		static Delegate GetAddOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Handler ()
		{
			if (cb_addOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ == null)
				cb_addOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_);
			return cb_addOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_;
		}

		static void n_AddOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native__object)
		{
			// Wraps the borrowed handles and forwards to the virtual managed AddOnWorkerThread.
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface   @object = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.AddOnWorkerThread (@object);
		}

		static Delegate cb_callAll_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/method[@name='callAll' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("callAll", "(Z)V", "GetCallAll_ZHandler")]
		public virtual unsafe void CallAll (bool isRevert)
		{
			const string __id = "callAll.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool maps straight to a JNI boolean. No handle is created and no wrapper needs
				// KeepAlive, which is why the finally block is empty.
				__args [0] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Creates the delegate for callAll with a marshal type that takes two pointers and a
		/// boolean, then caches it in cb_callAll_Z.
		/// </summary>
		static Delegate GetCallAll_ZHandler ()
		{
			if (cb_callAll_Z == null)
				cb_callAll_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_CallAll_Z);
			return cb_callAll_Z;
		}

		/// <summary>
		/// Java passes isRevert already as a boolean, so only the receiver handle needs wrapping
		/// before the managed CallAll runs.
		/// </summary>
		static void n_CallAll_Z (IntPtr jnienv, IntPtr native__this, bool isRevert)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CallAll (isRevert);
		}

		static Delegate cb_callFromMainThread_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/method[@name='callFromMainThread' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("callFromMainThread", "(Z)V", "GetCallFromMainThread_ZHandler")]
		public virtual unsafe void CallFromMainThread (bool isRevert)
		{
			// Same path as CallAll, bound to the Java callFromMainThread method with the same
			// boolean signature.
			const string __id = "callFromMainThread.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the reverse delegate for callFromMainThread after the first request.
		/// </summary>
		static Delegate GetCallFromMainThread_ZHandler ()
		{
			if (cb_callFromMainThread_Z == null)
				cb_callFromMainThread_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_CallFromMainThread_Z);
			return cb_callFromMainThread_Z;
		}

		static void n_CallFromMainThread_Z (IntPtr jnienv, IntPtr native__this, bool isRevert)
		{
			// Wraps the borrowed receiver handle and forwards isRevert to the virtual managed
			// CallFromMainThread.
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CallFromMainThread (isRevert);
		}

		static Delegate cb_callFromWorkerThread_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state.manager']/class[@name='EventCaller']/method[@name='callFromWorkerThread' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("callFromWorkerThread", "(Z)V", "GetCallFromWorkerThread_ZHandler")]
		public virtual unsafe void CallFromWorkerThread (bool isRevert)
		{
			// Same path as CallAll, bound to the Java callFromWorkerThread method.
			const string __id = "callFromWorkerThread.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Caches the reverse delegate for callFromWorkerThread after the first request.
		/// </summary>
		static Delegate GetCallFromWorkerThread_ZHandler ()
		{
			if (cb_callFromWorkerThread_Z == null)
				cb_callFromWorkerThread_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_CallFromWorkerThread_Z);
			return cb_callFromWorkerThread_Z;
		}

		static void n_CallFromWorkerThread_Z (IntPtr jnienv, IntPtr native__this, bool isRevert)
		{
			// Wraps the borrowed receiver handle and forwards isRevert to the virtual managed
			// CallFromWorkerThread.
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventCaller> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CallFromWorkerThread (isRevert);
		}
	}
}
