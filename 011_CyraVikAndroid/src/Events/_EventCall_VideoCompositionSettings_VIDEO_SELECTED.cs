/*
 * Exposes a Java event-call class to C#: it can be constructed from managed code, and its three
 * methods call, callInMainThread and callOnWorkerThread each pass an event-set object and a revert
 * flag across JNI. The static _members cache, bound to the Java class path, serves the constructor
 * and all three outgoing calls, which dispatch virtually by a name-and-signature key. For calls
 * coming from Java, each Get...Handler lazily creates a delegate to a static n_ method and caches
 * it in a static field. That method maps the JNI handles back to managed objects and calls the
 * matching virtual method, so a managed subclass override handles calls from either side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Events {
	/// <summary>
	/// Backend EventCall
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_SELECTED", DoNotGenerateAcw=true)]
	public class _EventCall_VideoCompositionSettings_VIDEO_SELECTED : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {


		/// <summary>
		/// Created once for the type, it ties this class to its Java class path and caches the
		/// lookups used by the constructor and the three invoke methods.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/events/$EventCall_VideoCompositionSettings_VIDEO_SELECTED", typeof (_EventCall_VideoCompositionSettings_VIDEO_SELECTED));

		/// <summary>
		/// JNI handle of the Java class from the shared cache; new hides the inherited member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members points the base Java.Lang.Object at this Java class for member
		/// lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle the base type reads for this type, identical to class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>Creates a new instance of this type, initializing it from the provided Handle and Transfer values.</summary>
		/// <param name="javaReference">The handle to the underlying Android instance.</param>
		/// <param name="transfer">Either <c>JniHandleOwnership.TransferLocalRef</c> or <c>JniHandleOwnership.TransferGlobalRef</c>.</param>
		protected _EventCall_VideoCompositionSettings_VIDEO_SELECTED (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.events']/class[@name='$EventCall_VideoCompositionSettings_VIDEO_SELECTED']/constructor[@name='$EventCall_VideoCompositionSettings_VIDEO_SELECTED' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _EventCall_VideoCompositionSettings_VIDEO_SELECTED () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object is attached, so none is created here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Using GetType() lets a managed subclass create a Java object of its own peer
				// type; "()V" picks the no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// This wrapper takes ownership of the local reference, which must be set before
				// FinishCreateInstance completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Three static delegate caches, one per Java entry point, each null until its handler
		/// first runs; the static field keeps the delegate reachable.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Call; the first request wraps n_Call in a delegate
		/// and later requests return the same one.
		/// </summary>
		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Java-side entry for call: native__this is the receiver handle and native_eventCall the
		/// event-set argument handle.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			// DoNotTransfer means the incoming reference stays owned by the JNI caller.
			global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_SELECTED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_SELECTED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method lets a managed override handle calls that began in Java.
			__this.Call (eventCall, isRevert);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null eventCall is sent as a Java null; otherwise the cast needs a
				// Java.Lang.Object-derived implementation and throws InvalidCastException if not.
				__args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Virtual dispatch on the Java object, keyed by name and JNI signature joined with
				// a dot.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Keeps eventCall alive until the Java call returns, so its handle stays valid.
				global::System.GC.KeepAlive (eventCall);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching, for callInMainThread.
		/// </summary>
		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_SELECTED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_SELECTED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			// Routes into CallInMainThread exactly as n_Call routes into Call.
			__this.CallInMainThread (eventCall, isRevert);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (eventCall == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Same packing as Call; only the method name in the key differs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (eventCall);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching, for callOnWorkerThread.
		/// </summary>
		static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_SELECTED __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_VideoCompositionSettings_VIDEO_SELECTED> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle arrives as a null eventCall and is passed on unchanged.
			global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallOnWorkerThread (eventCall, isRevert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same JNI signature as the other two methods: one event-set object and a boolean,
		/// returning void.
		/// </summary>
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
				// Keeps eventCall reachable until after the Java call.
				global::System.GC.KeepAlive (eventCall);
			}
		}

	}
}
