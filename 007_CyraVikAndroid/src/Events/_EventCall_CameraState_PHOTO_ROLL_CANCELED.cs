/*
 * Binds a Java class to a managed peer so C# code can construct it and invoke its three void
 * methods, call, callInMainThread and callOnWorkerThread, each taking an event-set object and a
 * revert flag. Each public virtual method packs its arguments and dispatches through JNI to the
 * Java implementation. Each static n_ method is the reverse path: a JNI entry point that resolves
 * managed wrappers and then calls the matching virtual method, so managed overrides receive calls
 * made from Java. The static _members lookup and three lazily cached delegates are the only shared
 * state.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Model;

namespace CyraVik.Android.Events {
	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java wrapper class for this type; instances
	/// attach to the Java class named here.
	/// </summary>
	[Register ("ly/elbero/android/events/$EventCall_CameraState_PHOTO_ROLL_CANCELED", DoNotGenerateAcw = true)]
	public class _EventCall_CameraState_PHOTO_ROLL_CANCELED : global::Java.Lang.Object, IEventCall {
		/// <summary>
		/// One cached marshalling delegate per bound method, set on first use by the matching
		/// Get...Handler method named in that method's Register attribute.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_CameraState_PHOTO_ROLL_CANCELED", typeof (_EventCall_CameraState_PHOTO_ROLL_CANCELED));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// InvokeVirtualVoidMethod checks the object's runtime type against ThresholdType; for a
		/// managed subclass it calls the Java method non-virtually on ThresholdClass, so an
		/// override that calls base reaches Java instead of looping back into itself.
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

		protected _EventCall_CameraState_PHOTO_ROLL_CANCELED (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_CameraState_PHOTO_ROLL_CANCELED () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "()V";
			// A nonzero handle means the Java object already exists, as when Java created it and
			// the runtime is activating this peer, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			// The wrapper takes ownership of the local reference. The handle is set before
			// FinishCreateInstance runs the Java "()V" constructor, so callbacks made during
			// construction find this managed object.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler () {
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert) {
			// DoNotTransfer because the local references handed to a native method belong to JNI
			// and must not be released here.
			var self = global::Java.Lang.Object.GetObject<_EventCall_CameraState_PHOTO_ROLL_CANCELED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = global::Java.Lang.Object.GetObject<IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			self.Call (eventCall, isRevert);
		}

		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (IEventSetInterface eventCall, bool isRevert) {
			// Method name plus JNI signature (an object and a boolean, returning void); _members
			// resolves and caches the Java method ID under this key.
			const string id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// A null eventCall is passed as a Java null. Otherwise the implementation must
				// derive from Java.Lang.Object, or the cast throws InvalidCastException before any
				// Java call.
				args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				// Keeps eventCall reachable until the JNI call returns, so its Java reference is
				// not released while Java still uses it.
				GC.KeepAlive (eventCall);
			}
		}

		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler () {
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert) {
			var self = global::Java.Lang.Object.GetObject<_EventCall_CameraState_PHOTO_ROLL_CANCELED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
				// Runs the Java callInMainThread synchronously on the calling thread; this method
				// makes no thread switch itself.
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
			var self = global::Java.Lang.Object.GetObject<_EventCall_CameraState_PHOTO_ROLL_CANCELED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
				// Runs the Java callOnWorkerThread synchronously on the calling thread; no worker
				// is started by this method itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				GC.KeepAlive (eventCall);
			}
		}
	}
}
