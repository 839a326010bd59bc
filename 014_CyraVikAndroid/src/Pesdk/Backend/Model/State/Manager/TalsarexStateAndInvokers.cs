/*
 * Binds several Java types from a state-management package to managed code through JNI. Class
 * wrappers resolve their Java class through a static JniPeerMembers table keyed by a JNI class
 * name. Invoker classes wrap a Java object whose managed type is abstract or an interface, and
 * forward each call through a JNI method ID that is looked up on first use and cached. The
 * interface invokers check the handle's type before binding and hold a global reference to the
 * object's runtime class for those lookups, releasing it in Dispose. Static delegate and n_ method
 * pairs carry calls from Java into a managed implementation, converting handles to managed objects
 * and results back to local references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager {

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='TalsarexSettings']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexSettings", DoNotGenerateAcw=true)]
	internal class TalsarexSettingsInvoker : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings {
		/// <summary>
		/// This wraps Java instances that are typed as TalsarexSettings when no more specific
		/// managed type is registered for their class.
		/// </summary>
		public TalsarexSettingsInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Static, so one table serves every instance of the invoker; it pairs the JNI class name
		/// with the managed invoker type, and both overrides below read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexSettings", typeof (TalsarexSettingsInvoker));

		/// <summary>
		/// These attributes hide the member from the debugger's variable view and from ordinary
		/// code completion; they do not change what the getter returns.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Returns the managed type recorded in _members; the Java.Lang.Object base compares an
			// instance's runtime type against it to tell a plain wrapper from a managed subclass.
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='TalsarexSettingsKt']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexSettingsKt", DoNotGenerateAcw=true)]
	public sealed class TalsarexSettingsKt : global::Java.Lang.Object {
		/// <summary>
		/// Raw handle of the Java class, resolved through _members; it is the same value that
		/// ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The JNI class name given here is the only link between this wrapper and its Java class;
		/// every lookup through _members goes to that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexSettingsKt", typeof (TalsarexSettingsKt));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and the only constructor, so managed code can only get an instance by wrapping
		/// a Java object that already exists; transfer says whether the wrapper takes over
		/// javaReference.
		/// </summary>
		internal TalsarexSettingsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='TalsarexState']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexState", DoNotGenerateAcw=true)]
	public class TalsarexState : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable {
		/// <summary>
		/// Used by members that need the Java class itself rather than an instance; it is resolved
		/// once by _members and then reused.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexState", typeof (TalsarexState));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; the runtime and managed
		/// subclasses use it to attach to a handle that is already live.
		/// </summary>
		protected TalsarexState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='TalsarexState']/constructor[@name='TalsarexState' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TalsarexState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle here means a Java
			// object is already bound to this peer, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed rather than typeof(TalsarexState), so a managed subclass
				// gets a Java instance of its own registered class and not the base class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is handed to the peer with TransferLocalRef before
				// FinishCreateInstance runs the Java "()V" constructor. Any call from that
				// constructor back into managed code therefore already finds this object bound.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the object that StartCreateInstance allocated; if it
				// throws, the exception leaves the constructor with the handle already set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/interface[@name='Revertible']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/Revertible", DoNotGenerateAcw=true)]
	internal class IRevertibleInvoker : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertible {
		/// <summary>
		/// Per-instance global reference to the wrapped object's own runtime class, not the
		/// interface class; every method ID in this invoker is looked up against it.
		/// </summary>
		IntPtr class_ref;

		public static global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertible GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Returns the managed peer already registered for handle when there is one, or else
			// creates a wrapper; transfer decides whether that wrapper owns the reference.
			return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertible> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the argument to the base constructor, so a handle that is not an
			// instance of the Java interface throws InvalidCastException before any wrapper is
			// bound. The message names the handle's actual class and the expected interface.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.pesdk.backend.model.state.manager.Revertible"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete makes a second Dispose skip it, so the global
			// reference is released at most once; the base class then releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRevertibleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current native
			// frame. Promoting it to a global reference keeps it usable for method lookups in
			// later calls, and deleting the local one frees its slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The marshaling delegate is created on first request and then reused from this static
		/// field, which also keeps it reachable for as long as the class is loaded.
		/// </summary>
		static Delegate cb_createSaveState;
		static Delegate GetCreateSaveStateHandler ()
		{
			if (cb_createSaveState == null)
				cb_createSaveState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateSaveState);
			return cb_createSaveState;
		}

		/// <summary>
		/// Entry point for calls from Java. native__this is borrowed (DoNotTransfer), so the
		/// managed peer does not take it over; the returned object is handed back as a fresh local
		/// reference for Java to use.
		/// </summary>
		static IntPtr n_CreateSaveState (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertible __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateSaveState ());
		}

		/// <summary>
		/// Cached per instance because the ID belongs to this object's runtime class. The first
		/// call resolves it with GetMethodID and later calls skip the lookup.
		/// </summary>
		IntPtr id_createSaveState;
		public unsafe global::Java.Lang.Object CreateSaveState ()
		{
			if (id_createSaveState == IntPtr.Zero)
				id_createSaveState = JNIEnv.GetMethodID (class_ref, "createSaveState", "()Ljava/lang/Object;");
			// The Java result comes back as a local reference; TransferLocalRef lets the returned
			// wrapper take it over, so nothing is left for this method to release.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_createSaveState), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_revertState_Ljava_lang_Object_;
		static Delegate GetRevertState_Ljava_lang_Object_Handler ()
		{
			if (cb_revertState_Ljava_lang_Object_ == null)
				cb_revertState_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RevertState_Ljava_lang_Object_);
			return cb_revertState_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both handles are borrowed from the Java caller, so neither wrapper takes ownership; p0
		/// arrives as a Java null when the Java side passed null.
		/// </summary>
		static void n_RevertState_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertible __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertible> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RevertState (p0);
		}

		IntPtr id_revertState_Ljava_lang_Object_;
		public unsafe void RevertState (global::Java.Lang.Object p0)
		{
			if (id_revertState_Ljava_lang_Object_ == IntPtr.Zero)
				id_revertState_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "revertState", "(Ljava/lang/Object;)V");
			// ToLocalJniHandle creates a new local reference for p0, which must stay valid until
			// the call returns; that is why it is deleted only afterwards. Deleting it earlier
			// would pass a dead reference, and never deleting it would hold a slot in the local
			// table.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			// A one-element argument block on the stack matches the single Object parameter in the
			// "(Ljava/lang/Object;)V" signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_revertState_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Keyed by the interface name, unlike the per-instance class_ref; java_class_ref below
		/// reads from it, and Validate uses that for its instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/Revertible", typeof (IRevertibleInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's runtime class instead of the interface class, so
			// lookups in the base class see the same class that the method IDs came from.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/interface[@name='SettingsHolderInterface']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface", DoNotGenerateAcw=true)]
	internal class ISettingsHolderInterfaceInvoker : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface {
		/// <summary>
		/// Same role as in the invoker above: a global reference to the object's runtime class,
		/// created in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Same type check as the invoker above, run before the base constructor; the message
			// names SettingsHolderInterface as the expected type.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.pesdk.backend.model.state.manager.SettingsHolderInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle, then pins the runtime class as a global reference in the same
		/// three steps as the invoker above.
		/// </summary>
		public ISettingsHolderInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getProduct;
		static Delegate GetGetProductHandler ()
		{
			if (cb_getProduct == null)
				cb_getProduct = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProduct);
			return cb_getProduct;
		}

		/// <summary>
		/// Called from Java for getProduct; reads the managed Product property and returns it as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetProduct (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Product);
		}

		IntPtr id_getProduct;
		public global::CyraVik.Android.TALSAREXProduct Product {
			get {
				// The property getter resolves "getProduct" once per instance, then reuses the ID;
				// the result wrapper takes over the returned local reference.
				if (id_getProduct == IntPtr.Zero)
					id_getProduct = JNIEnv.GetMethodID (class_ref, "getProduct", "()Lly/elbero/android/TALSAREXProduct;");
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (JNIEnv.CallObjectMethod (Handle, id_getProduct), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_get_Ljava_lang_Class_;
		static Delegate GetGet_Ljava_lang_Class_Handler ()
		{
			if (cb_get_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_Class_);
			return cb_get_Ljava_lang_Class_;
		}

		/// <summary>
		/// Both incoming handles are borrowed; p0 is wrapped as a Java.Lang.Class so the managed
		/// Get can receive it.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (p0));
			return __ret;
		}

		IntPtr id_get_Ljava_lang_Class_;
		public unsafe global::Java.Lang.Object Get (global::Java.Lang.Class p0)
		{
			// The JNI signature declares a StateObservable result, but the value is wrapped as a
			// plain Java.Lang.Object, so callers must cast to reach a more specific type.
			if (id_get_Ljava_lang_Class_ == IntPtr.Zero)
				id_get_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;");
			JValue* __args = stackalloc JValue [1];
			// p0's existing handle is passed directly, and a null p0 becomes a Java null. Because
			// no new local reference is made, there is nothing to delete afterwards, unlike
			// RevertState.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getSettingsModel_Ljava_lang_Class_;
		static Delegate GetGetSettingsModel_Ljava_lang_Class_Handler ()
		{
			if (cb_getSettingsModel_Ljava_lang_Class_ == null)
				cb_getSettingsModel_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingsModel_Ljava_lang_Class_);
			return cb_getSettingsModel_Ljava_lang_Class_;
		}

		/// <summary>
		/// Mirrors the Get callback, forwarding to GetSettingsModel and returning its result as a
		/// new local reference.
		/// </summary>
		static IntPtr n_GetSettingsModel_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSettingsModel (p0));
			return __ret;
		}

		IntPtr id_getSettingsModel_Ljava_lang_Class_;
		public unsafe global::Java.Lang.Object GetSettingsModel (global::Java.Lang.Class p0)
		{
			// The signature declares a Settings result; as with Get, the value is wrapped as a
			// plain Java.Lang.Object.
			if (id_getSettingsModel_Ljava_lang_Class_ == IntPtr.Zero)
				id_getSettingsModel_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getSettingsModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/Settings;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getSettingsModel_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_hasFeature_Lly_elbero_android_Feature_;
		static Delegate GetHasFeature_Lly_elbero_android_Feature_Handler ()
		{
			if (cb_hasFeature_Lly_elbero_android_Feature_ == null)
				cb_hasFeature_Lly_elbero_android_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasFeature_Lly_elbero_android_Feature_);
			return cb_hasFeature_Lly_elbero_android_Feature_;
		}

		/// <summary>
		/// The boolean result crosses JNI as a primitive, so no reference needs converting or
		/// releasing on the way back.
		/// </summary>
		static bool n_HasFeature_Lly_elbero_android_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Feature p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Feature> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasFeature (p0);
			return __ret;
		}

		IntPtr id_hasFeature_Lly_elbero_android_Feature_;
		/// <summary>
		/// A null p0 is sent as a Java null. The result is a primitive read by CallBooleanMethod,
		/// so there is no wrapper and no ownership to manage.
		/// </summary>
		public unsafe bool HasFeature (global::CyraVik.Android.Feature p0)
		{
			if (id_hasFeature_Lly_elbero_android_Feature_ == IntPtr.Zero)
				id_hasFeature_Lly_elbero_android_Feature_ = JNIEnv.GetMethodID (class_ref, "hasFeature", "(Lly/elbero/android/Feature;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_hasFeature_Lly_elbero_android_Feature_, __args);
			return __ret;
		}

		/// <summary>
		/// Keyed by the interface name and used for the instance check in Validate; calls on an
		/// instance go through the per-instance class_ref instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface", typeof (ISettingsHolderInterfaceInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Like the other invoker, it reports the instance's runtime class rather than the
			// interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='StateHandlerBindable.DefaultImpls']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandlerBindable$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class StateHandlerBindableDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class whose static bindStateHandler is called below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Static methods are invoked through this table, which resolves each method from its
		/// "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandlerBindable$DefaultImpls", typeof (StateHandlerBindableDefaultImpls));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code can only wrap an existing Java instance; the useful member is
		/// the static BindStateHandler.
		/// </summary>
		internal StateHandlerBindableDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='StateHandlerBindable.DefaultImpls']/method[@name='bindStateHandler' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandlerBindable'] and parameter[2][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler']]"
		[global::Android.Runtime.Register ("bindStateHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandlerBindable;Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public static unsafe void BindStateHandler (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable _this, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler)
		{
			// Two JniArgumentValue slots match the two object parameters in the signature. A null
			// argument becomes a Java null, and a non-null _this must be a Java.Lang.Object, or
			// the cast throws InvalidCastException.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (_this == null ? IntPtr.Zero : ((global::Java.Lang.Object) _this).Handle);
				__args [1] = new JniArgumentValue (stateHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// The key joins method name and JNI signature with a dot; _members resolves the
				// static method ID from it and invokes it with the two raw handles.
				_members.StaticMethods.InvokeVoidMethod ("bindStateHandler.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandlerBindable;Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", __args);
			} finally {
				// The handles were taken out as raw IntPtr values, so nothing else keeps the
				// wrappers alive during the call. The KeepAlive calls stop the collector from
				// finalizing them, and so releasing their Java references, before the Java method
				// returns, whether it returns normally or throws.
				GC.KeepAlive (_this);
				GC.KeepAlive (stateHandler);
			}
		}
	}
}
