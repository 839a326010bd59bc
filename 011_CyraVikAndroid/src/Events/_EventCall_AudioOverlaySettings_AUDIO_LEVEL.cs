/*
 * Wraps a Java class, the one named in the Register attribute, as a managed IEventCall with three
 * void operations: call, callInMainThread and callOnWorkerThread. Each takes an event-set object
 * and a revert flag. A C# call goes out through JNI: the public method packs both arguments into a
 * stack buffer and asks the shared _members table to invoke the Java method by name and signature.
 * A Java call into a managed subclass comes back through a static n_ entry point, reached via a
 * delegate that the matching handler getter creates once and caches. That entry point turns raw
 * handles into managed objects and dispatches to the virtual method. Every member depends on the
 * static _members field for class and method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events
{
	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java wrapper for this type, because the
	/// named Java class already exists. JNI finds that class by this name, so it must match the
	/// Java side exactly.
	/// </summary>
	[global::Android.Runtime.Register("ly/elbero/android/events/$EventCall_AudioOverlaySettings_AUDIO_LEVEL", DoNotGenerateAcw=true)]
	public class _EventCall_AudioOverlaySettings_AUDIO_LEVEL : Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
	{
		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. It hides the inherited member of
		/// the same name, so lookups made through this type resolve against this class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's member table to the Java.Interop runtime, which resolves methods for
		/// instances of this type through it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this type's Java class and managed type to the
		/// base Java.Lang.Object.
		/// </summary>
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
		/// Wraps an existing Java object instead of creating one. The transfer value says whether
		/// the wrapper takes over the reference it is given.
		/// </summary>
		protected _EventCall_AudioOverlaySettings_AUDIO_LEVEL (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor, the "()V" signature,
		/// and binds this managed object to it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_AudioOverlaySettings_AUDIO_LEVEL ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already set when the Java object came first and only its managed peer is
			// being built. Creating a second Java instance in that case must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type, not this class, lets a managed subclass be created as
				// its own Java class. SetHandle then takes ownership of the returned local
				// reference before FinishCreateInstance runs.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to call. Because this static field keeps referencing it,
		/// the native pointer made from it stays valid.
		/// </summary>
		static Delegate? cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		/// <summary>
		/// This getter is named in the Register attribute on Call. It builds the wrapping delegate
		/// on the first request and returns that same delegate afterwards.
		/// </summary>
		static Delegate? GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Static JNI entry point for Java's call. jnienv and native__this come from JNI, and the
		/// last two parameters are the Java arguments, with the boolean already converted.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
		{
			// DoNotTransfer is used because the caller owns the incoming JNI references. The
			// lookup yields the managed peer for the handle, so the virtual Call below runs any
			// managed override.
			_EventCall_AudioOverlaySettings_AUDIO_LEVEL __this = global::Java.Lang.Object.GetObject<_EventCall_AudioOverlaySettings_AUDIO_LEVEL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument gives null here despite the "!", and Call then sends it back
			// out as a zero handle.
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.Call (eventCall!, isRevert);
		}

		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			// Method name plus JNI signature: one EventSetInterface object (L...;) and one boolean
			// (Z), returning void (V). The lookup in _members only succeeds if this text matches
			// the Java method.
			const string __id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				// Two jvalue slots, one for each Java parameter in signature order. They live on
				// the stack and vanish when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Only the raw handle is passed, and a null eventCall reaches Java as null. The
				// cast requires any non-null IEventSetInterface to be a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((eventCall is null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps eventCall reachable until the Java call returns. Once its handle is
				// copied, nothing else references it, and the GC could otherwise release the
				// handle mid-call.
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Cached delegate for callInMainThread, kept alive the same way as the one for call.
		/// </summary>
		static Delegate? cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate? GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Entry point for Java's callInMainThread. It converts handles the way n_Call does and
		/// dispatches to the virtual CallInMainThread.
		/// </summary>
		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
		{
			_EventCall_AudioOverlaySettings_AUDIO_LEVEL __this = global::Java.Lang.Object.GetObject<_EventCall_AudioOverlaySettings_AUDIO_LEVEL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallInMainThread (eventCall!, isRevert);
		}

		/// <summary>
		/// Marshalling is the same as in Call, and only the Java method name differs. No thread
		/// switch happens here, so whatever thread the work runs on is up to the Java
		/// implementation.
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
		/// Cached delegate for callOnWorkerThread, created on first request by the getter below.
		/// </summary>
		static Delegate? cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate? GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Entry point for Java's callOnWorkerThread, routed to the virtual CallOnWorkerThread.
		/// </summary>
		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (nint jnienv, nint native__this, nint native_eventCall, bool isRevert)
		{
			_EventCall_AudioOverlaySettings_AUDIO_LEVEL __this = global::Java.Lang.Object.GetObject<_EventCall_AudioOverlaySettings_AUDIO_LEVEL> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallOnWorkerThread (eventCall!, isRevert);
		}

		/// <summary>
		/// This wrapper invokes Java on the caller's own thread; it does not move to a worker
		/// thread itself.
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
		/// Initialized once from the Java class name and the managed type. class_ref, the threshold
		/// members and every method lookup read from it, so a wrong class name fails on first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_AudioOverlaySettings_AUDIO_LEVEL", typeof (_EventCall_AudioOverlaySettings_AUDIO_LEVEL));
	}
}
