/*
 * Exposes a Java state-handler class to managed code over JNI. Each member packs its arguments
 * into JNI values and calls a Java constructor, field or method named by a name-plus-signature key
 * in the shared _members table. Any returned reference is wrapped as a managed peer that takes
 * ownership of it. Strings become JNI local references that are deleted once the call returns, and
 * managed arguments are kept alive with GC.KeepAlive until Java is done with their handles. The
 * nested ITestCallbackInvoker carries callback calls both ways, and StateHandlerNotFoundException
 * wraps a Java exception class with the same creation sequence as the outer class.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager {
	/// <summary>
	/// <para>With the state handler it is possible to get access to <see cref="!:StateObservable" /> instances. These instances can be requested by their constant ids. Like <see cref="!:ImageSource.OWNER_NAME" /> the instance of <see cref="!:ImageSource" />. When a <see cref="!:StateObservable" /> instance is requested the first time, it will be created. So all operations that can be done on a <see cref="!:StateObservable" /> instance like recording and reverting steps are saved inside this instance. When reverting a lot of <see cref="!:StateObservable" /> instances, it can happen that a <see cref="!:StateObservable" /> instance will destruct itself when there are remaining no reverts for that <see cref="!:StateObservable" /> instance. A <see cref="!:StateObservable" /> instance will be recreated then, when it is requested the next time. The destruction operation is optimization to safe memory.</para><para /></summary>
	/// <java-name>ly/elbero/android/pesdk/backend/model/state/manager/StateHandler</java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandler", DoNotGenerateAcw=true)]
	public sealed class StateHandler : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface {
		/// <summary>
		/// <para>A callback to listen on every <see cref="!:StateObservable" /> state change. The callback will stop working when the state handler get destroyed by the GC. You need to make sure that the Callback object is held in memory as long as you need it.</para><para />
		/// </summary>
		/// <java-name>ly/elbero/android/pesdk/backend/model/state/manager/StateHandler$TestCallback</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandler$TestCallback", DoNotGenerateAcw=true)]
		internal class ITestCallbackInvoker : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler.ITestCallback {

			/// <summary>
			/// Global reference to the Java class of the wrapped callback object. It is taken in
			/// the constructor, used by OnStateChanged for its method lookup, and released in
			/// Dispose, so it stays valid for the whole life of the wrapper.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the Java TestCallback interface type, read from the member table; Validate
			/// checks every incoming handle against it before a wrapper is built.
			/// </summary>
			static nint java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the runtime the member table bound to the TestCallback type, so lookups made
			/// through this peer resolve against that Java interface.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the per-instance class_ref as the threshold class, so it is the wrapped
			/// object's own Java class; the outer StateHandler instead reports the fixed peer type
			/// from its member table.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The managed threshold type is the type registered with the member table, which is
			/// this invoker class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a raw JNI handle as an ITestCallback; the transfer flag decides whether the
			/// resulting wrapper takes over the handle's reference or leaves it with the caller.
			/// </summary>
			public static global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler.ITestCallback GetObject (System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler.ITestCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument to the base constructor, before the handle is stored. A Java
			/// object that does not implement TestCallback therefore fails here with
			/// InvalidCastException, and no wrapper is created whose method calls would fail later.
			/// The message names both the object's actual Java class and the expected interface.
			/// </summary>
			static nint Validate (nint handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "ly.elbero.android.pesdk.backend.model.state.manager.StateHandler.TestCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference only when one is held and then zeroes the field,
			/// so a repeated Dispose skips DeleteGlobalRef. The class reference is released before
			/// the base class disposes the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != System.IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = System.IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate has already accepted the handle by the time this body runs.
			/// </summary>
			public ITestCallbackInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is tied to the current JNI frame.
				// It is promoted to a global reference so it outlives this call, and the local
				// copy is deleted right away to free its slot.
				IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Kept in a static field so that one delegate serves the whole process. The static
			/// field also keeps the delegate reachable for as long as Java may call through it.
			/// </summary>
			static Delegate cb_onStateChanged_Ljava_lang_String_;
			/// <summary>
			/// Builds the delegate on the first request and returns the cached one afterwards. The
			/// registration string on ITestCallback.OnStateChanged names this method as the way to
			/// obtain the entry point for Java's onStateChanged.
			/// </summary>
			static Delegate GetOnStateChanged_Ljava_lang_String_Handler ()
			{
				if (cb_onStateChanged_Ljava_lang_String_ == null)
					cb_onStateChanged_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStateChanged_Ljava_lang_String_);
				return cb_onStateChanged_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point Java reaches when it calls onStateChanged on an object backed by a
			/// managed ITestCallback implementation. It finds the managed peer for native__this,
			/// converts the Java string argument to a managed string and forwards it. DoNotTransfer
			/// is used for both because these references belong to the calling JNI frame and must
			/// not be freed here.
			/// </summary>
			static void n_OnStateChanged_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler.ITestCallback __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler.ITestCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnStateChanged (p0);
			}

			/// <summary>
			/// Method ID cached per wrapper instance. It stays zero until the first OnStateChanged
			/// call, which looks it up once.
			/// </summary>
			IntPtr id_onStateChanged_Ljava_lang_String_;
			/// <summary>
			/// Managed-to-Java direction: calling this on a wrapper invokes the Java object's
			/// onStateChanged with a JNI signature of one String argument and a void result.
			/// </summary>
			public unsafe void OnStateChanged (string p0)
			{
				// The lookup uses class_ref, the object's concrete class, and the ID is reused on
				// every later call through this wrapper.
				if (id_onStateChanged_Ljava_lang_String_ == IntPtr.Zero)
					id_onStateChanged_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onStateChanged", "(Ljava/lang/String;)V");
				// The managed string becomes a new JNI local reference that has to be freed after
				// the call. With p0 set to "crop", a Java String is created, stored as the only
				// element of a one-slot stack array and passed to CallVoidMethod, and its local
				// reference is then deleted.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual call on the wrapped object's handle, so the Java object's own
				// implementation of onStateChanged runs.
				JNIEnv.CallVoidMethod  (Handle, id_onStateChanged_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			/// <summary>
			/// Member table for the TestCallback interface type; java_class_ref, JniPeerMembers and
			/// ThresholdType all read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandler$TestCallback", typeof (ITestCallbackInvoker));
		}
		/// <summary>
		/// Tells the runtime to use ITestCallbackInvoker whenever a Java TestCallback reaches
		/// managed code and has no managed peer of its own. The type is named by its nested path.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandler$TestCallback", "", "CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler/ITestCallbackInvoker")]
		public interface ITestCallback : global::Android.Runtime.IJavaObject, System.IDisposable, IJavaPeerable {

			/// <summary>
			/// The third string names the handler getter and the type that declares it. When a
			/// managed class implements this interface, the runtime uses it to bind Java's
			/// onStateChanged to n_OnStateChanged.
			/// </summary>
			[global::Android.Runtime.Register ("onStateChanged", "(Ljava/lang/String;)V", "GetOnStateChanged_Ljava_lang_String_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler/ITestCallbackInvoker, xamarin.cyravik.android.sdk.core")]
			void OnStateChanged (string p0);
		}

		/// <summary>
		/// Member table for the outer Java class. Every constructor, field accessor and method
		/// below looks up its JNI member through it with a key of the form name.signature, for
		/// example "hasChanges.()Z".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandler", typeof (StateHandler));

		/// <summary>
		/// Handle of the StateHandler Java class, read from the member table rather than stored in
		/// a field.
		/// </summary>
		static internal IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class is the fixed StateHandler peer type from the member table, unlike
		/// the invoker, which uses a per-instance class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java StateHandler reaches managed code without an existing
		/// wrapper. The transfer flag tells the base class whether it takes over javaReference.
		/// </summary>
		internal StateHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>nativeEventsProcessor</java-name>
		[global::Android.Runtime.Register ("nativeEventsProcessor")]
		CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventHandlerInterface NativeEventsProcessor {
			// Reads the Java instance field nativeEventsProcessor on each access. The returned
			// local reference is handed to the wrapper with TransferLocalRef, so the wrapper owns
			// and frees it. The property has no access modifier and is therefore private to this
			// class.
			get {
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventHandlerInterface> (_members.InstanceFields.GetObjectValue ("nativeEventsProcessor.Lly/elbero/android/pesdk/backend/model/state/manager/EventHandlerInterface;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a local reference only for the duration of SetValue. The Java
				// field holds its own reference to the object once it is set, so deleting the
				// local one in finally, even when SetValue throws, leaves the field intact.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("nativeEventsProcessor.Lly/elbero/android/pesdk/backend/model/state/manager/EventHandlerInterface;", this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/constructor[@name='StateHandler' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe StateHandler (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction sequence shared by all three constructors. If Handle is already set
			// when the body runs, the Java object exists and nothing is created. Otherwise
			// StartCreateInstance produces the new object's reference, SetHandle binds and takes
			// over that reference, and FinishCreateInstance completes construction with the same
			// argument array.
			const string __id = "(Landroid/content/Context;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference. GC.KeepAlive in the
				// finally block keeps the managed context reachable until construction returns, so
				// its handle stays valid while Java uses it.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/constructor[@name='StateHandler' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='ly.elbero.android.TALSAREXProduct'] and parameter[3][@type='ly.elbero.android.pesdk.backend.model.state.manager.SettingsList']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lly/elbero/android/TALSAREXProduct;Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)V", "")]
		public unsafe StateHandler (global::Android.Content.Context context, global::CyraVik.Android.TALSAREXProduct product, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList settingsList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same sequence as the one-argument constructor, with the product and settingsList
			// arguments in the order given by the signature key; each null argument is passed as a
			// Java null.
			const string __id = "(Landroid/content/Context;Lly/elbero/android/TALSAREXProduct;Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				// settingsList is read through its Handle without the Java.Lang.Object cast used
				// for the other two arguments.
				__args [2] = new JniArgumentValue ((settingsList == null) ? IntPtr.Zero : settingsList.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Each of the three arguments is kept alive separately, because any one of them
				// could otherwise become collectable once its handle has been copied into the
				// argument array.
				GC.KeepAlive (context);
				GC.KeepAlive (product);
				GC.KeepAlive (settingsList);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/constructor[@name='StateHandler' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='ly.elbero.android.pesdk.backend.model.state.manager.SettingsList']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)V", "")]
		public unsafe StateHandler (global::Android.Content.Context context, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList settingsList) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Two-argument form of the same creation sequence, taking a context and a settings
			// list but no product.
			const string __id = "(Landroid/content/Context;Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;)V";
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((settingsList == null) ? IntPtr.Zero : settingsList.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java constructor has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (settingsList);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/field[@name='InTestMode']"
		[Register ("InTestMode")]
		public static bool InTestMode {
			get {
				// InTestMode maps a static Java boolean field; the key ends in Z, the JNI type
				// code for boolean. Every read goes to the Java field and nothing is cached on the
				// managed side, so a change made from Java shows up on the next read.
				const string __id = "InTestMode.Z";
			try {
				var __rm = _members.StaticFields.GetBooleanValue (__id);
				return __rm;
			} finally {
			}
		}

				set {
					// Writes straight into the same static Java field, so the one value is shared
					// by every StateHandler instance in the process.
					const string __id = "InTestMode.Z";
			try {
				_members.StaticFields.SetValue (__id, value);
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='getContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				// Calls Java getContext on every read using a virtual call, so an override of
				// getContext on the Java object is the one that runs. The returned reference is
				// wrapped with TransferLocalRef.
				const string __id = "getContext.()Landroid/content/Context;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='hasChanges' and count(parameter)=0]"
		public unsafe bool HasChanges {
			[Register ("hasChanges", "()Z", "")]
			get {
				// Each read is a separate JNI call with no managed cache, so reading the property
				// twice in a row crosses into Java twice.
				const string __id = "hasChanges.()Z";
			try {
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='getId' and count(parameter)=0]"
		public unsafe int Id {
			[Register ("getId", "()I", "")]
			get {
				// Each read calls Java getId with no arguments and returns its int unchanged.
				const string __id = "getId.()I";
			try {
				int __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='getProduct' and count(parameter)=0]"
		public unsafe global::CyraVik.Android.TALSAREXProduct Product {
			[Register ("getProduct", "()Lly/elbero/android/TALSAREXProduct;", "")]
			get {
				// Each read calls Java getProduct and wraps the returned reference as a product
				// peer that owns it.
				const string __id = "getProduct.()Lly/elbero/android/TALSAREXProduct;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='createLayerSettingsModel' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;? extends LayerClass&gt;'] and parameter[2][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("createLayerSettingsModel", "(Ljava/lang/Class;[Ljava/lang/Object;)Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"LayerClass extends ly.elbero.android.pesdk.backend.model.state.AbsLayerSettings"})]
		public unsafe global::Java.Lang.Object CreateLayerSettingsModel (global::Java.Lang.Class stateClass, params global::Java.Lang.Object[] attributes)
		{
			// The params array is copied into a new Java Object array before the call, so
			// CreateLayerSettingsModel(cls, a, b) hands Java a two-element array holding a and b.
			// When attributes is not null, the finally block copies the Java array back into
			// attributes, which makes any elements Java replaced visible to the caller, and then
			// deletes the local array reference. The result is a plain Java.Lang.Object, because
			// the Java return type is generic.
			const string __id = "createLayerSettingsModel.(Ljava/lang/Class;[Ljava/lang/Object;)Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;";
			IntPtr native_attributes = JNIEnv.NewArray (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				__args [1] = new JniArgumentValue (native_attributes);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (attributes != null) {
					JNIEnv.CopyArray (native_attributes, attributes);
					JNIEnv.DeleteLocalRef (native_attributes);
				}
				GC.KeepAlive (stateClass);
				GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='createSettingsListDump' and count(parameter)=0]"
		[Register ("createSettingsListDump", "()Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList CreateSettingsListDump ()
		{
			// Takes no arguments, so null is passed as the argument array. The returned
			// SettingsList reference is owned by the new wrapper.
			const string __id = "createSettingsListDump.()Lly/elbero/android/pesdk/backend/model/state/manager/SettingsList;";
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='dispatchEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("dispatchEvent", "(Ljava/lang/String;Z)V", "")]
		public unsafe void DispatchEvent (string e, bool isRevert)
		{
			// The event name is passed as a new Java String and isRevert as a JNI boolean. The
			// string's local reference is released in finally whether or not the Java call throws.
			const string __id = "dispatchEvent.(Ljava/lang/String;Z)V";
			IntPtr native_e = JNIEnv.NewString (e);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_e);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='findById' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("findById", "(I)Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler FindById (int handlerId)
		{
			// Static lookup through StaticMethods, so it needs no instance. The int is passed by
			// value and the returned handler reference is wrapped as a StateHandler peer.
			const string __id = "findById.(I)Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (handlerId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='findInViewContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("findInViewContext", "(Landroid/content/Context;)Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler FindInViewContext (global::Android.Content.Context context)
		{
			// Static lookup keyed by an Android context. A null context is passed as a Java null,
			// and the context is kept alive until the call returns.
			const string __id = "findInViewContext.(Landroid/content/Context;)Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='freezeStates' and count(parameter)=0]"
		[global::Android.Runtime.Register ("freezeStates", "()V", "")]
		public unsafe void FreezeStates ()
		{
			// Argument-less virtual call to Java freezeStates; null stands for the empty argument
			// array.
			const string __id = "freezeStates.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends StateClass&gt;']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"StateClass extends ly.elbero.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		public unsafe global::Java.Lang.Object Get (global::Java.Lang.Class stateClass)
		{
			// The Java generic bound, a StateObservable subtype, is recorded only in the attribute
			// and is not checked by C#, so any Java.Lang.Class compiles here. The result comes
			// back as Java.Lang.Object and has to be converted to the concrete wrapper type before
			// type-specific members can be used.
			const string __id = "get.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (stateClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='getFrozenStateModel' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends StateClass&gt;']]"
		[global::Android.Runtime.Register ("getFrozenStateModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"StateClass extends ly.elbero.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		public unsafe global::Java.Lang.Object GetFrozenStateModel (global::Java.Lang.Class stateClass)
		{
			// Same shape as Get: a Class argument kept alive for the call, a virtual call on the
			// Java object, and an untyped Java.Lang.Object result that owns the returned
			// reference.
			const string __id = "getFrozenStateModel.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (stateClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='getSettingsModel' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends StateClass&gt;']]"
		[global::Android.Runtime.Register ("getSettingsModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/Settings;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"StateClass extends ly.elbero.android.pesdk.backend.model.state.manager.Settings<?>"})]
		public unsafe global::Java.Lang.Object GetSettingsModel (global::Java.Lang.Class stateClass)
		{
			// Same marshalling as Get, but the Java generic bound here is a Settings subtype
			// rather than a StateObservable subtype.
			const string __id = "getSettingsModel.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/Settings;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (stateClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='getStateModel' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends StateClass&gt;']]"
		[global::Android.Runtime.Register ("getStateModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"StateClass extends ly.elbero.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		public unsafe global::Java.Lang.Object GetStateModel (global::Java.Lang.Class stateClass)
		{
			// Class-keyed overload; it marshals and returns like Get.
			const string __id = "getStateModel.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (stateClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='getStateModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getStateModel", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable GetStateModel (string stateClass)
		{
			// String-keyed overload. Unlike the Class-keyed overloads, its result is typed as
			// StateObservable because this Java overload has no type parameter. The string's local
			// reference is deleted in finally.
			const string __id = "getStateModel.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;";
			IntPtr native_stateClass = JNIEnv.NewString (stateClass);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stateClass);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stateClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='getStateModel' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Class&lt;? extends T&gt;']]"
		[global::Android.Runtime.Register ("getStateModel", "(Ljava/lang/String;Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends ly.elbero.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		public unsafe global::Java.Lang.Object GetStateModel (string stateClass, global::Java.Lang.Class extendingClass)
		{
			// Combines a string key with a Class; one finally block both deletes the string's
			// local reference and keeps the Class alive.
			const string __id = "getStateModel.(Ljava/lang/String;Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;";
			IntPtr native_stateClass = JNIEnv.NewString (stateClass);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stateClass);
				__args [1] = new JniArgumentValue ((extendingClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) extendingClass).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_stateClass);
				GC.KeepAlive (extendingClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='hasFeature' and count(parameter)=1 and parameter[1][@type='ly.elbero.android.Feature']]"
		[global::Android.Runtime.Register ("hasFeature", "(Lly/elbero/android/Feature;)Z", "")]
		public unsafe bool HasFeature (global::CyraVik.Android.Feature feature)
		{
			// Unlike the other instance calls, this uses a nonvirtual invocation, so the
			// StateHandler class's own hasFeature runs rather than any override on the object's
			// runtime class.
			const string __id = "hasFeature.(Lly/elbero/android/Feature;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (feature);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='hasModelNonDefaultValues' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends StateClass&gt;']]"
		[global::Android.Runtime.Register ("hasModelNonDefaultValues", "(Ljava/lang/Class;)Z", "")]
		public unsafe bool HasModelNonDefaultValues (global::Java.Lang.Class stateClass)
		{
			// Class-keyed form: the Class handle is passed directly and kept alive until the
			// boolean result returns.
			const string __id = "hasModelNonDefaultValues.(Ljava/lang/Class;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (stateClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='hasModelNonDefaultValues' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hasModelNonDefaultValues", "(Ljava/lang/String;)Z", "")]
		public unsafe bool HasModelNonDefaultValues (string stateClass)
		{
			// String-keyed form: the key becomes a Java String for the duration of the call and is
			// freed in finally.
			const string __id = "hasModelNonDefaultValues.(Ljava/lang/String;)Z";
			IntPtr native_stateClass = JNIEnv.NewString (stateClass);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stateClass);
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_stateClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='lowClassCheckIn' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;? extends T&gt;'] and parameter[2][@type='java.lang.Class&lt;? extends T&gt;']]"
		[global::Android.Runtime.Register ("lowClassCheckIn", "(Ljava/lang/Class;Ljava/lang/Class;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends ly.elbero.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		public static unsafe void LowClassCheckIn (global::Java.Lang.Class from, global::Java.Lang.Class to)
		{
			// Static call that passes two Class objects in the order from, to. A null for either
			// one is passed as a Java null, and both are kept alive until Java returns.
			const string __id = "lowClassCheckIn.(Ljava/lang/Class;Ljava/lang/Class;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((from == null) ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue ((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (from);
				GC.KeepAlive (to);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='onStateChangeEvent' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.state.manager.StateObservable'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("onStateChangeEvent", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;Ljava/lang/String;)V", "")]
		public unsafe void OnStateChangeEvent (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable settings, string e)
		{
			// Passes a StateObservable and an event string. The string's local reference is
			// deleted and the observable is kept alive in the same finally block.
			const string __id = "onStateChangeEvent.(Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;Ljava/lang/String;)V";
			IntPtr native_e = JNIEnv.NewString (e);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				__args [1] = new JniArgumentValue (native_e);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_e);
				GC.KeepAlive (settings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='registerSettingsEventListener' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("registerSettingsEventListener", "(Ljava/lang/Object;)V", "")]
		public unsafe void RegisterSettingsEventListener (global::Java.Lang.Object @object)
		{
			// The listener can be any Java object. GC.KeepAlive covers only the duration of this
			// call and does nothing to keep the listener's managed wrapper reachable afterwards.
			const string __id = "registerSettingsEventListener.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='replaceStateClass' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;? extends T&gt;'] and parameter[2][@type='java.lang.Class&lt;? extends T&gt;']]"
		[global::Android.Runtime.Register ("replaceStateClass", "(Ljava/lang/Class;Ljava/lang/Class;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends ly.elbero.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		public static unsafe void ReplaceStateClass (global::Java.Lang.Class from, global::Java.Lang.Class to)
		{
			// Static two-class form; it marshals exactly like LowClassCheckIn but calls Java
			// replaceStateClass.
			const string __id = "replaceStateClass.(Ljava/lang/Class;Ljava/lang/Class;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((from == null) ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue ((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (from);
				GC.KeepAlive (to);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='replaceStateClass' and count(parameter)=3 and parameter[1][@type='ly.elbero.android.TALSAREXProduct'] and parameter[2][@type='java.lang.Class&lt;? extends T&gt;'] and parameter[3][@type='java.lang.Class&lt;? extends T&gt;']]"
		[global::Android.Runtime.Register ("replaceStateClass", "(Lly/elbero/android/TALSAREXProduct;Ljava/lang/Class;Ljava/lang/Class;)V", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends ly.elbero.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		public static unsafe void ReplaceStateClass (global::CyraVik.Android.TALSAREXProduct product, global::Java.Lang.Class from, global::Java.Lang.Class to)
		{
			// Static form that also takes a product ahead of the two classes. All three are kept
			// alive, and null for any of them is passed as a Java null.
			const string __id = "replaceStateClass.(Lly/elbero/android/TALSAREXProduct;Ljava/lang/Class;Ljava/lang/Class;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [1] = new JniArgumentValue ((from == null) ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [2] = new JniArgumentValue ((to == null) ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (product);
				GC.KeepAlive (from);
				GC.KeepAlive (to);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='setTestCallback' and count(parameter)=1 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.state.manager.StateHandler.TestCallback']]"
		[global::Android.Runtime.Register ("setTestCallback", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler$TestCallback;)V", "")]
		public unsafe void SetTestCallback (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler.ITestCallback testCallback)
		{
			// Hands Java the callback's peer handle. When the callback is a managed ITestCallback
			// implementation, later onStateChanged calls from Java arrive through n_OnStateChanged
			// in the invoker.
			const string __id = "setTestCallback.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler$TestCallback;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((testCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) testCallback).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (testCallback);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='translateClass' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.TALSAREXProduct'] and parameter[2][@type='java.lang.Class&lt;? extends T&gt;']]"
		[global::Android.Runtime.Register ("translateClass", "(Lly/elbero/android/TALSAREXProduct;Ljava/lang/Class;)Ljava/lang/Class;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends ly.elbero.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		unsafe static global::Java.Lang.Class TranslateClass (global::CyraVik.Android.TALSAREXProduct product, global::Java.Lang.Class stateClass)
		{
			// Has no access modifier, so only code inside this class can call it. It calls the
			// Java static translateClass and wraps the returned Class with TransferLocalRef.
			const string __id = "translateClass.(Lly/elbero/android/TALSAREXProduct;Ljava/lang/Class;)Ljava/lang/Class;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
				__args [1] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (product);
				GC.KeepAlive (stateClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='translateToClassKey' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends T&gt;']]"
		[global::Android.Runtime.Register ("translateToClassKey", "(Ljava/lang/Class;)Ljava/lang/Class;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends ly.elbero.android.pesdk.backend.model.state.manager.StateObservable<?>"})]
		unsafe static global::Java.Lang.Class TranslateToClassKey (global::Java.Lang.Class stateClass)
		{
			// Also private to this class; it passes one Class to the Java static
			// translateToClassKey and wraps the Class that comes back.
			const string __id = "translateToClassKey.(Ljava/lang/Class;)Ljava/lang/Class;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((stateClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateClass).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (stateClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='unfreezeStates' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unfreezeStates", "()V", "")]
		public unsafe void UnfreezeStates ()
		{
			// Argument-less virtual call to Java unfreezeStates, marshalled like FreezeStates.
			const string __id = "unfreezeStates.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler']/method[@name='unregisterSettingsEventListener' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("unregisterSettingsEventListener", "(Ljava/lang/Object;)V", "")]
		public unsafe void UnregisterSettingsEventListener (global::Java.Lang.Object @object)
		{
			// Marshals the listener the same way as RegisterSettingsEventListener and calls the
			// Java unregister method.
			const string __id = "unregisterSettingsEventListener.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// <para>In case of a unexpected StateHandler destruction, this exception will be thrown by any method of the destroyed StateHandler. It is because of a lost reference, on the StateHandler, which is required for running a PESDK session. One of the lost references can be on the <see cref="!:SettingsModel" />. When the <see cref="!:SettingsModel" /> is created by the <see cref="!:requestSettingsModel(TalsarexSettingsModel.class, Object...)" /> method call, check for the lost reference with this <see cref="!:SettingsModel.getStateHandler()" /> method call. Check also this <see cref="!:ImageEditorSettingsModel.getStateHandler()" /> method call.</para><para />
		/// </summary>
		/// <java-name>ly/elbero/android/pesdk/backend/model/state/manager/StateHandler$StateHandlerNotFoundException</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandler$StateHandlerNotFoundException", DoNotGenerateAcw=true)]
		public sealed class StateHandlerNotFoundException : global::Java.Lang.Exception {
			/// <summary>
			/// Handle of the Java exception class, read from this type's own member table rather
			/// than the outer class's table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class and type come from this type's own member table, as they do for the
			/// outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime when a Java exception of this class reaches managed code and a
			/// wrapper has to be built around the existing reference.
			/// </summary>
			internal StateHandlerNotFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.model.state.manager']/class[@name='StateHandler.StateHandlerNotFoundException']/constructor[@name='StateHandler.StateHandlerNotFoundException' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe StateHandlerNotFoundException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Parameterless form of the creation sequence: null is passed as the argument
				// array to both creation steps, and nothing is created if Handle is already set.
				const string __id = "()V";
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Member table for the nested exception class, keyed by its Java binary name with the
			/// dollar-sign separator.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandler$StateHandlerNotFoundException", typeof (StateHandlerNotFoundException));
		}
	}
}
