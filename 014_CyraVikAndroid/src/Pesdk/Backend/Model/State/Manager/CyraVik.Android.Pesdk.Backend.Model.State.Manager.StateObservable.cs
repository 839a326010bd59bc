/*
 * Lets .NET code use and subclass a Java state-observable class through JNI. Each property or
 * method forwards to the Java member named in its Register attribute by looking it up in the
 * shared static _members table, using the "name.signature" key it passes. Each overridable member
 * is paired with a static n_ entry point and a lazily cached delegate, so that when Java calls
 * that method on an object backed by a managed subclass, the call reaches the managed override.
 * Constructors create the Java object first and only then bind the managed peer to it. The nested
 * exception types wrap Java exceptions the same way.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw means no Java callable
	/// wrapper is emitted for this type itself, because the Java class already exists. Managed
	/// subclasses still get wrappers of their own, and those wrappers route overridden methods
	/// through the connectors named below.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateObservable", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"EventEnum extends java.lang.Enum<?>"})]
	public abstract class StateObservable : global::Java.Lang.Object {

		// Maps straight onto the Java instance field rather than onto a getter. Every read and
		// every write crosses JNI, so no copy of the value is kept on the managed side. A subclass
		// that sets it sees the change in Java at once.
		[global::Android.Runtime.Register ("isConfigObject")]
		protected bool IsConfigObject {
			get {
				// The key joins the Java field name with its JNI type descriptor, where Z is
				// boolean. Both parts must match the Java field exactly, or the lookup fails at
				// runtime instead of at build time.
				bool __ret = _members.InstanceFields.GetBooleanValue ("isConfigObject.Z", this);
				return __ret;
			} set {
				try {
					_members.InstanceFields.SetValue ("isConfigObject.Z", this, value);
				} finally {
				}
			}
		}

		// Returns the JNI class reference that _members holds for this Java class. It is declared
		// new so that it hides the class_ref of Java.Lang.Object.
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the peer-members table, so callers may use it but must not
				// delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base object machinery this type's member table, so that shared helpers
			// resolve fields and methods against this Java class and not against java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType together name the Java class and the managed type
			// at which this binding sits. The base class uses them when it decides how to dispatch
			// calls made on instances of managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists, for example one handed over from Java. The
		// transfer argument decides whether this peer takes over the JNI reference or leaves it
		// with the caller.
		protected StateObservable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StateObservable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java side is constructing this object and
			// activating the managed peer. The Java instance therefore already exists, and
			// creating a second one would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference o;
				// Passes the runtime type rather than typeof(StateObservable). A managed subclass
				// therefore gets an instance of its own Java wrapper class, which is what lets
				// Java calls reach its overrides.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Takes ownership of the new local reference. The peer keeps its own reference
				// from here on, and the local one is released.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just allocated. This has to come after
				// SetHandle, so that callbacks fired during construction can find this managed
				// peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Same two-phase creation as the parameterless constructor, but it selects the Java
		// constructor that takes an android.os.Parcel.
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe StateObservable (global::Android.OS.Parcel parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null parcel is passed as a null JNI reference instead of throwing here. What
				// happens next is up to the Java constructor.
				__args [0] = new global::Java.Interop.JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				global::Java.Interop.JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the JNI call has finished. Otherwise
				// the collector could finalize it and release the raw handle that the call is
				// still using.
				GC.KeepAlive (parcel);
			}
		}

		// Selects the Java constructor that takes a java.lang.Class. That argument is the Class
		// object for the EventEnum type parameter declared on this type.
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe StateObservable (global::Java.Lang.Class enumClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null class becomes a null JNI reference. Any non-null argument is any
				// Java.Lang.Class wrapper, and its handle is passed through unchanged.
				__args [0] = new global::Java.Interop.JniArgumentValue ((enumClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enumClass).Handle);
				global::Java.Interop.JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				GC.KeepAlive (enumClass);
			}
		}

		// Caches the delegate that Java's native registration binds to. Holding it in a static
		// field keeps it from being collected while Java still holds its function pointer.
		static Delegate cb_hasStateHandler;
#pragma warning disable 0169
		// This is the connector method named in the Register attribute on HasStateHandler. The
		// runtime calls it while registering natives for a managed subclass that overrides that
		// property.
		static Delegate GetHasStateHandlerHandler ()
		{
			// The delegate is built only on the first request. Its shape, environment plus
			// this-pointer returning a boolean, must agree with the parameters of
			// n_HasStateHandler.
			if (cb_hasStateHandler == null)
				cb_hasStateHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasStateHandler);
			return cb_hasStateHandler;
		}

		// Java enters here when hasStateHandler is invoked on an object whose class is a managed
		// subclass. The code looks up the existing peer without taking the reference, which
		// belongs to the JNI frame, and then reads the virtual property so that the override runs.
		static bool n_HasStateHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasStateHandler;
		}
#pragma warning restore 0169

		// A managed override can call the base getter to reach the Java implementation. Without an
		// override, reading the property just calls the Java method.
		protected virtual unsafe bool HasStateHandler {
			[global::Android.Runtime.Register ("hasStateHandler", "()Z", "GetHasStateHandlerHandler")]
			get {
				try {
					// The JNI descriptor ()Z means no arguments and a boolean result. The
					// instance-methods helper picks virtual or nonvirtual dispatch from the
					// instance's type, so a base call from an override reaches Java instead of
					// looping back into itself.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasStateHandler.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Delegate cache for the isFrozen connector. It is filled on first use, the same way as
		// for HasStateHandler.
		static Delegate cb_isFrozen;
#pragma warning disable 0169
		static Delegate GetIsFrozenHandler ()
		{
			if (cb_isFrozen == null)
				cb_isFrozen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFrozen);
			return cb_isFrozen;
		}

		// Routes a Java call of isFrozen to the managed IsFrozen getter, and through it to any
		// override in a subclass.
		static bool n_IsFrozen (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFrozen;
		}
#pragma warning restore 0169

		// This is public and overridable, unlike HasStateHandler. The value comes from the Java
		// isFrozen method unless a subclass overrides the property.
		public virtual unsafe bool IsFrozen {
			[global::Android.Runtime.Register ("isFrozen", "()Z", "GetIsFrozenHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFrozen.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// There is no connector here: the Register attribute's third argument is empty and the
		// property is not virtual. Java can therefore never call back into managed code for this
		// member.
		public unsafe global::CyraVik.Android.TALSAREXProduct Product {
			[global::Android.Runtime.Register ("getProduct", "()Lly/elbero/android/TALSAREXProduct;", "")] get {
				try {
					// Called nonvirtually, so the Java implementation declared on this class runs
					// even when the object's runtime class is a subclass.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getProduct.()Lly/elbero/android/TALSAREXProduct;", this, null);
					// TransferLocalRef lets the wrapper take over the returned local reference. A
					// null Java result gives a null managed value, and an existing peer for that
					// object is reused.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Delegate cache for the getSettingsHandler connector, created when a subclass override is
		// registered.
		static Delegate cb_getSettingsHandler;
#pragma warning disable 0169
		static Delegate GetGetSettingsHandlerHandler ()
		{
			if (cb_getSettingsHandler == null)
				cb_getSettingsHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSettingsHandler);
			return cb_getSettingsHandler;
		}

		// Converts the managed override's result into a new local JNI reference that the Java
		// caller now owns. A null result goes back as a zero handle.
		static IntPtr n_GetSettingsHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SettingsHandler);
		}
#pragma warning restore 0169

		// The result is read from the Java getter on each access. Overriding it changes what Java
		// receives as well, through n_GetSettingsHandler.
		protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler SettingsHandler {
			[global::Android.Runtime.Register ("getSettingsHandler", "()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;", "GetGetSettingsHandlerHandler")]
			get {
				try {
					// The descriptor ends with the fully qualified return type. If the Java
					// method's return type changes, this key no longer resolves.
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSettingsHandler.()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Delegate cache for the getSettingsHolder connector.
		static Delegate cb_getSettingsHolder;
#pragma warning disable 0169
		static Delegate GetGetSettingsHolderHandler ()
		{
			if (cb_getSettingsHolder == null)
				cb_getSettingsHolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSettingsHolder);
			return cb_getSettingsHolder;
		}

		// Same bridge as n_GetSettingsHandler, except that the value returned is an interface
		// wrapper instead of a class wrapper.
		static IntPtr n_GetSettingsHolder (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SettingsHolder);
		}
#pragma warning restore 0169

		// Returns the settings holder typed as the managed interface binding. GetObject builds an
		// interface wrapper around the Java object when no peer exists yet.
		protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface SettingsHolder {
			[global::Android.Runtime.Register ("getSettingsHolder", "()Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;", "GetGetSettingsHolderHandler")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSettingsHolder.()Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Delegate cache for the addCallback connector. Its shape takes one object argument and
		// returns nothing.
		static Delegate cb_addCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_;
#pragma warning disable 0169
		static Delegate GetAddCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_Handler ()
		{
			if (cb_addCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_ == null)
				cb_addCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_);
			return cb_addCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_;
		}

		// Turns the Java listener reference into a managed interface wrapper without taking
		// ownership of it, then calls the virtual AddCallback so that a subclass override sees the
		// listener.
		static void n_AddCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventListenerInterface? __callback = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventListenerInterface> (native__callback, JniHandleOwnership.DoNotTransfer!);
			__this.AddCallback (__callback);
		}
#pragma warning restore 0169

		// The Register attribute ties this method to the Java signature and to its connector.
		// Renaming the connector method would break registration for subclasses.
		[global::Android.Runtime.Register ("addCallback", "(Lly/elbero/android/pesdk/backend/model/state/manager/EventListenerInterface;)V", "GetAddCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_Handler")]
		public virtual unsafe void AddCallback (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventListenerInterface? callback)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null listener is forwarded as a null reference. The cast to Java.Lang.Object
				// assumes the listener is a Java-backed object, as interface bindings are.
				__args [0] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addCallback.(Lly/elbero/android/pesdk/backend/model/state/manager/EventListenerInterface;)V", this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received its handle.
				GC.KeepAlive (callback);
			}
		}

		// Delegate cache for the describeContents connector. Its shape takes no arguments and
		// returns an int.
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		// Lets Java read describeContents from a managed override, returning the int unchanged.
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// This is the Parcelable member that reports content flags. The result is whatever int the
		// Java method, or an override, produces.
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		// Delegate cache for the one-argument dispatchEvent overload. Each JNI signature needs its
		// own cache.
		static Delegate cb_dispatchEvent_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDispatchEvent_Ljava_lang_String_Handler ()
		{
			if (cb_dispatchEvent_Ljava_lang_String_ == null)
				cb_dispatchEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DispatchEvent_Ljava_lang_String_);
			return cb_dispatchEvent_Ljava_lang_String_;
		}

		// Copies the Java string into a .NET string before calling the override. The Java
		// reference stays with the caller.
		static void n_DispatchEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventId)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string eventId = JNIEnv.GetString (native_eventId, JniHandleOwnership.DoNotTransfer)!;
			__this.DispatchEvent (eventId);
		}
#pragma warning restore 0169

		// This overload is selected by the descriptor taking one String. The two-argument overload
		// has a separate key and a separate connector.
		[global::Android.Runtime.Register ("dispatchEvent", "(Ljava/lang/String;)V", "GetDispatchEvent_Ljava_lang_String_Handler")]
		protected virtual unsafe void DispatchEvent (string eventId)
		{
			// Creates a Java string local reference from the .NET string. The finally block
			// releases it, so repeated calls do not fill the thread's local-reference table.
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dispatchEvent.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the temporary string is always freed.
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

		// Delegate cache for the dispatchEvent overload that adds a boolean. Its marshal shape has
		// an object parameter plus a boolean parameter.
		static Delegate cb_dispatchEvent_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetDispatchEvent_Ljava_lang_String_ZHandler ()
		{
			if (cb_dispatchEvent_Ljava_lang_String_Z == null)
				cb_dispatchEvent_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_DispatchEvent_Ljava_lang_String_Z);
			return cb_dispatchEvent_Ljava_lang_String_Z;
		}

		// Receives the revert flag as a plain boolean next to the event id, and passes both to the
		// managed overload.
		static void n_DispatchEvent_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventId, bool isRevert)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string eventId = JNIEnv.GetString (native_eventId, JniHandleOwnership.DoNotTransfer)!;
			__this.DispatchEvent (eventId, isRevert);
		}
#pragma warning restore 0169

		// Forwards both the event id and the revert flag to Java. Otherwise it behaves like the
		// single-argument overload.
		[global::Android.Runtime.Register ("dispatchEvent", "(Ljava/lang/String;Z)V", "GetDispatchEvent_Ljava_lang_String_ZHandler")]
		protected virtual unsafe void DispatchEvent (string eventId, bool isRevert)
		{
			IntPtr native_eventId = JNIEnv.NewString (eventId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_eventId);
				// The boolean is packed as a JNI jboolean in the second argument slot. Its order
				// must match the (Ljava/lang/String;Z)V signature.
				__args [1] = new global::Java.Interop.JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("dispatchEvent.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventId);
			}
		}

		// Delegate cache for getStateModel when it is called with a Class argument.
		static Delegate cb_getStateModel_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetStateModel_Ljava_lang_Class_Handler ()
		{
			if (cb_getStateModel_Ljava_lang_Class_ == null)
				cb_getStateModel_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStateModel_Ljava_lang_Class_);
			return cb_getStateModel_Ljava_lang_Class_;
		}

		// Wraps the incoming Class, which may be null, and returns a new local reference to
		// whatever the managed method yields.
		static IntPtr n_GetStateModel_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateClass)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? stateClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_stateClass, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStateModel (stateClass));
			return __ret;
		}
#pragma warning restore 0169

		// JavaTypeParameters records the Java generic bound StateClass. The managed return type is
		// erased to Java.Lang.Object, so callers cast the result themselves.
		[global::Android.Runtime.Register ("getStateModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "GetGetStateModel_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"StateClass extends cyravik.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		public virtual unsafe global::Java.Lang.Object GetStateModel (global::Java.Lang.Class? stateClass)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateModel.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", this, __args);
				// The Java descriptor says the result is a StateObservable. Here it is only
				// wrapped as Java.Lang.Object, and a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (stateClass);
			}
		}

		// Delegate cache for the getStateModel overload that takes a String.
		static Delegate cb_getStateModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetStateModel_Ljava_lang_String_Handler ()
		{
			if (cb_getStateModel_Ljava_lang_String_ == null)
				cb_getStateModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStateModel_Ljava_lang_String_);
			return cb_getStateModel_Ljava_lang_String_;
		}

		// Converts the Java string to a managed string, then returns a fresh local reference to
		// the looked-up model.
		static IntPtr n_GetStateModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateClass)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string stateClass = JNIEnv.GetString (native_stateClass, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStateModel (stateClass));
			return __ret;
		}
#pragma warning restore 0169

		// This overload identifies the model by name. Unlike the Class overload, it returns a
		// typed, nullable StateObservable.
		[global::Android.Runtime.Register ("getStateModel", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "GetGetStateModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable? GetStateModel (string stateClass)
		{
			// The temporary Java string is released in the finally block once the call completes,
			// whether or not it returns a model.
			IntPtr native_stateClass = JNIEnv.NewString (stateClass);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_stateClass);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateModel.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stateClass);
			}
		}

		// Non-virtual and without a connector. Subclasses cannot override it, and Java never calls
		// back into managed code for it.
		[global::Android.Runtime.Register ("hasFeature", "(Lly/elbero/android/Feature;)Z", "")]
		protected unsafe bool HasFeature (global::CyraVik.Android.Feature? feature)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// Uses nonvirtual dispatch, so the Java hasFeature declared on this class runs,
				// whatever the runtime subclass is.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("hasFeature.(Lly/elbero/android/Feature;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (feature);
			}
		}

		// Delegate cache for hasModelNonDefaultValue when it is called with a Class argument.
		static Delegate cb_hasModelNonDefaultValue_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetHasModelNonDefaultValue_Ljava_lang_Class_Handler ()
		{
			if (cb_hasModelNonDefaultValue_Ljava_lang_Class_ == null)
				cb_hasModelNonDefaultValue_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasModelNonDefaultValue_Ljava_lang_Class_);
			return cb_hasModelNonDefaultValue_Ljava_lang_Class_;
		}

		// Bridges Java's call to the managed overload that takes a Class. A null class arrives as
		// a null wrapper.
		static bool n_HasModelNonDefaultValue_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateClass)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? stateClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_stateClass, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasModelNonDefaultValue (stateClass);
			return __ret;
		}
#pragma warning restore 0169

		// Asks the Java side whether the model of the given class holds non-default values,
		// passing the class through as a JNI reference.
		[global::Android.Runtime.Register ("hasModelNonDefaultValue", "(Ljava/lang/Class;)Z", "GetHasModelNonDefaultValue_Ljava_lang_Class_Handler")]
		protected virtual unsafe bool HasModelNonDefaultValue (global::Java.Lang.Class? stateClass)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasModelNonDefaultValue.(Ljava/lang/Class;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (stateClass);
			}
		}

		// Delegate cache for the hasModelNonDefaultValue overload that takes a String.
		static Delegate cb_hasModelNonDefaultValue_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetHasModelNonDefaultValue_Ljava_lang_String_Handler ()
		{
			if (cb_hasModelNonDefaultValue_Ljava_lang_String_ == null)
				cb_hasModelNonDefaultValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasModelNonDefaultValue_Ljava_lang_String_);
			return cb_hasModelNonDefaultValue_Ljava_lang_String_;
		}

		// Same bridge as the Class overload, with the name converted to a .NET string first.
		static bool n_HasModelNonDefaultValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateClass)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string stateClass = JNIEnv.GetString (native_stateClass, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.HasModelNonDefaultValue (stateClass);
			return __ret;
		}
#pragma warning restore 0169

		// The String overload of the same query. It creates and frees a temporary Java string
		// around the call.
		[global::Android.Runtime.Register ("hasModelNonDefaultValue", "(Ljava/lang/String;)Z", "GetHasModelNonDefaultValue_Ljava_lang_String_Handler")]
		protected virtual unsafe bool HasModelNonDefaultValue (string stateClass)
		{
			IntPtr native_stateClass = JNIEnv.NewString (stateClass);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_stateClass);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasModelNonDefaultValue.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_stateClass);
			}
		}

		// Delegate cache for the onBind overload that takes a settings holder. The StateHandler
		// overload has a separate field, because each signature registers its own native.
		static Delegate cb_onBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_;
#pragma warning disable 0169
		static Delegate GetOnBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_Handler ()
		{
			if (cb_onBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ == null)
				cb_onBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_);
			return cb_onBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_;
		}

		// Wraps the settings-holder reference as the managed interface and hands it to the
		// matching OnBind override.
		static void n_OnBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsList)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface? settingsList = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (native_settingsList, JniHandleOwnership.DoNotTransfer!);
			__this.OnBind (settingsList);
		}
#pragma warning restore 0169

		// One of two OnBind overloads. Java chooses between them by parameter type, and so does C#
		// overload resolution.
		[global::Android.Runtime.Register ("onBind", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", "GetOnBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_Handler")]
		protected virtual unsafe void OnBind (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface? settingsList)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((settingsList == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settingsList).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBind.(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", this, __args);
			} finally {
				GC.KeepAlive (settingsList);
			}
		}

		// Delegate cache for the onBind overload that takes a StateHandler.
		static Delegate cb_onBind_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
#pragma warning disable 0169
		static Delegate GetOnBind_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_onBind_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_onBind_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBind_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_onBind_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		// Wraps the StateHandler reference without owning it, then calls the OnBind overload for
		// that type.
		static void n_OnBind_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateHandler)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler? stateHandler = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_stateHandler, JniHandleOwnership.DoNotTransfer!);
			__this.OnBind (stateHandler);
		}
#pragma warning restore 0169

		// Passes the state handler to Java's onBind. A null handler is forwarded as a null
		// reference.
		[global::Android.Runtime.Register ("onBind", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetOnBind_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler")]
		protected virtual unsafe void OnBind (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler? stateHandler)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBind.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				GC.KeepAlive (stateHandler);
			}
		}

		// Delegate cache for the onCreate connector. Its shape takes no arguments and returns
		// nothing.
		static Delegate cb_onCreate;
#pragma warning disable 0169
		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCreate);
			return cb_onCreate;
		}

		// Lets the Java side trigger a managed OnCreate override.
		static void n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreate ();
		}
#pragma warning restore 0169

		// With no override, this simply invokes the Java onCreate. An override that still needs
		// the Java behavior must call the base method.
		[global::Android.Runtime.Register ("onCreate", "()V", "GetOnCreateHandler")]
		protected virtual unsafe void OnCreate ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onCreate.()V", this, null);
			} finally {
			}
		}

		// Delegate cache for the presetStateHandlerReference connector.
		static Delegate cb_presetStateHandlerReference_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
#pragma warning disable 0169
		static Delegate GetPresetStateHandlerReference_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_presetStateHandlerReference_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_presetStateHandlerReference_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PresetStateHandlerReference_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_presetStateHandlerReference_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		// Forwards a Java call carrying a new StateHandler to the managed override.
		static void n_PresetStateHandlerReference_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newStateHandler)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler? newStateHandler = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_newStateHandler, JniHandleOwnership.DoNotTransfer!);
			__this.PresetStateHandlerReference (newStateHandler);
		}
#pragma warning restore 0169

		// Hands a StateHandler reference to the Java method. The wrapper is kept alive until the
		// call returns.
		[global::Android.Runtime.Register ("presetStateHandlerReference", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetPresetStateHandlerReference_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler")]
		protected virtual unsafe void PresetStateHandlerReference (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler? newStateHandler)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((newStateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newStateHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("presetStateHandlerReference.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				GC.KeepAlive (newStateHandler);
			}
		}

		// Delegate cache for the removeCallback connector, built in the same way as the one for
		// addCallback.
		static Delegate cb_removeCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_;
#pragma warning disable 0169
		static Delegate GetRemoveCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_Handler ()
		{
			if (cb_removeCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_ == null)
				cb_removeCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_);
			return cb_removeCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_;
		}

		// Wraps the listener reference being removed and passes it to the managed RemoveCallback.
		static void n_RemoveCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventListenerInterface? __callback = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventListenerInterface> (native__callback, JniHandleOwnership.DoNotTransfer!);
			__this.RemoveCallback (__callback);
		}
#pragma warning restore 0169

		// Counterpart of AddCallback. Whether a listener is found depends on the Java side's
		// comparison of the object it receives.
		[global::Android.Runtime.Register ("removeCallback", "(Lly/elbero/android/pesdk/backend/model/state/manager/EventListenerInterface;)V", "GetRemoveCallback_Lly_elbero_android_pesdk_backend_model_state_manager_EventListenerInterface_Handler")]
		public virtual unsafe void RemoveCallback (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventListenerInterface? callback)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeCallback.(Lly/elbero/android/pesdk/backend/model/state/manager/EventListenerInterface;)V", this, __args);
			} finally {
				GC.KeepAlive (callback);
			}
		}

		// Delegate cache for the unBind connector.
		static Delegate cb_unBind;
#pragma warning disable 0169
		static Delegate GetUnBindHandler ()
		{
			if (cb_unBind == null)
				cb_unBind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnBind);
			return cb_unBind;
		}

		// Routes Java's unBind call to the managed override.
		static void n_UnBind (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnBind ();
		}
#pragma warning restore 0169

		// Protected and overridable. Subclass code can call it, and so can Java through the
		// connector.
		[global::Android.Runtime.Register ("unBind", "()V", "GetUnBindHandler")]
		protected virtual unsafe void UnBind ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unBind.()V", this, null);
			} finally {
			}
		}

		// Delegate cache for the writeToParcel connector. Its shape takes an object and an int.
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		// Java passes the flags as a raw int. The cast to ParcelableWriteFlags keeps every bit,
		// including values the enum does not name.
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel? dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest!, flags);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null destination is forwarded as a null reference. The int flags are then
				// converted back from the enum.
				__args [0] = new global::Java.Interop.JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				GC.KeepAlive (dest);
			}
		}

		// Built once when the type is initialized, from the Java class name and this managed type.
		// It caches the class reference and every field and method ID that the wrappers above look
		// up by key string.
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateObservable", typeof (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable));

		// A wrapper for the nested Java exception type. It has only a handle constructor, so
		// managed code can wrap instances thrown from Java but cannot create new ones.
		[global::System.Obsolete ("This class is obsoleted in this android platform")]
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateObservable$StateUnbindedException", DoNotGenerateAcw=true)]
		public class StateUnbindedException : global::Java.Lang.RuntimeException {

			/// <summary>
			/// Hides the outer class_ref and returns the JNI class reference of the nested
			/// exception class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points the exception's base machinery at its own member table, not at the outer
				// class's table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Marks where this exception binding sits in the hierarchy, as the outer class's
				// threshold members do.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when a Java exception of this type is surfaced to .NET, taking over or sharing
			/// the reference according to transfer.
			/// </summary>
			protected StateUnbindedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This has its own member table because the nested Java class is a separate JNI class
			/// with its own IDs.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateObservable$StateUnbindedException", typeof (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable.StateUnbindedException));
		}

		// Derives from StateUnbindedException, so a catch clause for the base type also catches
		// this one.
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateObservable$StateUnboundedException", DoNotGenerateAcw=true)]
		public class StateUnboundedException : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable.StateUnbindedException {

			/// <summary>
			/// Returns the JNI class reference for this subclass, which is distinct from the
			/// reference of its base.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Supplies this subclass's own member table to the shared exception machinery.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Threshold class and type for this exception binding.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Handle constructor that lets instances thrown from Java be wrapped as this managed
			/// type.
			/// </summary>
			protected StateUnboundedException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Unlike its base, this exception can be created from .NET. The Java no-argument
			/// constructor builds the underlying exception object.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe StateUnboundedException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java is already constructing this instance and activating
				// the managed peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniObjectReference o;
					// Passes the runtime type, so that a further managed subclass gets its own
					// Java class.
					o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Member table for the Java exception class nested under the outer class. It is keyed
			/// by that class's JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateObservable$StateUnboundedException", typeof (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable.StateUnboundedException));
		}
	}
}
