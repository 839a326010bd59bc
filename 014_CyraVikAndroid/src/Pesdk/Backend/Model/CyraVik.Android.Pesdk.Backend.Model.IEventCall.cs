/*
 * Wraps a Java object that implements the EventCall interface so managed code can use it through
 * IEventCall, and lets Java call back into managed implementations of that interface. Managed
 * calls go through Call, CallInMainThread and CallOnWorkerThread. Each of these resolves a JNI
 * method ID once per instance against class_ref and then invokes the Java method with a
 * stack-allocated argument array. The opposite direction runs through the static n_ methods, which
 * find the managed peer for the Java this reference and forward to the matching interface method;
 * their delegates are built lazily and cached in static fields. The constructor must validate the
 * handle and capture class_ref before any call, and Dispose releases that global reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

	namespace CyraVik.Android.Pesdk.Backend.Model {

		// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventCall']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/EventCall", DoNotGenerateAcw=true)]
		internal class IEventCallInvoker : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.IEventCall {
			/// <summary>
			/// Resolved from _members, so it refers to the Java type registered for this binding
			/// rather than to the runtime class of any wrapped object; Validate tests handles
			/// against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, set in the constructor
			/// and released in Dispose. Every method ID in this class is looked up against it, so
			/// it must be non-zero before Call, CallInMainThread or CallOnWorkerThread run.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Hands the base class this instance's own class reference rather than the static
				// java_class_ref.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports the managed peer type recorded in _members, which is IEventCallInvoker
				// itself.
				get { return _members.ManagedPeerType; }
			}

			// This method is repeated here in order to ensure that users can call this method without
			// having to know the invoker-type at compile time.
			public static new global::CyraVik.Android.Pesdk.Backend.Model.IEventCall GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				// Forwards to the generic Java.Lang.Object lookup typed as IEventCall, passing
				// transfer through unchanged so the caller's ownership choice still applies.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventCall> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs inside the base-constructor argument, so a handle whose object is not an
				// instance of the registered type throws InvalidCastException before any wrapper
				// state exists. The message names the handle's actual Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Concat ("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance (handle), "' to type '", "cyravik.android.pesdk.backend.model.EventCall", "'."));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check together with the reset below means a second Dispose skips
				// DeleteGlobalRef instead of deleting the same reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IEventCallInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is only valid in the current JNI
				// frame. It is promoted to a global reference so it survives later calls, and the
				// local one is then deleted so it stops occupying a local-reference slot.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Shared by every instance: the delegate for Java-to-managed calls of call is created
			/// on first request and reused afterwards.
			/// </summary>
			static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			/// <summary>
			/// Per-instance cache of the JNI method ID for call; IntPtr.Zero means it has not been
			/// looked up yet, and Call fills it on first use.
			/// </summary>
			IntPtr id_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
			{
				// The cast to _JniMarshal_PPLZ_V fixes the native shape to match the Java
				// signature: environment, this, one object reference and a boolean, returning
				// nothing.
				if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
					cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
				return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			}

			static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				// Entered from Java. DoNotTransfer leaves the Java caller owning native__this and
				// native_p0, so these lookups wrap them without taking them over or freeing them.
				global::CyraVik.Android.Pesdk.Backend.Model.IEventCall __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventCall> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The ! only suppresses the nullability warning and adds no runtime check, so
				// whatever the lookup yields reaches Call as is.
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// Dispatch goes through the interface, so the managed implementation behind the
				// Java object receives p0 and p1 unchanged.
				__this.Call (p0, p1);
			}

			static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			IntPtr id_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
			{
				if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
					cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
				return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			}

			/// <summary>
			/// Same shape as the call handler, but routed to CallInMainThread; nothing here
			/// switches threads, so it runs on whichever thread Java invoked it from.
			/// </summary>
			static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventCall __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventCall> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.CallInMainThread (p0, p1);
			}

			static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			IntPtr id_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler ()
			{
				if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
					cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
				return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
			}

			/// <summary>
			/// Same shape again for CallOnWorkerThread, likewise with no thread switch in this
			/// method.
			/// </summary>
			static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::CyraVik.Android.Pesdk.Backend.Model.IEventCall __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventCall> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				__this.CallOnWorkerThread (p0, p1);
			}

			/// <summary>
			/// Binds the JNI class name to IEventCallInvoker; java_class_ref, JniPeerMembers and
			/// ThresholdType all read from it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/EventCall", typeof (IEventCallInvoker));

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventCall']/method[@name='call' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
			public unsafe void Call (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? p0, bool p1)
			{
				// Looked up against class_ref by name and JNI signature. The signature
				// (L...EventSetInterface;Z)V means one EventSetInterface argument followed by a
				// boolean, returning void.
				if (id_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == IntPtr.Zero)
					id_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNIEnv.GetMethodID (class_ref, "call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V");
				// The two slots must follow the signature order: slot 0 carries p0 and slot 1
				// carries the boolean p1.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Handle is the wrapped Java object; whatever the Java method does with the
				// arguments, including any thread hand-off, happens on the Java side.
				JNIEnv.CallVoidMethod  (Handle, id_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventCall']/method[@name='callInMainThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
			public unsafe void CallInMainThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? p0, bool p1)
			{
				// Same lookup-and-call sequence as Call, with its own cached ID for
				// callInMainThread. The cache is per instance because class_ref can differ between
				// wrapped objects.
				if (id_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == IntPtr.Zero)
					id_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNIEnv.GetMethodID (class_ref, "callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z, __args);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model']/interface[@name='EventCall']/method[@name='callOnWorkerThread' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.model.EventSetInterface'] and parameter[2][@type='boolean']]"
			public unsafe void CallOnWorkerThread (global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface? p0, bool p1)
			{
				// Mirrors Call for callOnWorkerThread; the three methods share one JNI signature
				// and differ only in the method name looked up.
				if (id_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == IntPtr.Zero)
					id_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNIEnv.GetMethodID (class_ref, "callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z, __args);
			}
		}
	}

#pragma warning restore 1591
