/*
 * Wraps a Java event-call class so managed code can create it and invoke its call,
 * callInMainThread and callOnWorkerThread methods through JNI, each taking an event-set object and
 * a revert flag. Calls from managed code pack both arguments into a stack array and dispatch
 * through the static _members table, keyed by method name and JNI signature. Calls from Java
 * arrive at the static n_ methods, whose delegates the Get…Handler methods named in each Register
 * attribute build lazily; the n_ methods forward to the virtual managed methods, so a managed
 * override runs. Every instance shares _members for class and method lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace CyraVik.Android.Events {
		/// <summary>
		/// DoNotGenerateAcw tells the build not to emit a Java wrapper class for this type, because
		/// the Java class named here already exists.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/events/$EventCall_EditorShowState_LAYER_TOUCH_END", DoNotGenerateAcw=true)]
		public class _EventCall_EditorShowState_LAYER_TOUCH_END : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// One table per type: it holds the Java class reference, caches method IDs by
			/// name-and-signature key and records this managed type for the dispatch check.
			/// </summary>
			static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/events/$EventCall_EditorShowState_LAYER_TOUCH_END", typeof (_EventCall_EditorShowState_LAYER_TOUCH_END));

			/// <summary>
			/// Raw JNI class handle from _members; `new` hides the base member of the same name so
			/// callers get this Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the shared table to Java.Lang.Object's base machinery so inherited operations
			/// resolve against this Java class.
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
				// The Java class this type binds, read by the runtime when a call must target this
				// class specifically.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// ManagedPeerType of _members, which is this exact type; an instance whose runtime
				// type differs is a managed subclass.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether the new wrapper takes over the
			/// reference or only borrows it, and GetObject can use this path when no managed peer
			/// exists yet.
			/// </summary>
			protected _EventCall_EditorShowState_LAYER_TOUCH_END (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe _EventCall_EditorShowState_LAYER_TOUCH_END () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call passes IntPtr.Zero, so a nonzero Handle means the peer was already
				// bound during base construction, and creating a second Java object would orphan
				// one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// GetType() rather than this class is passed, so a managed subclass gets an
					// instance of its own Java type and Java calls can reach its overrides.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
						// The creation result is a local reference; this call gives the peer
						// ownership of it. It must come before FinishCreateInstance, which needs
						// this object's handle.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Marshal delegates, one per Java-callable method; each stays null until its handler
			/// first builds it and is then reused, since nothing shown resets it.
			/// </summary>
			static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;

			/// <summary>
			/// Named in Call's Register attribute; the runtime asks it for the native
			/// implementation of Java call when registering methods.
			/// </summary>
			static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
			{
				if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
					cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
				return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			}

			static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
			{
				// Looks up the managed peer of the Java receiver without taking ownership of its
				// reference.
				global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_END __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_END> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The `!` only silences nullability warnings; a Java null argument still reaches
				// Call as null.
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
				__this.Call (eventCall!, isRevert);
			}

			/// <summary>
			/// Binds this method to Java call taking an EventSetInterface and a boolean and
			/// returning void, and names the handler used for Java-to-managed registration.
			/// </summary>
			[global::Android.Runtime.Register ("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
			public virtual unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
			{
				// Lookup key for _members: method name, a dot, then the JNI signature; it must
				// match the Java method exactly or the lookup fails when the call runs.
				const string __id = "call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
				try {
					// Two slots in Java parameter order, event set first and flag second, held on
					// the stack only for this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// Null becomes a Java null; any other value must derive from Java.Lang.Object,
					// or the cast throws InvalidCastException.
					__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
					__args [1] = new JniArgumentValue (isRevert);
					// For an instance of exactly this type the Java method is called virtually;
					// for a managed subclass this class's method is called non-virtually, so a
					// base call made from an override does not loop back into it.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper of eventCall reachable until Java returns, so its
					// handle cannot be released mid-call.
					global::System.GC.KeepAlive (eventCall);
				}
			}

			[global::Android.Runtime.Register ("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
			public virtual unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
			{
				// Differs from Call's key only in the method name; argument packing, null handling
				// and dispatch are the same.
				const string __id = "callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
					__args [1] = new JniArgumentValue (isRevert);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Same reachability guard as in Call, needed because only the raw handle went
					// to Java.
					global::System.GC.KeepAlive (eventCall);
				}
			}

			static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
			{
				// Built once on first request, like the call handler, and then shared by every
				// instance.
				if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
					cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
				return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			}

			/// <summary>
			/// Java-to-managed entry for callInMainThread; both references are borrowed, and the
			/// virtual method is called so any managed override runs.
			/// </summary>
			static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
			{
				global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_END __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_END> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
				__this.CallInMainThread (eventCall!, isRevert);
			}

			[global::Android.Runtime.Register ("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
			public virtual unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
			{
				// Key for Java callOnWorkerThread; a spelling or signature mismatch fails at call
				// time, not at compile time.
				const string __id = "callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventCall).Handle);
					__args [1] = new JniArgumentValue (isRevert);
					// Uses the same dispatch rule as Call: virtual for this exact type,
					// non-virtual for a managed subclass.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (eventCall);
				}
			}

			static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
			{
				// The delegate is cached in its own field, so the three Java methods never share a
				// marshal delegate.
				if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
					cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
				return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			}

			static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
			{
				global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_END __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Events._EventCall_EditorShowState_LAYER_TOUCH_END> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? eventCall = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_eventCall, JniHandleOwnership.DoNotTransfer)!;
				// Forwards to the virtual managed method with the wrapped event set and the revert
				// flag passed through unchanged.
				__this.CallOnWorkerThread (eventCall!, isRevert);
			}

		}
	}
