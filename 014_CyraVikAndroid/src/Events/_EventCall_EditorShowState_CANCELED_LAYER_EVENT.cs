/*
 * Gives .NET a wrapper around an existing Java event-call class so it can be created and its three
 * methods called. Each method, call, callInMainThread or callOnWorkerThread, passes an event-set
 * object and a revert flag. Outgoing calls build a two-slot JNI argument array and invoke the Java
 * method through the static _members cache, looked up by name and signature. Incoming calls reach
 * the static n_ callbacks through delegates that the handler methods named in the Register
 * attributes create lazily. Those callbacks map the handles to managed objects and call the
 * virtual method, so managed subclasses can override the Java behaviour.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events {
	/// <summary>
	/// Maps this type to the given Java class. DoNotGenerateAcw=true means no Java wrapper class is
	/// produced, so the binding uses the Java class as shipped.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/events/$EventCall_EditorShowState_CANCELED_LAYER_EVENT", DoNotGenerateAcw=true)]
	public class _EventCall_EditorShowState_CANCELED_LAYER_EVENT : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {

		/// <summary>
		/// One static member cache per type, holding the Java class and the method IDs found by
		/// name plus signature. Every constructor and method below depends on it, so the strings
		/// must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_EditorShowState_CANCELED_LAYER_EVENT", typeof (_EventCall_EditorShowState_CANCELED_LAYER_EVENT));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='']/class[@name='$EventCall_EditorShowState_CANCELED_LAYER_EVENT']/constructor[@name='$EventCall_EditorShowState_CANCELED_LAYER_EVENT' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_EditorShowState_CANCELED_LAYER_EVENT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime wraps a Java-created object, Handle is already set before this body
			// runs. Skipping creation keeps the wrapper bound to that one object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creating the instance for GetType() lets a subclass get its own Java peer type.
				// The null argument list matches the "()V" constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// This wrapper takes ownership of the local reference from the create call and
				// keeps it as its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just attached. It needs the handle set
				// by SetHandle first.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	/// <summary>
	/// Handle of the Java class, exposed inside the assembly for code that works with the class
	/// itself.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Gives the base Java.Lang.Object this type's member cache for its own JNI lookups.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType name the Java class and managed type where this binding
	/// ends. The runtime uses them when choosing how far up the hierarchy a call goes.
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
	/// The runtime calls this to wrap a Java object that already exists. Nothing is created, and
	/// transfer decides whether javaReference is owned or borrowed.
	/// </summary>
	protected _EventCall_EditorShowState_CANCELED_LAYER_EVENT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

		/// <summary>
		/// Native callback for Java call, filled the first time the handler below is asked for it.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		/// <summary>
		/// Found by name through the third string in Call's Register attribute, so the two must
		/// change together.
		/// </summary>
		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Entry from Java. The handles belong to the Java caller, and native_eventCall is
		/// IntPtr.Zero when Java passed null.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			// DoNotTransfer borrows both references rather than taking them. The ! suppresses only
			// the nullability warning, so a null handle still gives null.
			global::CyraVik.Android.Events._EventCall_EditorShowState_CANCELED_LAYER_EVENT __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_CANCELED_LAYER_EVENT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call lets a subclass override handle the Java call. Without an override,
			// the Call body below sends it back to Java.
			__this.Call (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='$EventCall_EditorShowState_CANCELED_LAYER_EVENT']/method[@name='call' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				// Two stack slots for the JNI arguments, in signature order: the object first,
				// then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Java null is passed as IntPtr.Zero. A non-null eventCall must be a
				// Java.Lang.Object peer, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Resolved by method name and JNI signature: one EventSetInterface object and a
				// boolean, with a void return. When this is a managed subclass the call is
				// non-virtual, so an override calling base.Call reaches Java instead of itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Keeps the eventCall wrapper reachable until the Java method returns, so the
				// passed reference stays valid.
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Lazily created callback for callInMainThread, built the same way as the one for call.
		/// </summary>
		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			// Borrows the target and argument references exactly as the call bridge does.
			global::CyraVik.Android.Events._EventCall_EditorShowState_CANCELED_LAYER_EVENT __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_CANCELED_LAYER_EVENT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			// Sends the Java call to the virtual CallInMainThread, where a managed override can
			// take it.
			__this.CallInMainThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='$EventCall_EditorShowState_CANCELED_LAYER_EVENT']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Same argument layout as Call, only the method name differs. The JNI call runs
				// synchronously on the calling thread, and this wrapper switches no threads.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Callback for callOnWorkerThread, created on first lookup and then reused.
		/// </summary>
		static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_EditorShowState_CANCELED_LAYER_EVENT __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_CANCELED_LAYER_EVENT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual CallOnWorkerThread so a managed override receives the Java
			// call.
			__this.CallOnWorkerThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='$EventCall_EditorShowState_CANCELED_LAYER_EVENT']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// For example, CallOnWorkerThread(null, false) sends IntPtr.Zero and false to Java
				// callOnWorkerThread. Control returns once the Java method finishes.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}
	}
}
