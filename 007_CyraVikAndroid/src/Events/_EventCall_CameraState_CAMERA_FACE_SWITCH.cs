/*
 * Wraps a Java class from the events package so managed code can create instances and invoke its
 * three void methods, call, callInMainThread and callOnWorkerThread, each taking an event-set
 * object and a boolean. Each outgoing call goes through the shared static member table, which
 * looks up the Java method by name and JNI signature and dispatches it virtually on the Java peer.
 * Incoming calls run the other way: the runtime asks a Get...Handler method for a cached delegate,
 * Java invokes the matching n_ static method, and that method turns raw handles back into managed
 * objects before calling the public virtual method, so a managed override receives the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_CAMERA_FACE_SWITCH']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/events/$EventCall_CameraState_CAMERA_FACE_SWITCH", DoNotGenerateAcw=true)]
	public class _EventCall_CameraState_CAMERA_FACE_SWITCH : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {

		/// <summary>
		/// Member table that binds this managed type to its Java class name; it is static, so every
		/// instance and all three methods share one lookup of the class and its method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/events/$EventCall_CameraState_CAMERA_FACE_SWITCH", typeof (_EventCall_CameraState_CAMERA_FACE_SWITCH));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so base-level operations look
		/// up methods on this Java class and not on a parent class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base object the Java class handle and the
		/// managed type that this wrapper level stands for; both are read from the same member
		/// table, so they always agree with each other.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer decides
		/// whether this wrapper takes ownership of javaReference or leaves the reference with the
		/// caller.
		/// </summary>
		protected _EventCall_CameraState_CAMERA_FACE_SWITCH (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_CAMERA_FACE_SWITCH']/constructor[@name='$EventCall_CameraState_CAMERA_FACE_SWITCH' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_CameraState_CAMERA_FACE_SWITCH () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java peer is already attached, for example when the
			// runtime builds this wrapper around an existing Java object; creating a second Java
			// instance here would leave one of them unused, so the constructor returns.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type instead of this class lets a managed subclass get an
				// instance of its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Takes over the local reference returned by the create step, so the wrapper owns
				// the Java object; this has to happen before FinishCreateInstance, which works on
				// that handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached marshalling delegate for Java's call method; it stays null until the handler
		/// below is first asked for it, and is reused after that.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		/// <summary>
		/// Named in the Register attribute on Call, so the runtime queries it when wiring the Java
		/// call method to managed code; the cast fixes the native shape as JNI environment, this,
		/// one object reference and a boolean, returning void.
		/// </summary>
		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Entry point when Java invokes call on this object; both raw handles are mapped to
		/// managed wrappers with DoNotTransfer because the references belong to the Java caller.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_CameraState_CAMERA_FACE_SWITCH> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface) global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Going through the virtual method lets a managed subclass that overrides Call handle
			// the Java-side call.
			__this.Call (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_CAMERA_FACE_SWITCH']/method[@name='call' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			const string __id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null eventCall is sent as a zero handle, which Java sees as null; a non-null
				// implementation must derive from Java.Lang.Object, or this cast throws
				// InvalidCastException before the Java call is made.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the eventCall wrapper reachable until the Java call returns, so its handle
				// cannot be collected and released while Java still uses it.
				GC.KeepAlive (eventCall);
			}
		}

		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		/// <summary>
		/// Lazy creation works as in the call handler, but this one is wired to callInMainThread;
		/// each Java method has its own cache field and handler, so their delegates never mix.
		/// </summary>
		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_CameraState_CAMERA_FACE_SWITCH> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface) global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallInMainThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_CAMERA_FACE_SWITCH']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			// Marshals exactly like Call; only the Java method name in this key differs, so the
			// same null and lifetime rules apply to eventCall.
			const string __id = "callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (eventCall);
			}
		}

		static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_CameraState_CAMERA_FACE_SWITCH> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface) global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallOnWorkerThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_CAMERA_FACE_SWITCH']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread (CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			const string __id = "callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (eventCall);
			}
		}

	}
}
