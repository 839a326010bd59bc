/*
 * Binds an existing Java class of the same JNI name so that managed code can construct it and
 * invoke its three void methods, each taking an event-set interface and a revert flag. Outgoing
 * calls go through Call, CallInMainThread and CallOnWorkerThread, which marshal both arguments and
 * dispatch virtually to Java. Incoming calls from Java arrive in the static n_ methods, which the
 * runtime locates through the handler getters named in each Register attribute. Every path looks
 * up the Java class and method IDs through the single static _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CyraVik.Android.Events {
	[global::Android.Runtime.Register ("ly/elbero/android/events/$EventCall_OverlaySettings_BLEND_MODE", DoNotGenerateAcw=true)]
	public partial class _EventCall_OverlaySettings_BLEND_MODE : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {
		/// <summary>
		/// Wraps a Java instance that already exists, so no Java object is created; transfer
		/// decides whether this peer takes over the passed reference.
		/// </summary>
		protected _EventCall_OverlaySettings_BLEND_MODE (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Raw handle of the bound Java class, taken from the shared peer members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's member table to the Java.Lang.Object base, so lookups resolve against
		/// this Java class instead of a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports which Java class and managed type this binding
		/// represents to the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Allocates a new Java object through its no-argument constructor and binds it to this
		/// managed peer.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _EventCall_OverlaySettings_BLEND_MODE () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, creating one more would pair two Java objects
			// with a single managed peer, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference reference;
			// GetType() instead of this class means a managed subclass is created as its own Java
			// type.
			reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Setting the handle first lets FinishCreateInstance run the constructor on this
				// peer; TransferLocalRef hands ownership of the local reference to the peer.
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				// Invokes the Java ()V constructor on the newly allocated object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for Java calls to call; stays null until first requested.
		/// </summary>
		static Delegate? cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime reaches this through the name given in Call's Register attribute rather than
		/// any C# reference.
		/// </summary>
		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			// Created lazily; JNINativeWrapper wraps n_Call in the runtime's exception handling
			// for JNI entry points.
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Called from Java: jnienv and native__this are the JNI environment and the receiver,
		/// native_eventCall is a JNI reference, and isRevert is already a bool.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			// DoNotTransfer because the reference is owned by the JNI call frame, not by this
			// peer.
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_OverlaySettings_BLEND_MODE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument comes back as null; the ! merely silences nullable warnings, so
			// Call may get null.
			var eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			__this.Call (eventCall, isRevert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds to Java method call, signature (EventSetInterface, boolean) returning void, and
		/// names the handler getter used for calls coming from Java.
		/// </summary>
		[global::Android.Runtime.Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			try {
				// Two stack slots, one per parameter, which live only while this call runs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// null becomes a null Java reference; a non-null value that is not a
				// Java.Lang.Object makes the cast throw InvalidCastException before Java is
				// called.
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				// Dispatches virtually, so an override of call on the Java side runs; the
				// name.signature string is the key for the method ID lookup.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				// Keeps eventCall alive until the JNI call returns, so finalization cannot free
				// its handle while Java is still using it.
				GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Lazy delegate cache like the one for Call, here for callInMainThread.
		/// </summary>
		static Delegate? cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Unwraps the receiver and argument exactly as n_Call does, then calls CallInMainThread.
		/// </summary>
		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_OverlaySettings_BLEND_MODE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			__this.CallInMainThread (eventCall, isRevert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshals arguments and handles null exactly as Call does, targeting the Java method
		/// callInMainThread.
		/// </summary>
		[global::Android.Runtime.Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// Delegate cache for callOnWorkerThread, filled by the getter below on first request.
		/// </summary>
		static Delegate? cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
		static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z is null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Unwraps exactly as n_Call does, then calls CallOnWorkerThread.
		/// </summary>
		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_OverlaySettings_BLEND_MODE> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
			__this.CallOnWorkerThread (eventCall, isRevert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshals arguments and handles null as Call does, targeting the Java method
		/// callOnWorkerThread.
		/// </summary>
		[global::Android.Runtime.Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
				__args [1] = new JniArgumentValue (isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			} finally {
				GC.KeepAlive (eventCall);
			}
		}

		/// <summary>
		/// A single table per type, used by every instance and method above; it binds this JNI
		/// class name to this managed type and looks up class and method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/events/$EventCall_OverlaySettings_BLEND_MODE", typeof (_EventCall_OverlaySettings_BLEND_MODE));
	}
}
