/*
 * Lets .NET code create and call an existing Java event-call object that has three void methods,
 * each taking an event-set object and a revert flag. Outgoing calls pack the arguments into JNI
 * values and go through the shared static _members table, which finds the Java class and method
 * IDs by name and JNI signature. Incoming calls go the other way. When Java calls one of these
 * methods on an object whose managed class overrides it, the runtime gets a delegate from the
 * matching handler method. The static n_ callback then turns the raw handles back into managed
 * objects and dispatches to the virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events {
	/// <summary>
	/// The string is the JNI name of the Java class this type stands for. DoNotGenerateAcw=true
	/// means no Java wrapper class is produced for this type, so it binds to the class that already
	/// exists in the Java library.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/events/$EventCall_EditorSaveState_EXPORT_START", DoNotGenerateAcw=true)]
	public class _EventCall_EditorSaveState_EXPORT_START : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {

		/// <summary>
		/// Per-type cache of the Java class reference and method IDs. The constructor, the
		/// properties and every Invoke call below look members up through it by name plus JNI
		/// signature, so those strings must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_EditorSaveState_EXPORT_START", typeof (_EventCall_EditorSaveState_EXPORT_START));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='']/class[@name='$EventCall_EditorSaveState_EXPORT_START']/constructor[@name='$EventCall_EditorSaveState_EXPORT_START' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe _EventCall_EditorSaveState_EXPORT_START () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already attached, as when the runtime builds
			// this wrapper for an instance Java created. Creating a second Java object must then
			// be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of this class lets a managed subclass get an instance
				// of its own Java peer class rather than this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the local JNI reference returned by the create call. The runtime
				// turns it into the reference this wrapper keeps, so nothing else may release it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor "()V" on the new object. It must come
				// after SetHandle because it works on this wrapper's handle.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	/// <summary>
	/// Raw JNI handle of the Java class itself, for code in this assembly that needs the class
	/// rather than an instance.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Points the base Java.Lang.Object at this type's member cache instead of its own.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType give the runtime the Java class and managed type where this
	/// binding stops. The runtime uses them when it decides how far up the hierarchy a call should
	/// go.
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
	/// Used by the runtime to wrap a Java object that already exists. transfer says whether this
	/// wrapper takes ownership of javaReference or only borrows it.
	/// </summary>
	protected _EventCall_EditorSaveState_EXPORT_START (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

		/// <summary>
		/// Filled on the first request by the handler below and reused after that. It is the native
		/// entry point Java reaches when a managed subclass overrides Call.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		/// <summary>
		/// The runtime finds this method through the third string in Call's Register attribute, so
		/// renaming it means changing that string too.
		/// </summary>
		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Bridge from Java to managed code. native_eventCall is a Java object handle and is
		/// IntPtr.Zero for a Java null.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			// DoNotTransfer only borrows the handles, so the JNI references stay owned by the Java
			// caller. The ! only silences nullability; a null handle still gives null.
			global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so a managed override of Call runs here. A class that does
			// not override it goes back to Java through the body below.
			__this.Call (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='$EventCall_EditorSaveState_EXPORT_START']/method[@name='call' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				// Two JNI argument slots on the stack, valid only inside this call. Their order
				// must follow the signature: the object first, the boolean second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null eventCall becomes IntPtr.Zero, which Java sees as null. Any other value
				// must be a Java.Lang.Object peer, otherwise the cast throws InvalidCastException
				// before Java is reached.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// In (L...EventSetInterface;Z)V the L...; part is one object, Z is a boolean and V
				// is a void return. When this is a managed subclass the call is made
				// non-virtually, so an override that calls base.Call does not loop back into
				// itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Keeps eventCall's managed wrapper reachable until Java returns, so its handle is
				// not released while Java still uses the argument.
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Caches the entry point for callInMainThread the same way, filled on first lookup.
		/// </summary>
		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Unwraps both handles like the Call bridge, then forwards to the virtual CallInMainThread
		/// so a managed override receives the Java call.
		/// </summary>
		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			__this.CallInMainThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='$EventCall_EditorSaveState_EXPORT_START']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Uses the same argument layout as Call. The wrapper itself runs the JNI call on
				// the calling thread and switches no threads.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Entry point for callOnWorkerThread, created once on first lookup and then reused.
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
			global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorSaveState_EXPORT_START> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			__this.CallOnWorkerThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='']/class[@name='$EventCall_EditorSaveState_EXPORT_START']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// For example, CallOnWorkerThread(null, true) sends IntPtr.Zero and true to Java
				// callOnWorkerThread. Only the method name differs from the other two calls.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}
	}
}
