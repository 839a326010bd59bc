/*
 * Managed wrapper for a Java event-call class, giving C# a constructor and three methods, call,
 * callInMainThread and callOnWorkerThread, that each take an event-set object and a revert flag.
 * Calls from C# are packed into a two-slot JNI argument array and dispatched virtually to the Java
 * method through the static _members cache bound to the Java class path. Calls from Java arrive
 * through a static n_ method whose delegate is built on first request by the matching
 * Get...Handler and kept in a static field. That method resolves the managed receiver and
 * argument, then calls the virtual C# method, so overrides in managed subclasses see both
 * directions.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events {
	/// <summary>
	/// Backend EventCall
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_REMOVED", DoNotGenerateAcw=true)]
	public class _EventCall_VideoCompositionSettings_VIDEO_REMOVED : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {


		/// <summary>
		/// Per-type, not per-instance: binds this class to its Java class path and caches the
		/// lookups that every constructor and method call here resolves by signature string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_REMOVED", typeof (_EventCall_VideoCompositionSettings_VIDEO_REMOVED));

		/// <summary>
		/// Handle of the Java class itself, taken from the same cache; new hides the base member of
		/// that name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back _members makes the base Java.Lang.Object look up members on this Java
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, paired with the class handle above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates a new instance of this type, initializing it from the provided Handle and Transfer values.</summary>
		/// <param name="javaReference">The handle to the underlying Android instance.</param>
		/// <param name="transfer">Either <c>JniHandleOwnership.TransferLocalRef</c> or <c>JniHandleOwnership.TransferGlobalRef</c>.</param>
		protected _EventCall_VideoCompositionSettings_VIDEO_REMOVED (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_REMOVED']/constructor[@name='$EventCall_VideoCompositionSettings_VIDEO_REMOVED' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _EventCall_VideoCompositionSettings_VIDEO_REMOVED () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, construction stops here rather than creating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get a Java object of its own peer type; "()V"
				// is the no-argument constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the returned local reference moves to this wrapper; it must be in
				// place before FinishCreateInstance runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegates, one per Java entry point; each stays null until its handler is first
		/// asked for it and is then kept alive by the static field.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Call names this method; it builds the delegate to n_Call on
		/// first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			// DoNotTransfer: the JNI caller keeps ownership of native__this, which is only looked
			// up here.
			global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_REMOVED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_REMOVED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives a null eventCall, passed on as null.
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method lets a managed override run for a call that started in
			// Java.
			__this.Call (eventCall, isRevert);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				// Room for exactly two JNI arguments on the stack, matching the signature in the
				// Register attribute.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null maps to a Java null; a non-null eventCall must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				// isRevert is passed through unchanged as a JNI boolean.
				__args [1] = new JniArgumentValue (isRevert);
				// Dispatch is virtual on the Java side, keyed by method name and signature joined
				// with a dot.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Holds eventCall alive until after the Java call, so its handle read earlier is
				// not released mid-call.
				global::System.GC.KeepAlive (eventCall);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy build-once caching, for callInMainThread.
		/// </summary>
		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_REMOVED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_REMOVED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual CallInMainThread, the same route n_Call takes for Call.
			__this.CallInMainThread (eventCall, isRevert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same JNI signature as call: one event-set object and a boolean, void return.
		/// </summary>
		[global::Android.Runtime.Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Packs arguments as Call does; only the method name in the key differs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern, for callOnWorkerThread.
		/// </summary>
		static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_REMOVED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_REMOVED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Hands the Java call to the virtual CallOnWorkerThread so a managed override can take
			// it.
			__this.CallOnWorkerThread (eventCall, isRevert);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Identical marshalling and virtual dispatch, keyed to callOnWorkerThread.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Keeps eventCall reachable until the call has returned.
				global::System.GC.KeepAlive (eventCall);
			}
		}

	}
}
