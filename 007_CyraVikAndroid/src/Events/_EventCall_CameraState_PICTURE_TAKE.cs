/*
 * Exposes a Java class to C# as a managed peer with three void methods, call, callInMainThread and
 * callOnWorkerThread, each passing an event-set object and a revert flag. Managed callers use the
 * public virtual methods, which marshal the arguments and call the Java implementation through
 * JNI. Java callers reach the static n_ methods, which map the JNI handles to managed objects and
 * call the virtual methods, letting managed subclasses override the behavior. The handlers that
 * register those entry points create their delegates once and keep them in static fields alongside
 * _members.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Model;

namespace CyraVik.Android.Events {
	/// <summary>
	/// The Java class named here backs this type; DoNotGenerateAcw prevents a separate Java wrapper
	/// class from being emitted for it.
	/// </summary>
	[Register ("ly/elbero/android/events/$EventCall_CameraState_PICTURE_TAKE", DoNotGenerateAcw = true)]
	public class _EventCall_CameraState_PICTURE_TAKE : global::Java.Lang.Object, IEventCall {
		/// <summary>
		/// Delegate caches for the three JNI entry points, each filled by its handler method on
		/// first request and reused afterwards.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_CameraState_PICTURE_TAKE", typeof (_EventCall_CameraState_PICTURE_TAKE));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared _members to base-class code so all lookups resolve against this Java
		/// class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Read during virtual invocation. When the object is a managed subclass rather than
		/// exactly this type, the Java method is called non-virtually so an override calling base
		/// does not recurse into itself.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected _EventCall_CameraState_PICTURE_TAKE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_CameraState_PICTURE_TAKE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "()V";
			// Skips creation when a Java object is already attached, for example when the runtime
			// activates this peer for an instance Java created.
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			// TransferLocalRef makes the wrapper own the new reference. Setting it before
			// FinishCreateInstance runs the Java constructor lets any callback during construction
			// map back to this object.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler () {
			// Created once per type and then reused for registration with the Java method.
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert) {
			// DoNotTransfer is used for both the receiver and the argument, because JNI owns these
			// local references for the duration of the native call.
			var self = global::Java.Lang.Object.GetObject<_EventCall_CameraState_PICTURE_TAKE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = global::Java.Lang.Object.GetObject<IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			self.Call (eventCall, isRevert);
		}

		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (IEventSetInterface eventCall, bool isRevert) {
			// Key combining the Java method name with its JNI signature; _members caches the
			// resolved method ID under it.
			const string id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// Passes IntPtr.Zero, a Java null, for a null eventCall. Any other value must be a
				// Java.Lang.Object, since the cast throws InvalidCastException otherwise.
				args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				// Prevents eventCall from being collected or finalized before the JNI call
				// returns, which would invalidate the handle in args.
				GC.KeepAlive (eventCall);
			}
		}

		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler () {
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert) {
			var self = global::Java.Lang.Object.GetObject<_EventCall_CameraState_PICTURE_TAKE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = global::Java.Lang.Object.GetObject<IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			self.CallInMainThread (eventCall, isRevert);
		}

		[Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (IEventSetInterface eventCall, bool isRevert) {
			const string id = "callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				args [1] = new JniArgumentValue (isRevert);
				// Executes synchronously on the caller's thread; this method performs no thread
				// change of its own.
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				GC.KeepAlive (eventCall);
			}
		}

		static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler () {
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert) {
			var self = global::Java.Lang.Object.GetObject<_EventCall_CameraState_PICTURE_TAKE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = global::Java.Lang.Object.GetObject<IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			self.CallOnWorkerThread (eventCall, isRevert);
		}

		[Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread (IEventSetInterface eventCall, bool isRevert) {
			const string id = "callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				args [1] = new JniArgumentValue (isRevert);
				// Like the other two methods, this dispatches synchronously on the current thread
				// and starts no worker itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				GC.KeepAlive (eventCall);
			}
		}
	}
}
