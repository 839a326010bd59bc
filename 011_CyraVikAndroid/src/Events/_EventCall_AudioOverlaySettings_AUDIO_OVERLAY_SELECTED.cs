/*
 * Binds a second Java event-call class to managed code as an IEventCall, with the same three
 * operations as its siblings: call, callInMainThread and callOnWorkerThread. Each receives an
 * event-set object and a revert flag. Outbound, each public virtual method marshals its arguments
 * into JNI values and invokes the Java method through the static _members table. Inbound, Java
 * reaches a managed subclass through a static n_ method, whose delegate is built lazily and cached
 * by a handler getter that the Register attribute names. The n_ method maps handles to managed
 * peers and calls the virtual method, so overrides run. The constructors either adopt an existing
 * Java object or create one, and both paths rely on _members being initialized first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
	/// <summary>
	/// The Register name ties this type to its Java class over JNI. DoNotGenerateAcw means no
	/// wrapper class is produced, since the Java class is supplied elsewhere.
	/// </summary>
	[global::Android.Runtime.Register("ly/elbero/android/events/$EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED", DoNotGenerateAcw=true)]
	public class _EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED : Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
	{
		/// <summary>
		/// JNI class handle for this type, taken from _members rather than from the base class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes _members to the runtime, which uses it to resolve methods on instances of this
		/// type.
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
		/// Adopts a Java object that already exists, for example when the runtime must present a
		/// Java reference as this type. The transfer argument decides ownership of javaReference.
		/// </summary>
		protected _EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Default constructor, bound to the Java no-argument constructor "()V".
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Returns early when a Java object is already attached, for instance when Java created
			// it first. This prevents a second, orphaned Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split in two. The start step uses GetType(), so a subclass gets its
				// own Java class, and SetHandle attaches and takes over the local reference before
				// the finish step.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for the call callback once built. The static reference keeps it from
		/// being collected while native code may still use its pointer.
		/// </summary>
		static Delegate? cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		/// <summary>
		/// Lazily builds the delegate for n_Call on the first request, then reuses it.
		/// </summary>
		static Delegate? GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Invoked from Java for call. The first two parameters are JNI's environment and the
		/// target object; eventCall and isRevert are the Java arguments.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
		{
			// The references are not owned here, hence DoNotTransfer. Because the peer is resolved
			// to its managed object, the virtual Call can run a subclass override.
			_EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED __this = global::Java.Lang.Object.GetObject<_EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null comes out as null despite the "!".
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.Call (eventCall!, isRevert);
		}

		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			// The JNI signature encodes one EventSetInterface object and one boolean with a void
			// return. It must match the Java declaration for the method lookup to succeed.
			const string __id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				// Two stack-allocated jvalue slots, matching the two parameters in order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null eventCall is sent as a Java null. Any other value is cast to
				// Java.Lang.Object to get its handle.
				__args [0] = new JniArgumentValue ((eventCall is null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// A JNI call on this object with the two packed arguments; no value comes back.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// eventCall must stay alive until the JNI call finishes, because the buffer holds
				// only its raw handle.
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Cached callback delegate for callInMainThread.
		/// </summary>
		static Delegate? cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate? GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Java's callInMainThread arrives here. The handles become managed objects without
		/// transfer of ownership, and the call goes to the virtual CallInMainThread.
		/// </summary>
		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
		{
			_EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED __this = global::Java.Lang.Object.GetObject<_EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallInMainThread (eventCall!, isRevert);
		}

		/// <summary>
		/// Same shape as Call. No thread marshalling is done in managed code, and the Java method
		/// itself runs on the calling thread.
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
		/// Cached callback delegate for callOnWorkerThread.
		/// </summary>
		static Delegate? cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate? GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Java's callOnWorkerThread arrives here and is forwarded to the virtual
		/// CallOnWorkerThread.
		/// </summary>
		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
		{
			_EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED __this = global::Java.Lang.Object.GetObject<_EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallOnWorkerThread (eventCall!, isRevert);
		}

		/// <summary>
		/// This method performs the JNI call directly on the current thread; any move to a worker
		/// thread happens on the Java side.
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
		/// Static member table built from the Java class name and managed type. Every handle and
		/// method lookup in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED", typeof (_EventCall_AudioOverlaySettings_AUDIO_OVERLAY_SELECTED));
	}
}
