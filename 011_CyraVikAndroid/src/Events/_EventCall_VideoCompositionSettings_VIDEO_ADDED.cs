/*
 * Exposes the Java event-call class to managed code and routes Java calls of its three call
 * methods back into managed overrides. Construction and outgoing calls resolve the Java class and
 * methods through the shared static _members table. Outgoing calls fill a two-slot argument array
 * with the event-set handle and the revert flag, then invoke the Java method by name and
 * signature. Incoming calls reach the static n_ methods through cached delegates; those methods
 * recover managed objects from the raw handles and call the virtual C# methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events {
	/// <java-name>veltalix/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_ADDED</java-name>
	[global::Android.Runtime.Register ("veltalix/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_ADDED", DoNotGenerateAcw=true)]
	public class _EventCall_VideoCompositionSettings_VIDEO_ADDED : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {
		/// <summary>
		/// Cached JNI class and method lookups for this type, shared by the constructor and all
		/// outgoing calls; the path must name the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_ADDED", typeof (_EventCall_VideoCompositionSettings_VIDEO_ADDED));

		/// <summary>
		/// Java class handle taken from _members.
		/// </summary>
		internal  new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies _members to the base class for lookups on this instance.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle compared by the runtime to decide how Java calls on this type are
			// dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with ThresholdClass; an instance of a managed subclass
			// reports a different GetType().
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object; the ownership argument tells whether the wrapper
		/// takes the reference.
		/// </summary>
		protected _EventCall_VideoCompositionSettings_VIDEO_ADDED (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_ADDED']/constructor[@name='$EventCall_VideoCompositionSettings_VIDEO_ADDED' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _EventCall_VideoCompositionSettings_VIDEO_ADDED ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already set when Java created the object and the runtime is activating this wrapper;
			// constructing again would create a separate Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass be instantiated as its own Java class; "()V"
				// picks the parameterless constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the new reference as this wrapper's handle before the constructor step,
				// which needs this to have a handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate Java calls for call, built on first request.
		/// </summary>
		static global::System.Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static global::System.Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			// Lazily created and cached; the handler name in Call's Register attribute is how the
			// runtime finds this method.
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Invoked by Java when call runs on an object backed by a managed instance.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			// DoNotTransfer because the reference belongs to the JNI frame; the ! asserts the
			// receiver's peer exists.
			global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_ADDED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_ADDED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Yields null when Java passed null.
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch, so a managed override of Call receives the call.
			__this.Call (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_ADDED']/method[@name='call' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public unsafe virtual void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			// Method name and JNI signature: an event-set object and a boolean Z in, void V out.
			const string __id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				// Slots follow the signature's order: event-set handle, then flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null maps to a null Java reference; a non-null eventCall must be a
				// Java.Lang.Object, or the cast throws before any Java call.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// For a managed subclass the call goes non-virtually, so base.Call from an
				// override reaches Java instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps eventCall from being collected while Java still uses its handle.
				GC.KeepAlive (eventCall);
			}
		}

		static global::System.Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static global::System.Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Unwraps its arguments like n_Call and forwards to CallInMainThread.
		/// </summary>
		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_ADDED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_ADDED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallInMainThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_ADDED']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public unsafe virtual void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			// Same layout as Call; the wrapper does no thread switching itself, so threading is
			// left to the Java method.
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

		/// <summary>
		/// Cached delegate for callOnWorkerThread callbacks.
		/// </summary>
		static global::System.Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static global::System.Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Java-to-managed entry for callOnWorkerThread, unwrapping arguments like the others.
		/// </summary>
		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_ADDED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_ADDED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallOnWorkerThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_ADDED']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public unsafe virtual void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			// Differs from the other keys only in the method name, which must match the Java
			// method.
			const string __id = "callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds eventCall alive until Java returns, as in the two wrappers above.
				GC.KeepAlive (eventCall);
			}
		}

	}
}
