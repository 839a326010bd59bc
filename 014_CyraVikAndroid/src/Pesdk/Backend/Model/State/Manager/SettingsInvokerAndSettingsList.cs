/*
 * Lets managed code use two Java classes through JNI. SettingsInvoker gives a concrete managed
 * type that wraps existing Java Settings objects by handle. SettingsList wraps a Java SettingsList
 * that can be written to a Parcel and queried by state class. Each managed call packs its
 * arguments into JniArgumentValue slots and dispatches through the class's static _members table,
 * keyed by "name.signature" strings that must match the Java declarations exactly. For each
 * overridable SettingsList member, a static n_ method and a lazily cached delegate carry calls the
 * other way, from Java into a managed subclass's override.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager {
	/// <summary>
	/// DoNotGenerateAcw tells the build not to emit a Java wrapper class for this type, because the
	/// named Java class already exists and this type only wraps its instances.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/model/state/manager/Settings", DoNotGenerateAcw=true)]
	internal class SettingsInvoker : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings {

		/// <summary>
		/// The only constructor wraps an existing Java object. transfer says whether this peer
		/// takes over the given JNI reference (TransferLocalRef, which releases the local reference
		/// afterwards) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		public SettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Resolves the Java class and caches method IDs by their "name.signature" keys on first
		/// use. A wrong class name only fails when a member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/Settings", typeof (SettingsInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class calls on this peer resolve their Java method IDs through this table, so
			// they bind against the Settings Java class rather than a subclass table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The runtime compares a peer's actual type with this type to choose between virtual
			// and non-virtual Java calls.
			get { return _members.ManagedPeerType; }
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='Settings']/method[@name='hasNonDefaults' and count(parameter)=0]"
		public override unsafe bool HasNonDefaults {
			// The third string names the static handler the runtime looks up by name to route Java
			// calls to a managed override. Renaming that handler silently breaks the link.
			[global::Android.Runtime.Register ("hasNonDefaults", "()Z", "GetHasNonDefaultsHandler")]
			get {
				try {
					// The abstract variant always uses virtual dispatch, since an abstract Java
					// method has no body a non-virtual call could reach. "()Z" means no arguments
					// and a boolean result, so null is passed for the argument pointer.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasNonDefaults.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}
	}

	/// <summary>
	/// Maps SettingsList to its Java class by JNI name. No Java wrapper is emitted for this type
	/// either.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("ly/elbero/android/pesdk/backend/model/state/manager/SettingsList", DoNotGenerateAcw=true)]
	public class SettingsList : global::Java.Lang.Object, global::Android.OS.IParcelable, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface {

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static Java field afresh on every access, with no caching. The
				// descriptor after the dot must match the field's Java type, and TransferLocalRef
				// hands the returned local reference to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("EVENT_PROCESSOR_CLASS")]
		public static global::Java.Lang.Class EventProcessorClass {
			get {
				// Same pattern as Creator, for a static field typed java.lang.Class. The result is
				// a Java class object, not a managed System.Type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (_members.StaticFields.GetObjectValue ("EVENT_PROCESSOR_CLASS.Ljava/lang/Class;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			// Raw JNI handle of the SettingsList Java class, held by _members. It is the same
			// value ThresholdClass returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning SettingsList's own table makes inherited Java.Lang.Object plumbing resolve
			// methods against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Used together with ThresholdType by the runtime when it decides how to dispatch
			// calls on this peer.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// If a peer's runtime type equals this type, calls go through Java virtually. For a
			// managed subclass, base calls are made non-virtually so they do not re-enter the
			// override.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this when a Java SettingsList must appear in managed code, wrapping
		/// the existing reference instead of constructing a new Java object.
		/// </summary>
		protected SettingsList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/constructor[@name='SettingsList' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe SettingsList () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java code constructs a managed subclass, the handle is already set before this
			// body runs. Returning here avoids creating a second, unrelated Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// wrapper class, so Java-side virtual calls reach its overrides. "()V" selects the
				// no-argument Java constructor.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The peer must own the new reference before FinishCreateInstance runs, so that
				// Java code called during construction can find this managed object.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the construction begun by StartCreateInstance, using the same
				// signature and arguments. The two calls must stay paired in this order.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/constructor[@name='SettingsList' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe SettingsList (global::Android.OS.Parcel source) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor: skip creation when Java already made the
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source becomes a null JNI reference. What the Java constructor then does
				// is up to the Java side.
				__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI calls finish, so
				// collection cannot release the handle captured in __args while Java still uses
				// it.
				global::System.GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/constructor[@name='SettingsList' and count(parameter)=1 and parameter[1][@type='cyravik.android.TALSAREXProduct']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/TALSAREXProduct;)V", "")]
		protected unsafe SettingsList (global::CyraVik.Android.TALSAREXProduct product) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the handle of product is passed. A null product reaches Java as null.
				__args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/TALSAREXProduct;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/TALSAREXProduct;)V", this, __args);
			} finally {
				// Holds product alive until construction finishes, for the same reason as source
				// above.
				global::System.GC.KeepAlive (product);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/constructor[@name='SettingsList' and count(parameter)=2 and parameter[1][@type='cyravik.android.TALSAREXProduct'] and parameter[2][@type='java.util.HashMap&lt;java.lang.Class&lt;? extends cyravik.android.pesdk.backend.model.state.manager.StateObservable&gt;, ? extends cyravik.android.pesdk.backend.model.state.manager.StateObservable&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/TALSAREXProduct;Ljava/util/HashMap;)V", "")]
		protected unsafe SettingsList (global::CyraVik.Android.TALSAREXProduct product, global::System.Collections.Generic.IDictionary<global::Java.Lang.Class, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable>? settingsList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Builds a local JNI reference for the dictionary so the Java constructor receives a
			// java.util.HashMap. It is made before the try block, so the finally clause can always
			// release it.
			IntPtr native_settingsList = global::Android.Runtime.JavaDictionary<global::Java.Lang.Class, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable>.ToLocalJniHandle (settingsList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [1] = new JniArgumentValue (native_settingsList);
				// The signature pairs a product with a HashMap. It must stay identical in
				// StartCreateInstance and FinishCreateInstance.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/TALSAREXProduct;Ljava/util/HashMap;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/TALSAREXProduct;Ljava/util/HashMap;)V", this, __args);
			} finally {
				// Frees the local reference from the conversion above. Repeated calls inside one
				// native frame would otherwise accumulate local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_settingsList);
				global::System.GC.KeepAlive (product);
				// Both inputs stay alive until both JNI calls have used their handles.
				global::System.GC.KeepAlive (settingsList);
			}
		}

		/// <summary>
		/// Caches the callback delegate after the first request, so registration reuses one
		/// instance.
		/// </summary>
		static Delegate cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
			return cb_getConfig;
		}

		/// <summary>
		/// Entry point for Java calls to getConfig on a managed subclass. It finds the managed peer
		/// for the Java this, calls the (possibly overridden) Config, and returns a fresh local
		/// reference to Java.
		/// </summary>
		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference for this belongs to the Java caller and must
			// not be released here.
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Config becomes IntPtr.Zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/method[@name='getConfig' and count(parameter)=0]"
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.AssetConfig Config {
			[global::Android.Runtime.Register ("getConfig", "()Lly/elbero/android/pesdk/backend/model/state/AssetConfig;", "GetGetConfigHandler")]
			get {
				try {
					// For a plain SettingsList this is a normal virtual Java call. For a managed
					// subclass calling base.Config it calls SettingsList's Java method directly; a
					// virtual call there would come back through n_GetConfig into the override and
					// recurse.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getConfig.()Lly/elbero/android/pesdk/backend/model/state/AssetConfig;", this, null);
					// GetObject returns the existing managed peer if the Java object already has
					// one, otherwise it makes a wrapper. A null Java result still comes back as
					// null despite the non-null annotation.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AssetConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getProduct;
#pragma warning disable 0169
		static Delegate GetGetProductHandler ()
		{
			// Created on first use, the same way as the Config handler.
			if (cb_getProduct == null)
				cb_getProduct = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProduct);
			return cb_getProduct;
		}

		/// <summary>
		/// Reverse path for getProduct, mirroring n_GetConfig.
		/// </summary>
		static IntPtr n_GetProduct (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Product);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/method[@name='getProduct' and count(parameter)=0]"
		public virtual unsafe global::CyraVik.Android.TALSAREXProduct Product {
			[global::Android.Runtime.Register ("getProduct", "()Lly/elbero/android/TALSAREXProduct;", "GetGetProductHandler")]
			get {
				try {
					// Dispatch follows the same rule as Config: virtual for the exact type, direct
					// for base calls from subclasses.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProduct.()Lly/elbero/android/TALSAREXProduct;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			// Uses the _JniMarshal_PP_I shape, because the Java method returns a primitive int and
			// takes no arguments.
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// An int result needs no handle conversion, so it is returned to Java as is.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// "()I" says the Java method returns an int. The value is passed through without
				// interpretation.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_get_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGet_Ljava_lang_Class_Handler ()
		{
			// _JniMarshal_PPL_L matches one object argument and an object result: JNIEnv, this,
			// stateClass, and the returned reference.
			if (cb_get_Ljava_lang_Class_ == null)
				cb_get_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Get_Ljava_lang_Class_);
			return cb_get_Ljava_lang_Class_;
		}

		/// <summary>
		/// native_stateClass may be a null reference, which becomes a null stateClass for Get.
		/// </summary>
		static IntPtr n_Get_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateClass)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? stateClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_stateClass, JniHandleOwnership.DoNotTransfer);
			// Whatever the override returns is handed back as a new local reference that Java
			// takes over.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Get (stateClass));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;StateClass&gt;']]"
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"StateClass extends cyravik.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "GetGet_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Java.Lang.Object? Get (global::Java.Lang.Class? stateClass)
		{
			// Looks up an entry by its Java class object. Java generics are erased in the JNI
			// signature, so the result is typed only as Java.Lang.Object and callers convert it
			// (for example with JavaCast) to the binding they expect.
			try {
				// stackalloc places the argument slot on this call's stack. The pointer is valid
				// only until the method returns, which is why it is never stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				// The declared JNI return type is StateObservable, the same as for getStateModel
				// below.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("get.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", this, __args);
				// A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// stateClass stays alive until Java has finished with its handle.
				global::System.GC.KeepAlive (stateClass);
			}
		}

		static Delegate cb_getSettingsModel_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetSettingsModel_Ljava_lang_Class_Handler ()
		{
			// Lazy creation, matching the other handlers.
			if (cb_getSettingsModel_Ljava_lang_Class_ == null)
				cb_getSettingsModel_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSettingsModel_Ljava_lang_Class_);
			return cb_getSettingsModel_Ljava_lang_Class_;
		}

		/// <summary>
		/// Reverse path for getSettingsModel. Same conversion steps as n_Get_Ljava_lang_Class_.
		/// </summary>
		static IntPtr n_GetSettingsModel_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateClass)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? stateClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_stateClass, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSettingsModel (stateClass));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/method[@name='getSettingsModel' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;StateClass&gt;']]"
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"StateClass extends cyravik.android.pesdk.backend.model.state.manager.Settings<?>"})]
		[global::Android.Runtime.Register ("getSettingsModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/Settings;", "GetGetSettingsModel_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetSettingsModel (global::Java.Lang.Class? stateClass)
		{
			// Same lookup style as Get, but the JNI signature declares a Settings return type, so
			// the returned object is a Java Settings instance or null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				// The key's signature must list the exact Java return type, or the method ID
				// lookup fails on first call.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSettingsModel.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/Settings;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (stateClass);
			}
		}

		static Delegate cb_getStateModel_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetStateModel_Ljava_lang_Class_Handler ()
		{
			// Lazy creation, matching the other handlers.
			if (cb_getStateModel_Ljava_lang_Class_ == null)
				cb_getStateModel_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetStateModel_Ljava_lang_Class_);
			return cb_getStateModel_Ljava_lang_Class_;
		}

		/// <summary>
		/// Reverse path for getStateModel, shaped like the Get callback.
		/// </summary>
		static IntPtr n_GetStateModel_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateClass)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? stateClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_stateClass, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStateModel (stateClass));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/method[@name='getStateModel' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;StateClass&gt;']]"
		[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"StateClass extends cyravik.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		[global::Android.Runtime.Register ("getStateModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "GetGetStateModel_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Java.Lang.Object? GetStateModel (global::Java.Lang.Class? stateClass)
		{
			// Same signature shape as Get; both declare a StateObservable result.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateModel.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (stateClass);
			}
		}

		static Delegate cb_hasFeature_Lly_elbero_android_Feature_;
#pragma warning disable 0169
		static Delegate GetHasFeature_Lly_elbero_android_Feature_Handler ()
		{
			// _JniMarshal_PPL_Z fits one object argument and a boolean result.
			if (cb_hasFeature_Lly_elbero_android_Feature_ == null)
				cb_hasFeature_Lly_elbero_android_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasFeature_Lly_elbero_android_Feature_);
			return cb_hasFeature_Lly_elbero_android_Feature_;
		}

		/// <summary>
		/// Converts the Feature reference without taking ownership and returns the override's
		/// boolean directly.
		/// </summary>
		static bool n_HasFeature_Lly_elbero_android_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Feature? feature = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Feature> (native_feature, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasFeature (feature);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/method[@name='hasFeature' and count(parameter)=1 and parameter[1][@type='cyravik.android.Feature']]"
		[global::Android.Runtime.Register ("hasFeature", "(Lly/elbero/android/Feature;)Z", "GetHasFeature_Lly_elbero_android_Feature_Handler")]
		public virtual unsafe bool HasFeature (global::CyraVik.Android.Feature? feature)
		{
			// Asks the Java object whether the given Feature applies. A null feature is passed to
			// Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// "(Lly/elbero/android/Feature;)Z" is one object argument and a boolean result.
				// The same virtual or direct dispatch rule applies.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasFeature.(Lly/elbero/android/Feature;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (feature);
			}
		}

		static Delegate cb_setEventTracker_Lly_elbero_android_pesdk_backend_model_state_manager_EventTracker_;
#pragma warning disable 0169
		static Delegate GetSetEventTracker_Lly_elbero_android_pesdk_backend_model_state_manager_EventTracker_Handler ()
		{
			// Lazy creation of the setEventTracker callback delegate.
			if (cb_setEventTracker_Lly_elbero_android_pesdk_backend_model_state_manager_EventTracker_ == null)
				cb_setEventTracker_Lly_elbero_android_pesdk_backend_model_state_manager_EventTracker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetEventTracker_Lly_elbero_android_pesdk_backend_model_state_manager_EventTracker_);
			return cb_setEventTracker_Lly_elbero_android_pesdk_backend_model_state_manager_EventTracker_;
		}

		/// <summary>
		/// The override's returned SettingsList is turned into a local reference for Java. A null
		/// return becomes a null Java reference.
		/// </summary>
		static IntPtr n_SetEventTracker_Lly_elbero_android_pesdk_backend_model_state_manager_EventTracker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventTracker)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventTracker? eventTracker = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventTracker> (native_eventTracker, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetEventTracker (eventTracker));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/method[@name='setEventTracker' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.EventTracker']]"
		[global::Android.Runtime.Register ("setEventTracker", "(Lly/elbero/android/pesdk/backend/model/state/manager/EventTracker;)Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;", "GetSetEventTracker_Lly_elbero_android_pesdk_backend_model_state_manager_EventTracker_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList SetEventTracker (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.EventTracker? eventTracker)
		{
			// Passes the tracker to Java and wraps the SettingsList that Java returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eventTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventTracker).Handle);
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEventTracker.(Lly/elbero/android/pesdk/backend/model/state/manager/EventTracker;)Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;", this, __args);
				// If Java returns an object that already has a managed peer, such as this
				// instance, GetObject hands back that existing peer instead of a new wrapper.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (eventTracker);
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			// Lazy creation of the writeToParcel callback delegate.
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Reverse path for writeToParcel. The Java int flags are cast straight to
		/// ParcelableWriteFlags, so unnamed bit values are kept as numbers.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// No value goes back to Java, because writeToParcel returns void.
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state.manager']/class[@name='SettingsList']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			// Flattens this object into dest through the Java implementation. Android does this
			// when the object crosses a Parcel boundary.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The enum travels as its raw int. For example, ParcelableWriteFlags.ReturnValue
				// is sent as 1 and None as 0.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// dest stays reachable until the Java write has finished.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Every member above reads this table at run time. It is assigned during type
		/// initialization, and its class name must equal the registered JNI name, or any member
		/// fails on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/SettingsList", typeof (SettingsList));
	}
}
