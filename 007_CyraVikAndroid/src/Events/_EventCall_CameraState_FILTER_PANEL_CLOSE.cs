/*
 * Exposes a Java events class to managed code with three void methods, call, callInMainThread and
 * callOnWorkerThread, each taking an event-set interface object plus a boolean. Going out, a
 * public method packs its two arguments and has the static member table invoke the Java method by
 * name and signature on this object's peer. Coming in, the runtime gets a delegate from the
 * handler named in that method's Register attribute, and the n_ method it wraps converts the raw
 * JNI handles to managed objects and calls the public virtual method. The class keeps no instance
 * fields of its own; its only per-object state is the Java handle held by the base object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events {

	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_FILTER_PANEL_CLOSE']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/events/$EventCall_CameraState_FILTER_PANEL_CLOSE", DoNotGenerateAcw=true)]
	public class _EventCall_CameraState_FILTER_PANEL_CLOSE : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {

		/// <summary>
		/// Every JNI lookup for this type goes through this one static table, keyed by the Java
		/// class name given here; this string and the one in the Register attribute above name the
		/// same class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/events/$EventCall_CameraState_FILTER_PANEL_CLOSE", typeof (_EventCall_CameraState_FILTER_PANEL_CLOSE));

		internal static IntPtr class_ref {
			// Class handle taken from the member table on each read, so it matches the class that
			// _members resolved.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType below, tells the base object which Java class and
			// managed type mark this wrapper's level in the hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to attach a managed wrapper to a Java object that
		/// already exists; no Java object is created here.
		/// </summary>
		protected _EventCall_CameraState_FILTER_PANEL_CLOSE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_FILTER_PANEL_CLOSE']/constructor[@name='$EventCall_CameraState_FILTER_PANEL_CLOSE' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_CameraState_FILTER_PANEL_CLOSE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature with no parameters and a void return, which selects the Java
			// no-argument constructor.
			const string __id = "()V";

			// Returns early when a handle is already attached, so one wrapper never ends up with
			// two Java objects.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passes the actual runtime type, so a managed subclass is created as its own Java
				// peer type rather than as this class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// TransferLocalRef gives this wrapper ownership of the reference just returned;
				// FinishCreateInstance runs afterwards and needs that handle in place.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for Java's call method once created; it is null before the first
		/// request.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			// Creates the delegate only on first use; later registrations get the same instance
			// back.
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Runs when Java calls call; DoNotTransfer is used because the Java caller keeps ownership
		/// of both the this reference and the argument reference.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_CameraState_FILTER_PANEL_CLOSE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface) global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override of Call receives the Java call.
			__this.Call (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_FILTER_PANEL_CLOSE']/method[@name='call' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			// Lookup key made of the Java method name and its JNI signature: one event-set
			// interface object and a boolean, void return.
			const string __id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				// Stack space for exactly two JNI arguments, in Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Maps null to a zero handle, so the Java method receives null; other values must
				// be Java.Lang.Object instances for the cast to succeed.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Dispatches virtually on the Java object, so an override in a Java subclass runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps eventCall alive through the whole Java call, so its wrapper is not
				// finalized while Java holds the handle.
				GC.KeepAlive (eventCall);
			}
		}

		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		/// <summary>
		/// Handler for callInMainThread, named in its Register attribute; same caching rule as the
		/// call handler.
		/// </summary>
		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_CameraState_FILTER_PANEL_CLOSE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface) global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallInMainThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_FILTER_PANEL_CLOSE']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			// Same packing, null mapping and keep-alive as Call; only the Java method named by
			// this key changes.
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

		/// <summary>
		/// Bridge from Java's callOnWorkerThread to the managed virtual method, with the same
		/// non-owning handle lookups.
		/// </summary>
		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_CameraState_FILTER_PANEL_CLOSE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var eventCall = (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface) global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallOnWorkerThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_CameraState_FILTER_PANEL_CLOSE']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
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
