/*
 * Gives managed code access to a third Java event-call class as an IEventCall, with call,
 * callInMainThread and callOnWorkerThread, each taking an event-set object and a revert flag. A
 * call from C# packs its arguments into two JNI values and has the static _members table invoke
 * the Java method named by a name-and-signature string. A call from Java into a managed subclass
 * enters through a static n_ method. The runtime obtains that method's delegate from a handler
 * getter that caches it in a static field. The n_ method resolves handles to managed peers and
 * calls the virtual method. Object creation and every lookup share the single _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
	/// <summary>
	/// The Java class name given here is what JNI resolves, and DoNotGenerateAcw means the build
	/// emits no Java class for this type.
	/// </summary>
	[global::Android.Runtime.Register("ly/elbero/android/events/$EventCall_AudioOverlaySettings_START_TIME", DoNotGenerateAcw=true)]
	public class _EventCall_AudioOverlaySettings_START_TIME : Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
	{
		/// <summary>
		/// Handle to the Java class behind this type, taken from _members.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies _members to the Java.Interop runtime for method resolution on this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java reference already exists and only needs a managed wrapper. The transfer
		/// value controls who owns the reference.
		/// </summary>
		protected _EventCall_AudioOverlaySettings_START_TIME (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a fresh Java object via the parameterless "()V" constructor and binds it to this
		/// instance.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_AudioOverlaySettings_START_TIME ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound, as when Java constructed it
			// first. Going on would create and bind a second object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type picks the Java class, so a managed subclass is created as its
				// own class. The local reference is owned by this object after SetHandle, which
				// has to precede FinishCreateInstance.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static cache of the delegate Java uses for call. Keeping it referenced keeps its native
		/// pointer valid.
		/// </summary>
		static Delegate? cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		/// <summary>
		/// The Register attribute on Call names this getter. It creates the delegate once and
		/// returns the cached instance on later requests.
		/// </summary>
		static Delegate? GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// JNI target for Java's call. It receives the environment, the target object and the two
		/// Java arguments.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
		{
			// The caller owns these references, so DoNotTransfer is used. The peer comes back as
			// its managed object, and the virtual dispatch below reaches any override.
			_EventCall_AudioOverlaySettings_START_TIME __this = global::Java.Lang.Object.GetObject<_EventCall_AudioOverlaySettings_START_TIME> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// eventCall is null when Java passed null; the "!" does not change that.
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.Call (eventCall!, isRevert);
		}

		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			// In this signature, L...; is the EventSetInterface argument, Z the boolean and V the
			// void return. A mismatch with the Java declaration makes the method lookup fail.
			const string __id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				// One jvalue per parameter, allocated on the stack for the length of the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null eventCall becomes a Java null; otherwise its handle is read through a
				// cast to Java.Lang.Object.
				__args [0] = new JniArgumentValue ((eventCall is null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents eventCall from being collected, and its handle released, before Java
				// returns, since the buffer carries only the raw handle.
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Delegate cache for callInMainThread callbacks.
		/// </summary>
		static Delegate? cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate? GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Java's callInMainThread enters here and is routed to the virtual CallInMainThread after
		/// handle conversion.
		/// </summary>
		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
		{
			_EventCall_AudioOverlaySettings_START_TIME __this = global::Java.Lang.Object.GetObject<_EventCall_AudioOverlaySettings_START_TIME> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallInMainThread (eventCall!, isRevert);
		}

		/// <summary>
		/// Marshalled like Call, and no thread change happens in managed code.
		/// </summary>
		[Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			const string __id = "callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall is null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Delegate cache for callOnWorkerThread callbacks.
		/// </summary>
		static Delegate? cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate? GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Java's callOnWorkerThread enters here and goes to the virtual CallOnWorkerThread.
		/// </summary>
		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
		{
			_EventCall_AudioOverlaySettings_START_TIME __this = global::Java.Lang.Object.GetObject<_EventCall_AudioOverlaySettings_START_TIME> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallOnWorkerThread (eventCall!, isRevert);
		}

		/// <summary>
		/// The JNI call runs on whatever thread invokes this method.
		/// </summary>
		[Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			const string __id = "callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall is null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Initialized once from the Java class name and managed type. Every handle and method
		/// lookup in the class reads from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_AudioOverlaySettings_START_TIME", typeof (_EventCall_AudioOverlaySettings_START_TIME));
	}
}
