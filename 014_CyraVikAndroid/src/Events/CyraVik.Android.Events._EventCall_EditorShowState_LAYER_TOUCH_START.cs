/*
 * Gives managed code a handle on a Java event-call class and its three methods call,
 * callInMainThread and callOnWorkerThread, each taking an event-set object and a boolean revert
 * flag. Outgoing calls put the two arguments in a stack array and invoke the Java method through
 * the static _members table, using a name-plus-signature key. Incoming calls from Java enter
 * through the static n_ methods, whose marshal delegates the handlers named in the Register
 * attributes create on first use, and these forward to the virtual managed methods. The shared
 * _members table supplies the class handle, method IDs and the managed type used to choose virtual
 * or non-virtual dispatch.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace CyraVik.Android.Events {
		/// <summary>
		/// The Java class is assumed to exist already, so DoNotGenerateAcw suppresses a Java
		/// wrapper class for this type.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/events/$EventCall_EditorShowState_LAYER_TOUCH_START", DoNotGenerateAcw=true)]
		public class _EventCall_EditorShowState_LAYER_TOUCH_START : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// Per-type peer table shared by every instance: Java class reference, cached method
			/// IDs and this managed type.
			/// </summary>
			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/events/$EventCall_EditorShowState_LAYER_TOUCH_START", typeof (_EventCall_EditorShowState_LAYER_TOUCH_START));

			/// <summary>
			/// JNI class handle of the bound Java type; hides the base class's class_ref so lookups
			/// through this type see this class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the shared table so inherited Java.Lang.Object operations use this type's
			/// class and method cache.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "target implementation")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Identifies the Java class whose methods this type binds when the runtime must
				// call this class directly.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// Equal to this exact type; the dispatch check compares the instance's runtime
				// type against it to detect a managed subclass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used to surface an existing Java object as this type; transfer decides whether the
			/// wrapper owns the given reference.
			/// </summary>
			protected _EventCall_EditorShowState_LAYER_TOUCH_START (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe _EventCall_EditorShowState_LAYER_TOUCH_START () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set during base construction means the Java side exists, and
				// continuing would create and bind a second object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creation uses the runtime type, so a managed subclass gets an instance of
					// its own Java type rather than this base Java class.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						// Takes ownership of the local reference from creation; this binding has
						// to precede FinishCreateInstance, which needs a bound handle.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Lazily built marshal delegates, one per Java method, kept in static fields so each
			/// is created once and reused.
			/// </summary>
			static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

			/// <summary>
			/// The runtime finds this handler by the name in Call's Register attribute and uses its
			/// delegate as the native implementation of call.
			/// </summary>
			static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
			{
				if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
					cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
				return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			}

			static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
			{
				// Finds or creates the managed peer for the Java receiver, borrowing the reference
				// instead of owning it.
				global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_START __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_START> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A zero handle for the argument still yields null; the `!` only affects compiler
				// warnings.
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
				__this.Call (eventCall!, isRevert);
			}

			/// <summary>
			/// Maps this method to Java call, whose signature takes an EventSetInterface and a
			/// boolean and returns void.
			/// </summary>
			[global::Android.Runtime.Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
			public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
			{
				// Key for the method lookup in _members: name, a dot, then the exact JNI
				// signature.
				const string __id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
				try {
					// Argument slots on the stack in Java order: event set at index 0, revert flag
					// at index 1.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null event set is sent as a Java null; a non-null one that is not a
					// Java.Lang.Object throws InvalidCastException here.
					__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
					__args [1] = new JniArgumentValue (isRevert);
					// Virtual Java dispatch when the instance is exactly this type; non-virtual to
					// this class for a managed subclass, which keeps a base call in an override
					// from recursing.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps eventCall's wrapper alive until after the Java call, since only its
					// raw handle went into the argument array.
					global::System.GC.KeepAlive (eventCall);
				}
			}

			[global::Android.Runtime.Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
			public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
			{
				// Same argument handling as Call; only the Java method name in the key differs.
				const string __id = "callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
					__args [1] = new JniArgumentValue (isRevert);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds eventCall reachable for the duration of the Java call, as in Call.
					global::System.GC.KeepAlive (eventCall);
				}
			}

			static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
			{
				// Created on the first request only, then returned from the cache on every later
				// call.
				if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
					cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
				return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			}

			static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
			{
				// Incoming Java call: borrows both references, wraps them and calls the virtual
				// method so a managed override takes effect.
				global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_START __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_START> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
				__this.CallInMainThread (eventCall!, isRevert);
			}

			[global::Android.Runtime.Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
			public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
			{
				// Must exactly match the Java callOnWorkerThread name and signature, or the method
				// lookup fails when invoked.
				const string __id = "callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
					__args [1] = new JniArgumentValue (isRevert);
					// Same dispatch rule as the other two methods, chosen by comparing the runtime
					// type with ThresholdType.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (eventCall);
				}
			}

			static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
			{
				// Each Java method has its own cached delegate; this one serves callOnWorkerThread
				// only.
				if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
					cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
				return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			}

			static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
			{
				global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_START __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_START> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
				// Passes the wrapped event set and the unchanged revert flag to the virtual
				// managed method.
				__this.CallOnWorkerThread (eventCall!, isRevert);
			}

		}
	}
