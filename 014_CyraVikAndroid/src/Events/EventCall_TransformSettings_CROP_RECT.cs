/*
 * Wraps a Java event-call class as a managed IEventCall peer whose three methods, call,
 * callInMainThread and callOnWorkerThread, each take an IEventSetInterface and a revert flag. In
 * the managed-to-Java direction, the public virtual methods marshal both arguments and invoke the
 * Java method through the static _members table. In the Java-to-managed direction, each method's
 * static n_ callback, whose delegate is created lazily by its Get...Handler, resolves the peers
 * and calls the virtual method. The constructor must bind a Java object to the peer before any of
 * these methods can reach Java.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace CyraVik.Android.Events
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ly.elbero.android.events']/class[@name='EventCall_TransformSettings_CROP_RECT']"
	[global::Android.Runtime.Register ("ly/elbero/android/events/$EventCall_TransformSettings_CROP_RECT", DoNotGenerateAcw=true)]
	public partial class _EventCall_TransformSettings_CROP_RECT : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall
	{

		/// <summary>
		/// Java class handle for this peer type, kept in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's member table to the base type so lookups by signature use this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Same class handle as class_ref, given to the base type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the type pairing, which is this class as registered in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists; the peer adopts the reference according to
		/// transfer rather than creating a new object.
		/// </summary>
		protected _EventCall_TransformSettings_CROP_RECT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared member table holding the Java class and method IDs keyed by name and signature;
		/// it is created once when the class is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/events/$EventCall_TransformSettings_CROP_RECT", typeof (_EventCall_TransformSettings_CROP_RECT));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.events']/class[@name='EventCall_TransformSettings_CROP_RECT']/constructor[@name='EventCall_TransformSettings_CROP_RECT' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _EventCall_TransformSettings_CROP_RECT () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A peer that already holds a nonzero Handle keeps its existing Java object instead of
			// creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the "()V" constructor, passing the runtime type so a
				// subclass is matched to its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new local reference to this peer and transfers its ownership, before
				// construction is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the remaining "()V" construction step on the object now bound to this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for the call callback; it is created once and then reused for later
		/// registrations.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		/// <summary>
		/// Connector named in the Register attribute on Call, returning the native callback
		/// delegate.
		/// </summary>
		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Receives Java calls to call: native__this is the Java instance, and native_eventCall and
		/// isRevert follow the Java parameter order.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT ____dummy = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event-set peer is resolved with DoNotTransfer, leaving the reference owned by
			// the JNI call.
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch means an override in a managed subclass handles the Java call.
			____dummy.Call (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.events']/class[@name='EventCall_TransformSettings_CROP_RECT']/method[@name='call' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			try {
				// Two arguments are marshalled: the object handle in slot 0 and the boolean in
				// slot 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null eventCall is passed as IntPtr.Zero; other values must derive from
				// Java.Lang.Object, or the cast fails before Java is called.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// The key combines "call" with its JNI signature: one EventSetInterface, one
				// boolean (Z) and a void return (V).
				_members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Keeps eventCall reachable until the Java call returns, so its handle is not
				// released mid-call.
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Delegate cache for callInMainThread, null until the handler first runs.
		/// </summary>
		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Receives Java calls to callInMainThread and resolves both peers without taking
		/// ownership.
		/// </summary>
		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT ____dummy = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method, so subclass overrides receive the Java call.
			____dummy.CallInMainThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.events']/class[@name='EventCall_TransformSettings_CROP_RECT']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// For example, CallInMainThread(x, true) places x's handle in slot 0 and true in
				// slot 1.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Same signature as call; only the method name in the key changes.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Holds eventCall alive across the Java call.
				global::System.GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Delegate cache for callOnWorkerThread, filled by the handler below on first use.
		/// </summary>
		static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

		static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Receives Java calls to callOnWorkerThread, with the same peer lookup as the other
		/// callbacks.
		/// </summary>
		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT ____dummy = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_TransformSettings_CROP_RECT> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Forwards the call and its revert flag through the virtual managed method.
			____dummy.CallOnWorkerThread (eventCall, isRevert);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.events']/class[@name='EventCall_TransformSettings_CROP_RECT']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='ly.elbero.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 1 carries isRevert unchanged; slot 0 follows the same null-to-IntPtr.Zero
				// rule.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Invokes callOnWorkerThread on the Java object with both prepared arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Keeps eventCall from being collected while Java still uses its handle.
				global::System.GC.KeepAlive (eventCall);
			}
		}

	}
}
