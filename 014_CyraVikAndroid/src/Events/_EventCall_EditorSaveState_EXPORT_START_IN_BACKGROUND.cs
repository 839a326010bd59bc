/*
 * Binds an existing Java event-call class to .NET and exposes its methods call, callInMainThread
 * and callOnWorkerThread. Each method takes an event-set object and a boolean revert flag.
 * Managed-to-Java calls marshal both arguments into a stack array and invoke the Java method
 * through the static _members table, keyed by name plus JNI signature. Java-to-managed calls
 * arrive at the static n_ callbacks. The runtime reaches these through delegates returned by the
 * handler methods named in each Register attribute, and they unwrap the handles before calling the
 * virtual managed method. This lets a managed subclass override any of the three.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events {
	/// <summary>
	/// Ties this type to the named Java class. With DoNotGenerateAcw=true no Java wrapper class is
	/// made for it, so instances bind to the Java class as it already exists.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/events/$EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND", DoNotGenerateAcw=true)]
	public class _EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {

		/// <summary>
		/// Static cache of the Java class and its method IDs, created once per type. All lookups
		/// below go through it, so each name and signature string must match the Java side.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND", typeof (_EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='']/class[@name='$EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND']/constructor[@name='$EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime constructs this wrapper around a Java
			// object that exists. Returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a subclass create its own Java peer type. Passing null means
				// there are no constructor arguments, matching "()V".
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference to this wrapper, which keeps it as
				// its own. Releasing it elsewhere would leave the wrapper with a dead handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Calls the Java constructor on the object now held in Handle, which is why it
				// must follow SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	/// <summary>
	/// JNI handle of the Java class, for internal code that needs the class rather than an
	/// instance.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base class this type's member cache so its own calls resolve against this Java
	/// class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType give the Java class and managed type where this binding
	/// stops. The runtime reads them when deciding how far up the type hierarchy to dispatch.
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
	/// Wrapping constructor used by the runtime for an existing Java object. It does not create
	/// anything, and transfer decides who owns javaReference.
	/// </summary>
	protected _EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

		/// <summary>
		/// Holds the native callback for Java call. The handler below creates it on first use and
		/// returns the same delegate after that.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		/// <summary>
		/// Named in the third string of Call's Register attribute, which is how the runtime finds
		/// it. The two names must stay in step.
		/// </summary>
		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Receives the JNI environment, the target object's handle, the eventCall handle
		/// (IntPtr.Zero for Java null) and the revert flag.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			// Both lookups borrow the references with DoNotTransfer, so the Java caller keeps
			// ownership. The ! does not prevent a null result for a null handle.
			global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches virtually, so a subclass override of Call handles the Java call.
			// Otherwise the base Call below forwards it back to Java.
			__this.Call (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='$EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND']/method[@name='call' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				// Stack storage for the two JNI arguments, in signature order: the object, then
				// the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// null maps to IntPtr.Zero. A non-null eventCall must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// The key joins the Java method name and JNI signature: one EventSetInterface
				// object and one boolean, returning void. For a managed subclass the call is
				// non-virtual, so base.Call from an override reaches Java instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Keeps eventCall's wrapper alive until Java returns, so its reference stays valid
				// for the whole call.
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Native callback for callInMainThread, created lazily like the one for call.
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
			// Unwraps the target and the argument the same way as the call bridge, with borrowed
			// references.
			global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch lets a managed override of CallInMainThread receive the Java call.
			__this.CallInMainThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='$EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Same layout as Call, only the Java method name differs. No thread switch happens
				// in this wrapper; the JNI call runs on the calling thread.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Native callback for callOnWorkerThread, made on first lookup and reused.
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
			global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual CallOnWorkerThread so an override sees the Java call.
			__this.CallOnWorkerThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='$EventCall_EditorSaveState_EXPORT_START_IN_BACKGROUND']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// For example, CallOnWorkerThread(x, false) sends x's handle and false to Java
				// callOnWorkerThread and returns when the Java method returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}
	}
}
