/*
 * Gives C# code a managed peer for a Java class with three void methods, call, callInMainThread
 * and callOnWorkerThread, each receiving an event-set object and a boolean revert flag. Calls from
 * C# go through the public virtual methods, which marshal both arguments and invoke the Java side
 * via JNI. Calls from Java arrive at the static n_ entry points, which find or create managed
 * wrappers and dispatch to the virtual methods, so a managed subclass can override them.
 * Entry-point delegates are built on demand by the Get...Handler methods and cached in static
 * fields beside the shared _members lookup.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Model;

namespace CyraVik.Android.Events {
	/// <summary>
	/// Register maps this managed type to the Java class name; DoNotGenerateAcw means no Java
	/// wrapper class is produced for it.
	/// </summary>
	[Register ("ly/elbero/android/events/$EventCall_CameraState_PHOTO_ROLL_OPEN", DoNotGenerateAcw = true)]
	public class _EventCall_CameraState_PHOTO_ROLL_OPEN : global::Java.Lang.Object, IEventCall {
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		/// <summary>
		/// Shared by all instances: it resolves the Java class once and caches method IDs keyed by
		/// name and signature for the calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_CameraState_PHOTO_ROLL_OPEN", typeof (_EventCall_CameraState_PHOTO_ROLL_OPEN));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The two threshold members let the JNI invoke helpers tell an exact instance from a
		/// managed subclass. For a subclass, the Java method is called non-virtually, so base calls
		/// from an override do not re-enter the override.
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

		/// <summary>
		/// Runtime path for wrapping a Java instance that already exists; transfer tells whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected _EventCall_CameraState_PHOTO_ROLL_OPEN (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_CameraState_PHOTO_ROLL_OPEN () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			const string signature = "()V";
			if (Handle != IntPtr.Zero)
				return;
			// Allocation and construction are split so that SetHandle can bind this managed object
			// in between; only then does FinishCreateInstance run the "()V" Java constructor.
			var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, null);
		}

		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler () {
			// Built once and cached. JNINativeWrapper.CreateDelegate wraps the entry point so a
			// managed exception does not unwind straight through the Java frames.
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert) {
			// Looks up the managed peer for the Java receiver; DoNotTransfer leaves the JNI-owned
			// local reference untouched.
			var self = global::Java.Lang.Object.GetObject<_EventCall_CameraState_PHOTO_ROLL_OPEN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = global::Java.Lang.Object.GetObject<IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch: a managed override runs here, while the base Call forwards to
			// Java.
			self.Call (eventCall, isRevert);
		}

		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (IEventSetInterface eventCall, bool isRevert) {
			const string id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [2];
				// Null maps to a Java null. A non-null implementation is cast to Java.Lang.Object
				// to get its handle, and the cast throws InvalidCastException if it is not one.
				args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				// GC.KeepAlive holds eventCall until the JNI call is done, so its handle stays
				// valid for the whole call.
				GC.KeepAlive (eventCall);
			}
		}

		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler () {
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z));
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert) {
			var self = global::Java.Lang.Object.GetObject<_EventCall_CameraState_PHOTO_ROLL_OPEN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
				// Invoked synchronously on the current thread; no thread switch happens in this
				// method.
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
			var self = global::Java.Lang.Object.GetObject<_EventCall_CameraState_PHOTO_ROLL_OPEN> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
				// Same synchronous JNI invocation as above, only against callOnWorkerThread; this
				// method itself starts no other thread.
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, args);
			} finally {
				GC.KeepAlive (eventCall);
			}
		}
	}
}
