/*
 * Exposes a Java layer-settings class to managed code through JNI. Each managed property or method
 * forwards through the static peer-member table `_members` to the Java field or method with the
 * matching name and signature. Each static n_ callback lets Java reach a managed override.
 * Construction either adopts an existing Java handle or creates a Java object and binds it to this
 * wrapper. For callbacks, the runtime asks the Get…Handler method named in a member's Register
 * attribute for a cached delegate; that delegate unwraps the Java this and calls the virtual
 * member. The internal invoker subclass implements the two abstract getters, so Java instances
 * that have no managed subclass can still be wrapped.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/AbsLayerSettings", DoNotGenerateAcw=true)]
	public abstract partial class AbsLayerSettings
		: global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings {



		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/field[@name='isInEditMode']"
		[Register ("isInEditMode")]
		public bool IsInEditMode {
			// Reads the Java field directly by name and JNI type code Z (boolean), so no Java
			// getter or override runs; InEditMode below goes through the isInEditMode method
			// instead.
			get {
				bool __ret = _members.InstanceFields.GetBooleanValue ("isInEditMode.Z", this);
				return __ret;
			}
			set {
				try {

					// Stores straight into the Java field, so nothing in the Java setInEditMode
					// runs; use InEditMode's setter when the method's behaviour is wanted.
					_members.InstanceFields.SetValue ("isInEditMode.Z", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/field[@name='layerCreationLock']"
		[Register ("layerCreationLock")]
		protected global::Java.Util.Concurrent.Locks.ILock LayerCreationLock {
			get {
				// The field read yields a new local reference; TransferLocalRef lets the wrapper
				// lookup take it over and release it, so it is neither leaked nor freed twice.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Locks.ILock> (_members.InstanceFields.GetObjectValue ("layerCreationLock.Ljava/util/concurrent/locks/Lock;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to the lock's Java object exists only for the store and is
				// deleted in finally; the Java field then holds its own reference to the object,
				// so deleting the local one leaves the stored lock intact.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {

					_members.InstanceFields.SetValue ("layerCreationLock.Ljava/util/concurrent/locks/Lock;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle of the Java class, obtained through the peer-member table; `new` hides
		/// the base class's class_ref of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every field and method access in this class resolves its JNI IDs through this table,
			// so returning this class's own table makes lookups run against this Java class rather
			// than the base.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ThresholdClass and ThresholdType report this class's JNI class and managed type; the
			// runtime compares them with an instance's actual type when deciding whether a call on
			// a managed subclass must be made nonvirtually against this Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, as the runtime does when Java hands an instance to
		/// managed code; transfer says whether this wrapper takes over the given reference or
		/// leaves it with the caller.
		/// </summary>
		protected AbsLayerSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/constructor[@name='AbsLayerSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AbsLayerSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java side is already building this object and has
			// activated this managed peer, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
					// GetType() is passed so a managed subclass gets a Java object of its own Java
					// type. In that case the object is allocated first, SetHandle binds it, and
					// FinishCreateInstance then runs the ()V constructor. Overridden methods that
					// the Java constructor calls can therefore already find this wrapper.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/constructor[@name='AbsLayerSettings' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe AbsLayerSettings (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Parcel's raw handle, or a JNI null when @in is null; what a null
				// parcel does is decided by the Java constructor.
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
					// Binding the handle before FinishCreateInstance keeps the same ordering as
					// the parameterless constructor, for the same reason.
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the JNI calls return, because only its
				// raw handle was passed and a collected wrapper could release that handle
				// mid-call.
				global::System.GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/constructor[@name='AbsLayerSettings' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe AbsLayerSettings (global::Java.Lang.Class enumClass) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same creation pattern with a java.lang.Class argument; a null argument becomes a
				// JNI null.
				__args [0] = new JniArgumentValue (enumClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) enumClass).Handle);
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				// Holds enumClass alive across the native calls, as with the Parcel constructor.
				global::System.GC.KeepAlive (enumClass);
			}
		}
		/// <summary>
		/// Method-based counterpart of the field property IsInEditMode: the getter calls
		/// isInEditMode() and the setter calls setInEditMode(boolean), so Java-side logic around
		/// the flag runs.
		/// </summary>
		public unsafe bool InEditMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='isInEditMode' and count(parameter)=0]"
			[Register ("isInEditMode", "()Z", "")]
			get {
				try {

					// Nonvirtual call: the AbsLayerSettings implementation of isInEditMode runs
					// even when the Java object is a subclass that overrides it. The setter below
					// dispatches virtually.
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isInEditMode.()Z", this, null);
					return __ret;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='setInEditMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setInEditMode", "(Z)V", "GetSetInEditMode_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Virtual call, so a Java subclass's setInEditMode override is the one that
					// runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setInEditMode.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for isSingleton, created on first request by GetIsSingletonHandler and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_isSingleton;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static bool n_IsSingleton (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference Java passed belongs to the calling JNI
			// frame, so the wrapper lookup must neither own nor delete it.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed subclass's implementation of the abstract IsSingleton.
			return __this.IsSingleton;
		}

		/// <summary>
		/// This is the handler named in IsSingleton's Register attribute. The runtime calls it when
		/// registering native methods for a managed subclass. JNINativeWrapper.CreateDelegate wraps
		/// n_IsSingleton so that a managed exception is raised in Java instead of crossing the
		/// native boundary.
		/// </summary>
		static Delegate GetIsSingletonHandler ()
		{
			if (cb_isSingleton == null)
				cb_isSingleton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSingleton);
			return cb_isSingleton;
		}

		/// <summary>
		/// Every managed subclass must implement this. Java reaches that implementation through
		/// n_IsSingleton, and a Java instance without a managed subclass is served by
		/// AbsLayerSettingsInvoker.
		/// </summary>
		public abstract bool IsSingleton {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='isSingleton' and count(parameter)=0]"
			[Register ("isSingleton", "()Z", "GetIsSingletonHandler")]
			get;
		}

		/// <summary>
		/// Cached callback delegate for getLayerListSettings, filled on first request.
		/// </summary>
		static Delegate cb_getLayerListSettings;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static IntPtr n_GetLayerListSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to own; the managed
			// wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.LayerListSettings);
		}

		static Delegate GetGetLayerListSettingsHandler ()
		{
			if (cb_getLayerListSettings == null)
				cb_getLayerListSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayerListSettings);
			return cb_getLayerListSettings;
		}

		/// <summary>
		/// Virtual: when a managed subclass overrides this, Java calls to getLayerListSettings land
		/// in that override via n_GetLayerListSettings; otherwise the Java method runs.
		/// </summary>
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings LayerListSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='getLayerListSettings' and count(parameter)=0]"
			[Register ("getLayerListSettings", "()Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetGetLayerListSettingsHandler")]
			get {
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLayerListSettings.()Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", this, null);
					// The call returns a new local reference; TransferLocalRef hands it to the
					// wrapper lookup, which releases it and reuses an already registered managed
					// wrapper for the same Java object when one exists.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getLayerToolId.
		/// </summary>
		static Delegate cb_getLayerToolId;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static IntPtr n_GetLayerToolId (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string into a new Java string local reference, which the Java
			// caller receives.
			return JNIEnv.NewString (__this.LayerToolId);
		}

		static Delegate GetGetLayerToolIdHandler ()
		{
			if (cb_getLayerToolId == null)
				cb_getLayerToolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayerToolId);
			return cb_getLayerToolId;
		}

		/// <summary>
		/// Abstract: managed subclasses supply the tool id; Java instances without a managed
		/// subclass get it from the invoker's Java call.
		/// </summary>
		public abstract string LayerToolId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='getLayerToolId' and count(parameter)=0]"
			[Register ("getLayerToolId", "()Ljava/lang/String;", "GetGetLayerToolIdHandler")]
			get;
		}

		/// <summary>
		/// Cached callback delegate for getScaleDownFactor.
		/// </summary>
		static Delegate cb_getScaleDownFactor;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static float n_GetScaleDownFactor (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A float crosses JNI by value, so unlike the object-returning callbacks there is no
			// reference to create or release.
			return __this.ScaleDownFactor;
		}

		static Delegate GetGetScaleDownFactorHandler ()
		{
			if (cb_getScaleDownFactor == null)
				cb_getScaleDownFactor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScaleDownFactor);
			return cb_getScaleDownFactor;
		}

		public virtual unsafe float ScaleDownFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='getScaleDownFactor' and count(parameter)=0]"
			[Register ("getScaleDownFactor", "()F", "GetGetScaleDownFactorHandler")]
			get {
				try {

					// Primitive result read directly from the call; no local reference is
					// involved.
					float __ret = _members.InstanceMethods.InvokeVirtualSingleMethod ("getScaleDownFactor.()F", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for bringToFront.
		/// </summary>
		static Delegate cb_bringToFront;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		static void n_BringToFront (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override, if any, when Java calls bringToFront on this object.
			__this.BringToFront ();
		}

		static Delegate GetBringToFrontHandler ()
		{
			if (cb_bringToFront == null)
				cb_bringToFront = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_BringToFront);
			return cb_bringToFront;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='bringToFront' and count(parameter)=0]"
		[Register ("bringToFront", "()V", "GetBringToFrontHandler")]
		public virtual unsafe void BringToFront ()
		{
			try {

				// Virtual dispatch; when invoked on a managed subclass whose override calls base,
				// the peer-member table routes this to the Java implementation instead of looping
				// back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("bringToFront.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for callPreviewDirty.
		/// </summary>
		static Delegate cb_callPreviewDirty;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		static void n_CallPreviewDirty (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's callPreviewDirty call to the managed virtual method.
			__this.CallPreviewDirty ();
		}

		static Delegate GetCallPreviewDirtyHandler ()
		{
			if (cb_callPreviewDirty == null)
				cb_callPreviewDirty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CallPreviewDirty);
			return cb_callPreviewDirty;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='callPreviewDirty' and count(parameter)=0]"
		[Register ("callPreviewDirty", "()V", "GetCallPreviewDirtyHandler")]
		public virtual unsafe void CallPreviewDirty ()
		{
			try {

				// Calls the Java callPreviewDirty with no arguments and no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callPreviewDirty.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for crossBind; its handler follows.
		/// </summary>
		static Delegate cb_crossBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_;
#pragma warning disable 0169
		static Delegate GetCrossBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_Handler ()
		{
			if (cb_crossBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ == null)
				cb_crossBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CrossBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_);
			return cb_crossBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static void n_CrossBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settingsHolderInterface)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both references come from the Java frame, so each wrapper is looked up without
			// taking ownership; the argument is wrapped as the interface type.
			global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface settingsHolderInterface = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface> (native_settingsHolderInterface, JniHandleOwnership.DoNotTransfer);
			// Reaches the protected managed override of CrossBind.
			__this.CrossBind (settingsHolderInterface);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='crossBind' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.SettingsHolderInterface']]"
		[Register ("crossBind", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", "GetCrossBind_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_Handler")]
		protected virtual unsafe void CrossBind (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface settingsHolderInterface)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null settingsHolderInterface is passed to Java as a JNI null.
				__args [0] = new JniArgumentValue (settingsHolderInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) settingsHolderInterface).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("crossBind.(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", this, __args);
			} finally {
				// Keeps the argument's wrapper reachable until the JNI call has returned.
				global::System.GC.KeepAlive (settingsHolderInterface);
			}
		}

		/// <summary>
		/// Cached callback delegate for excludeInParcel.
		/// </summary>
		static Delegate cb_excludeInParcel;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		static bool n_ExcludeInParcel (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's bool result goes back to Java as a JNI boolean.
			return __this.ExcludeInParcel ();
		}

		static Delegate GetExcludeInParcelHandler ()
		{
			if (cb_excludeInParcel == null)
				cb_excludeInParcel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ExcludeInParcel);
			return cb_excludeInParcel;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='excludeInParcel' and count(parameter)=0]"
		[Register ("excludeInParcel", "()Z", "GetExcludeInParcelHandler")]
		public virtual unsafe bool ExcludeInParcel ()
		{
			try {

				// Virtual boolean call; a Java subclass override decides the result.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("excludeInParcel.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for internalSetInEditMode.
		/// </summary>
		static Delegate cb_internalSetInEditMode_ZZ;
#pragma warning disable 0169
		static Delegate GetInternalSetInEditMode_ZZHandler ()
		{
			if (cb_internalSetInEditMode_ZZ == null)
				cb_internalSetInEditMode_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_InternalSetInEditMode_ZZ);
			return cb_internalSetInEditMode_ZZ;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static void n_InternalSetInEditMode_ZZ (IntPtr jnienv, IntPtr native__this, bool isInEditMode, bool doSelect)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes both flags to the managed override in the same order Java sent them.
			__this.InternalSetInEditMode (isInEditMode, doSelect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='internalSetInEditMode' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("internalSetInEditMode", "(ZZ)V", "GetInternalSetInEditMode_ZZHandler")]
		protected virtual unsafe void InternalSetInEditMode (bool isInEditMode, bool doSelect)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isInEditMode);
				// The arguments must stay in the order isInEditMode then doSelect to match the
				// (ZZ)V signature; swapping them would silently swap their meaning in Java.
				__args [1] = new JniArgumentValue (doSelect);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("internalSetInEditMode.(ZZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for layerCanvasMode.
		/// </summary>
		static Delegate cb_layerCanvasMode;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static IntPtr n_LayerCanvasMode (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Integer wrapper returned by the managed override is handed to Java as a new
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.LayerCanvasMode ());
		}

		static Delegate GetLayerCanvasModeHandler ()
		{
			if (cb_layerCanvasMode == null)
				cb_layerCanvasMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LayerCanvasMode);
			return cb_layerCanvasMode;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='layerCanvasMode' and count(parameter)=0]"
		[Register ("layerCanvasMode", "()Ljava/lang/Integer;", "GetLayerCanvasModeHandler")]
		public virtual unsafe global::Java.Lang.Integer LayerCanvasMode ()
		{
			try {

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("layerCanvasMode.()Ljava/lang/Integer;", this, null);
				// The result is an object reference rather than an int, so a Java null comes back
				// as a null managed value instead of a number.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onAttached.
		/// </summary>
		static Delegate cb_onAttached;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static void n_OnAttached (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's onAttached call to the protected managed override.
			__this.OnAttached ();
		}

		static Delegate GetOnAttachedHandler ()
		{
			if (cb_onAttached == null)
				cb_onAttached = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAttached);
			return cb_onAttached;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='onAttached' and count(parameter)=0]"
		[Register ("onAttached", "()V", "GetOnAttachedHandler")]
		protected virtual unsafe void OnAttached ()
		{
			try {

				// Calls the Java onAttached virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAttached.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for onDetached.
		/// </summary>
		static Delegate cb_onDetached;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static void n_OnDetached (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's onDetached call to the protected managed override.
			__this.OnDetached ();
		}

		static Delegate GetOnDetachedHandler ()
		{
			if (cb_onDetached == null)
				cb_onDetached = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDetached);
			return cb_onDetached;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='onDetached' and count(parameter)=0]"
		[Register ("onDetached", "()V", "GetOnDetachedHandler")]
		protected virtual unsafe void OnDetached ()
		{
			try {

				// Calls the Java onDetached virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDetached.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for resetLayer.
		/// </summary>
		static Delegate cb_resetLayer;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "jnienv needs to be of type IntPtr.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "native__this is a generated parameter, signaling to the generator that this method is a constructor.")]
		static void n_ResetLayer (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's resetLayer call to the protected managed override.
			__this.ResetLayer ();
		}

		static Delegate GetResetLayerHandler ()
		{
			if (cb_resetLayer == null)
				cb_resetLayer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetLayer);
			return cb_resetLayer;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='resetLayer' and count(parameter)=0]"
		[Register ("resetLayer", "()V", "GetResetLayerHandler")]
		protected virtual unsafe void ResetLayer ()
		{
			try {

				// Calls the Java resetLayer virtually.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resetLayer.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Peer-member table used by every call and field access in this class. It ties the JNI
		/// class name to AbsLayerSettings and looks up field and method IDs from strings such as
		/// "isInEditMode.Z" or "bringToFront.()V". A name or signature that does not match the Java
		/// class fails at call time, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/AbsLayerSettings", typeof (AbsLayerSettings));
	}

	/// <summary>
	/// Concrete type the runtime creates when a Java AbsLayerSettings object with no managed
	/// subclass must be wrapped, since the abstract class cannot be instantiated. It registers the
	/// same Java class name, and DoNotGenerateAcw prevents a separate Java counterpart from being
	/// produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/AbsLayerSettings", DoNotGenerateAcw=true)]
	internal class AbsLayerSettingsInvoker : AbsLayerSettings {

		/// <summary>
		/// Only adopts an existing Java handle; the invoker never creates Java objects itself.
		/// </summary>
		public AbsLayerSettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// A separate table keyed to the invoker type, so JniPeerMembers and ThresholdType report
		/// the invoker and its calls are not treated as coming from a managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/AbsLayerSettings", typeof (AbsLayerSettingsInvoker));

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

		public override unsafe bool IsSingleton {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='isSingleton' and count(parameter)=0]"
			[Register ("isSingleton", "()Z", "GetIsSingletonHandler")]
			get {
				try {

					// InvokeAbstractBooleanMethod always dispatches virtually, so the concrete
					// Java class's isSingleton supplies the answer.
					bool __ret = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isSingleton.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		public override unsafe string LayerToolId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='AbsLayerSettings']/method[@name='getLayerToolId' and count(parameter)=0]"
			[Register ("getLayerToolId", "()Ljava/lang/String;", "GetGetLayerToolIdHandler")]
			get {
				try {

					// Virtual call to the concrete Java getLayerToolId, returning a Java string
					// local reference.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getLayerToolId.()Ljava/lang/String;", this, null);
					// Converts the Java string to a managed string; TransferLocalRef releases the
					// local reference afterwards.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
