/*
 * Connects managed code to Java objects through JNI, using the Xamarin.Android binding runtime.
 * Three invoker classes each wrap a Java object handle that implements an interface. They check
 * the handle's type before construction, keep a global reference to the object's class, look up
 * method IDs on first use, and forward each interface member through JNIEnv calls. The static n_
 * methods handle the reverse direction: from raw JNI arguments they resolve the managed peer and
 * call its member, and each is wrapped once in a cached delegate. LayerList wraps a Java ArrayList
 * subclass through a shared JniPeerMembers table, and MainThreadEventCallAttribute mirrors a Java
 * annotation.
 */
using System;
using System.Collections;

using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager {
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from producing a Java wrapper class for this invoker,
	/// and Register ties it to the existing Java interface name.
	/// </summary>
	[Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandlerBindable", DoNotGenerateAcw=true)]
	internal class IStateHandlerBindableInvoker : Java.Lang.Object, IStateHandlerBindable {
		/// <summary>
		/// Returns the managed peer already registered for the handle, or builds one. The transfer
		/// argument says whether ownership of the JNI reference passes to the peer.
		/// </summary>
		public static IStateHandlerBindable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose Java class does not
		/// implement the interface throws InvalidCastException before the base object takes
		/// ownership of it. The message names the handle's real class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ly.elbero.android.pesdk.backend.model.state.manager.StateHandlerBindable"));
			return handle;
		}

		/// <summary>
		/// The class reference is zeroed after deletion, so a second Dispose skips DeleteGlobalRef
		/// instead of freeing it twice. The base call then releases the instance handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IStateHandlerBindableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's concrete class, which may be any class
			// implementing the interface. Method IDs are later resolved against that class.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference is valid only in the current JNI frame, so it is promoted to a
			// global one that lasts as long as this invoker. The local one is deleted at once so
			// it does not stay in the local reference table.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	/// <summary>
	/// Refers to the interface type held in _members, not the object's concrete class. Only
	/// Validate uses it, for the instance-of check.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Generated native export wrapper")]
		static Delegate cb_getStateHandler;
		/// <summary>
		/// The delegate is created on first request and reused after that. There is no lock, so
		/// concurrent first calls can each create one, and the last assignment wins.
		/// </summary>
		static Delegate GetGetStateHandlerHandler ()
		{
			if (cb_getStateHandler == null)
				cb_getStateHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStateHandler);
			return cb_getStateHandler;
		}

		/// <summary>
		/// Entry point for a Java-side call. DoNotTransfer leaves ownership of native__this with
		/// the caller. The managed result is returned as a new local JNI handle, which Java then
		/// owns.
		/// </summary>
		static IntPtr n_GetStateHandler (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable __this = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StateHandler);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Generated native export wrapper")]
		static Delegate cb_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		static Delegate GetSetStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		/// <summary>
		/// Resolves both the receiver and the argument without taking ownership of either
		/// reference, then assigns through the managed property setter.
		/// </summary>
		static void n_SetStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable __this = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler p0 = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StateHandler = p0;
		}

		static Delegate cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		static Delegate GetBindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		/// <summary>
		/// Same resolution as the setter callback, but the argument goes to BindStateHandler on the
		/// managed peer.
		/// </summary>
		static void n_BindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable __this = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler p0 = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BindStateHandler (p0);
		}

		/// <summary>
		/// Global reference owned by this instance, created in the constructor and deleted in
		/// Dispose. Zero means it has been released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// One table per type, keyed by the Java interface name. Its peer type supplies
		/// java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandlerBindable", typeof (IStateHandlerBindableInvoker));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The IDs are per-instance fields, so each invoker looks each method up once, on its first
		/// use. Zero means the lookup has not yet been done.
		/// </summary>
		IntPtr id_getStateHandler;
		IntPtr id_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		public unsafe CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler StateHandler {
			get {
				if (id_getStateHandler == IntPtr.Zero)
					id_getStateHandler = JNIEnv.GetMethodID (class_ref, "getStateHandler", "()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;");
				// TransferLocalRef hands the local reference from CallObjectMethod to the peer
				// lookup, which takes over its release. A Java null result comes back as null.
				return Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (JNIEnv.CallObjectMethod  (Handle, id_getStateHandler), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == IntPtr.Zero)
					id_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNIEnv.GetMethodID (class_ref, "setStateHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V");
				// One stack slot holds the single argument. A null managed value is passed as a
				// zero handle, which Java sees as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod  (Handle, id_setStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_, __args);
			}
		}

		IntPtr id_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		/// <summary>
		/// Builds its argument the same way the setter does, and calls the Java bindStateHandler on
		/// the wrapped object.
		/// </summary>
		public unsafe void BindStateHandler (CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler p0)
		{
			if (id_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == IntPtr.Zero)
				id_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = JNIEnv.GetMethodID (class_ref, "bindStateHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_, __args);
		}

	}

	/// <summary>
	/// Same invoker structure as the one above, but the interface exposes only a StateHandler
	/// getter, so there is one callback and one method ID.
	/// </summary>
	[Register ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandlerContext", DoNotGenerateAcw=true)]
	internal class IStateHandlerContextInvoker : Java.Lang.Object, IStateHandlerContext {
		public static IStateHandlerContext GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerContext> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ly.elbero.android.pesdk.backend.model.state.manager.StateHandlerContext"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, as in the other invokers. The constructor then keeps a global
		/// reference to the object's concrete class for later method lookups.
		/// </summary>
		public IStateHandlerContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Generated native export wrapper")]
		static Delegate cb_getStateHandler;
		static Delegate GetGetStateHandlerHandler ()
		{
			if (cb_getStateHandler == null)
				cb_getStateHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStateHandler);
			return cb_getStateHandler;
		}

		/// <summary>
		/// Returns the peer's StateHandler to Java as a new local handle, without taking ownership
		/// of the receiver.
		/// </summary>
		static IntPtr n_GetStateHandler (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerContext __this = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StateHandler);
		}

		IntPtr class_ref;

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/StateHandlerContext", typeof (IStateHandlerContextInvoker));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr id_getStateHandler;
		/// <summary>
		/// Read-only property: it looks up getStateHandler once and converts the returned local
		/// reference into a managed StateHandler.
		/// </summary>
		public unsafe CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler StateHandler {
			get {
				if (id_getStateHandler == IntPtr.Zero)
					id_getStateHandler = JNIEnv.GetMethodID (class_ref, "getStateHandler", "()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;");
				return Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (JNIEnv.CallObjectMethod  (Handle, id_getStateHandler), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// Wraps a Java interface that the casts below treat as a Java annotation. Its members are
	/// annotationType, equals, hashCode and toString.
	/// </summary>
	[Register ("ly/elbero/android/pesdk/backend/model/state/manager/WorkThreadEventCall", DoNotGenerateAcw=true)]
	internal class IWorkThreadEventCallInvoker : Java.Lang.Object, IWorkThreadEventCall {
		public static IWorkThreadEventCall GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCall> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ly.elbero.android.pesdk.backend.model.state.manager.WorkThreadEventCall"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWorkThreadEventCallInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

	static IntPtr java_class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Generated native export wrapper")]
		static Delegate cb_annotationType;
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCall __this = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Generated native export wrapper")]
		static Delegate cb_equals_Ljava_lang_Object_;
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the receiver and the compared object are resolved without taking ownership, and the
		/// managed Equals result is returned to Java as its boolean.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCall __this = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object obj = Java.Lang.Object.GetObject<Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (obj);
			return __ret;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Generated native export wrapper")]
		static Delegate cb_hashCode;
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCall __this = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Casting to IAnnotation selects that interface's hashCode member instead of the one
			// inherited from object.
			return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Generated native export wrapper")]
		static Delegate cb_toString;
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCall __this = Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCall> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string whose local reference goes back
			// to the caller.
			return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
		}

		IntPtr class_ref;

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/WorkThreadEventCall", typeof (IWorkThreadEventCallInvoker));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr id_annotationType;
		/// <summary>
		/// Calls the Java annotationType and wraps the returned Class reference, taking ownership
		/// of the local reference.
		/// </summary>
		public unsafe Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return Java.Lang.Object.GetObject<Java.Lang.Class> (JNIEnv.CallObjectMethod  (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_equals_Ljava_lang_Object_;
		/// <summary>
		/// A null argument becomes a zero handle, so Java receives null. The boolean comes straight
		/// from the Java equals method.
		/// </summary>
		public unsafe bool Equals (Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj == null ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		IntPtr id_hashCode;
		/// <summary>
		/// Declared without override, so this JNI-backed version is reached through the invoker
		/// type or the interface. A call through object or Java.Lang.Object goes to the base
		/// member.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod  (Handle, id_hashCode);
		}

		IntPtr id_toString;
		public unsafe string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString turns the returned Java string into a managed string and takes over
			// release of its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Sealed wrapper for a Java class that extends ArrayList. Every member dispatches through
	/// _members using JNI name and signature strings.
	/// </summary>
	[Register ("ly/elbero/android/pesdk/backend/model/state/manager/LayerList", DoNotGenerateAcw=true)]
	public sealed class LayerList : global::Java.Util.ArrayList {

	/// <summary>
	/// The new modifier hides ArrayList's class_ref, so code inside this type gets LayerList's own
	/// Java class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Unlike the invokers, this takes the class from the static peer table, because the
			// Java class is fixed for this sealed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java LayerList reference already exists and only needs a managed wrapper.
		/// </summary>
		internal LayerList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;)V", "")]
		public unsafe LayerList (CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings layerListSettings)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor received a zero handle, so a nonzero Handle means a Java
			// instance was already attached. In that case no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((layerListSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layerListSettings).Handle);
				// StartCreateInstance returns the new Java reference. SetHandle takes ownership of
				// it before FinishCreateInstance completes construction with the same arguments,
				// so the peer is already linked when that step runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;)V", this, __args);
			} finally {
				// Keeps the argument's managed peer, and with it its handle, reachable until the
				// JNI call has returned.
				global::System.GC.KeepAlive (layerListSettings);
			}
		}

		[global::Android.Runtime.Register ("add", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Z", "")]
		public unsafe bool Add (CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings absLayerSettings)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((absLayerSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) absLayerSettings).Handle);
				// InvokeAbstractBooleanMethod dispatches virtually through the object's Java
				// class. A null argument is passed as Java null.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("add.(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Z", this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (absLayerSettings);
			}
		}

		[global::Android.Runtime.Register ("get", "(I)Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;", "")]
		public unsafe new CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings Get (int index)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("get.(I)Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;", this, __args);
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("iterator", "()Ljava/util/Iterator;", "")]
		public sealed override unsafe global::Java.Util.IIterator Iterator ()
		{
			try {
				// Nonvirtual dispatch runs LayerList's own Java iterator implementation directly.
				// The override is sealed, so no managed subclass can replace it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("iterator.()Ljava/util/Iterator;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("obtainIterator", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object ObtainIterator ()
		{
			try {
				// Returns the Java result as a plain Java.Lang.Object. Callers must convert it to
				// the type they expect.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("obtainIterator.()Ljava/lang/Object;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("size", "()I", "")]
		public override unsafe int Size ()
		{
			try {
				// Virtual dispatch to the Java size method, whose result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("size.()I", this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("topLayerIndex", "()I", "")]
		public unsafe int TopLayerIndex ()
		{
			try {
				// Returns whatever index the Java topLayerIndex method computes, with no
				// conversion on the managed side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("topLayerIndex.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Static table keyed by the Java class name, shared by every constructor and method above.
		/// It is initialized with the type, before any of them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/LayerList", typeof (LayerList));
	}

	/// <summary>
	/// Maps this managed attribute to the Java annotation named in the string. It carries no
	/// members, only the marker.
	/// </summary>
	[global::Android.Runtime.Annotation ("ly.elbero.android.pesdk.backend.model.state.manager.MainThreadEventCall")]
	public class MainThreadEventCallAttribute : global::System.Attribute {

		public MainThreadEventCallAttribute ()
		{
		}
	}
}
