/*
 * Four classes each wrap one existing Java class, named by its JNI string, and override the three
 * string-array methods of _EventSet so C# code can get that Java object's main-thread,
 * worker-thread and synchrony event names. Each class keeps its own static XAPeerMembers table,
 * which supplies the Java class handle and carries out every JNI call for that class. A call from
 * C# goes through InvokeVirtualObjectMethod into Java, and the returned local reference is turned
 * into a managed string[]. A call from Java goes through a delegate, built on first use, into a
 * static n_ method, which finds the managed peer and calls the same virtual C# method. The
 * parameterless constructors build the Java object in two steps, and the handle must be set
 * between them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State {
	/// <summary>
	/// Binds the Java class named in the attribute. DoNotGenerateAcw stops the build from emitting
	/// a Java callable wrapper for this type, so it only wraps a Java class that already exists.
	/// </summary>
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/state/$EditorShowState_EventAccessor", DoNotGenerateAcw=true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    public class _EditorShowState_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet
	{


		/// <summary>
		/// Gives the base class this type's member table, so members looked up through
		/// Java.Lang.Object resolve against this Java class and not the _EventSet one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class handle and which
		/// managed type this wrapper stands for.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by every instance and member of this class. It holds the JNI class name, resolves
		/// the class handle, and runs the constructor and method calls. The string and the typeof
		/// must both name this class, or calls would bind to another Java or managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/$EditorShowState_EventAccessor", typeof (_EditorShowState_EventAccessor));

		/// <summary>
		/// Used when an existing Java object is wrapped. The transfer value says whether this peer
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected _EditorShowState_EventAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its no-argument constructor, whose JNI signature is
		/// ()V.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe _EditorShowState_EventAccessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is non-zero here only if one was attached before this body ran. In that
			// case the object already has a Java counterpart, and no second one is made.
			if (Handle != IntPtr.Zero)
				return;


			try {
                // Passing this.GetType() lets a C# subclass get an instance of its own registered
                // Java class instead of this one. The call allocates the Java object and returns a
                // local reference to it.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// TransferLocalRef makes the peer take the local reference over and keep its own.
				// This has to happen before FinishCreateInstance, which runs the Java constructor
				// on this object's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
        /// <summary>
        /// Gives the same class handle as ThresholdClass to other code in this assembly that needs
        /// the raw JNI class.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Holds the delegate that Java calls reach. It stays null until the handler below first
        /// runs, and later calls reuse it.
        /// </summary>
        static Delegate cb_getMainThreadEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute of GetMainThreadEventNames. The runtime
		/// calls it when it registers the native method, so a Java call to getMainThreadEventNames
		/// on a C# subclass reaches the C# override.
		/// </summary>
		static Delegate GetGetMainThreadEventNamesHandler ()
		{
			if (cb_getMainThreadEventNames == null)
				cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainThreadEventNames);
			return cb_getMainThreadEventNames;
		}

		/// <summary>
		/// Entry point for calls from Java. jnienv and native__this are raw JNI pointers for the
		/// calling thread's environment and the target Java object.
		/// </summary>
		static IntPtr n_GetMainThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the reference belongs to the Java caller. GetObject
			// returns the managed peer for that Java object.
			global::CyraVik.Android.Pesdk.Backend.Model.State._EditorShowState_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._EditorShowState_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a C# override runs. NewArray builds a new Java String[] from
			// the managed strings, and its reference is what Java receives.
			return JNIEnv.NewArray (__this.GetMainThreadEventNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds by Java method name and JNI signature: no arguments, returning an array of
		/// java.lang.String.
		/// </summary>
		[Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
		public override unsafe string[] GetMainThreadEventNames ()
		{
			try {
                // The lookup key is the method name and signature joined by a dot. The call is
                // made into Java on this object's handle.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainThreadEventNames.()[Ljava/lang/String;", this, null);
				// The result arrives as a local reference. TransferLocalRef lets GetArray release
				// it after building the managed string[].
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

        /// <summary>
        /// Starts out null and is set on the first request for the synchrony handler.
        /// </summary>
        static Delegate cb_getSynchronyEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSynchronyEventNames. It creates the delegate on first use and returns
		/// the cached one afterward.
		/// </summary>
		static Delegate GetGetSynchronyEventNamesHandler ()
		{
			if (cb_getSynchronyEventNames == null)
				cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynchronyEventNames);
			return cb_getSynchronyEventNames;
		}

		/// <summary>
		/// Receives getSynchronyEventNames calls from Java and forwards them to the virtual C#
		/// method on the peer found for native__this.
		/// </summary>
		static IntPtr n_GetSynchronyEventNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State._EditorShowState_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._EditorShowState_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSynchronyEventNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as GetMainThreadEventNames; only the Java method name differs.
		/// </summary>
		[Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
		public override unsafe string[] GetSynchronyEventNames ()
		{
			try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSynchronyEventNames.()[Ljava/lang/String;", this, null);
				// Java may hand back any array length; the managed array has the same elements in
				// the same order.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

        /// <summary>
        /// Delegate for Java-side calls to getWorkerThreadEventNames, built once the handler first
        /// runs.
        /// </summary>
        static Delegate cb_getWorkerThreadEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on GetWorkerThreadEventNames.
		/// </summary>
		static Delegate GetGetWorkerThreadEventNamesHandler ()
		{
			if (cb_getWorkerThreadEventNames == null)
				cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerThreadEventNames);
			return cb_getWorkerThreadEventNames;
		}

		/// <summary>
		/// Takes the peer without taking ownership of native__this, then returns a freshly built
		/// Java array of the worker-thread names.
		/// </summary>
		static IntPtr n_GetWorkerThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State._EditorShowState_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._EditorShowState_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Last of the three overrides. It follows the same call, convert and release order as the
		/// two above.
		/// </summary>
		[Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
		public override unsafe string[] GetWorkerThreadEventNames ()
		{
			try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkerThreadEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}

	/// <summary>
	/// Wraps a second Java class in the same way. Only the JNI name and the managed type differ
	/// from the class above.
	/// </summary>
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/state/$LayerListSettings_EventAccessor", DoNotGenerateAcw=true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    public class _LayerListSettings_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet
	{


		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is separate from the other classes' tables, so each wrapper resolves its own
		/// Java class handle and method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/$LayerListSettings_EventAccessor", typeof (_LayerListSettings_EventAccessor));

		/// <summary>
		/// Wrapping constructor, called with a reference that already exists. Whether this peer
		/// owns the reference depends on transfer.
		/// </summary>
		protected _LayerListSettings_EventAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe _LayerListSettings_EventAccessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was attached before this body ran, the Java object already exists and
			// construction ends here.
			if (Handle != IntPtr.Zero)
				return;


			try {
                // Allocation uses the runtime type, so a subclass gets its own Java class. The
                // Java constructor has not run yet at this point.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The handle must be in place before FinishCreateInstance, because that call runs
				// the ()V constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
        /// <summary>
        /// Exposes the resolved Java class handle inside the assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        static Delegate cb_getMainThreadEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for getMainThreadEventNames on its first call. Later calls return
		/// the cached field.
		/// </summary>
		static Delegate GetGetMainThreadEventNamesHandler ()
		{
			if (cb_getMainThreadEventNames == null)
				cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainThreadEventNames);
			return cb_getMainThreadEventNames;
		}

		static IntPtr n_GetMainThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object that made the call, without taking
			// ownership of its reference.
			global::CyraVik.Android.Pesdk.Backend.Model.State._LayerListSettings_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._LayerListSettings_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMainThreadEventNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calling this from C# goes into Java. Calls arriving from Java go through
		/// n_GetMainThreadEventNames instead.
		/// </summary>
		[Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
		public override unsafe string[] GetMainThreadEventNames ()
		{
			try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainThreadEventNames.()[Ljava/lang/String;", this, null);
				// GetArray turns the Java String[] into a managed string[] and releases the local
				// reference it was given.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}


        static Delegate cb_getSynchronyEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the synchrony method. The null check means the delegate is built on the
		/// first request.
		/// </summary>
		static Delegate GetGetSynchronyEventNamesHandler ()
		{
			if (cb_getSynchronyEventNames == null)
				cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynchronyEventNames);
			return cb_getSynchronyEventNames;
		}

		static IntPtr n_GetSynchronyEventNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State._LayerListSettings_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._LayerListSettings_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result back into a Java String[] before returning to Java.
			return JNIEnv.NewArray (__this.GetSynchronyEventNames ());
		}
#pragma warning restore 0169

		[Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
		public override unsafe string[] GetSynchronyEventNames ()
		{
			try {
                // Java dispatch happens on this instance's handle. The name and signature in the
                // key must match the Java method exactly.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSynchronyEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

        static Delegate cb_getWorkerThreadEventNames;
#pragma warning disable 0169
		static Delegate GetGetWorkerThreadEventNamesHandler ()
		{
			// The same lazy creation as the other handlers, using this class's own
			// cb_getWorkerThreadEventNames field.
			if (cb_getWorkerThreadEventNames == null)
				cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerThreadEventNames);
			return cb_getWorkerThreadEventNames;
		}

		static IntPtr n_GetWorkerThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State._LayerListSettings_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._LayerListSettings_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A C# override of GetWorkerThreadEventNames, if present, supplies the array that Java
			// receives.
			return JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
		}
#pragma warning restore 0169

		[Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
		public override unsafe string[] GetWorkerThreadEventNames ()
		{
			try {
                // Calls getWorkerThreadEventNames on the wrapped Java object and returns its
                // result as a local reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkerThreadEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}

	/// <summary>
	/// Third wrapper, bound to the Java class named here, with the same members as the two above.
	/// </summary>
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/state/$LoadState_EventAccessor", DoNotGenerateAcw=true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    public class _LoadState_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet
	{


		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static table for this class. Its class name and managed type must stay paired with this
		/// wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/$LoadState_EventAccessor", typeof (_LoadState_EventAccessor));

		/// <summary>
		/// Lets the runtime wrap a Java object that already exists without running a Java
		/// constructor.
		/// </summary>
		protected _LoadState_EventAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe _LoadState_EventAccessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A preset handle means the Java side already exists, so only a zero handle leads to
			// creating one.
			if (Handle != IntPtr.Zero)
				return;


			try {
                // Starts creation with the runtime type and returns a local reference to the new
                // object.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Takes ownership of that local reference, which the following
				// FinishCreateInstance call needs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        static Delegate cb_getMainThreadEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getMainThreadEventNames. Its delegate is created on first use and kept in
		/// the static field.
		/// </summary>
		static Delegate GetGetMainThreadEventNamesHandler ()
		{
			if (cb_getMainThreadEventNames == null)
				cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainThreadEventNames);
			return cb_getMainThreadEventNames;
		}

		static IntPtr n_GetMainThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State._LoadState_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._LoadState_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call picks up any C# override, and NewArray gives Java a new array
			// reference.
			return JNIEnv.NewArray (__this.GetMainThreadEventNames ());
		}
#pragma warning restore 0169

		[Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
		public override unsafe string[] GetMainThreadEventNames ()
		{
			try {
                // Calls into Java with no arguments, using the method ID found from the name and
                // signature key.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainThreadEventNames.()[Ljava/lang/String;", this, null);
				// Ownership of the returned reference passes to GetArray, which frees it after
				// conversion.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

        static Delegate cb_getSynchronyEventNames;
#pragma warning disable 0169
		static Delegate GetGetSynchronyEventNamesHandler ()
		{
			// Creates the synchrony delegate when the cache is still null.
			if (cb_getSynchronyEventNames == null)
				cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynchronyEventNames);
			return cb_getSynchronyEventNames;
		}

		static IntPtr n_GetSynchronyEventNames (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer for native__this with DoNotTransfer, leaving the caller's
			// reference untouched.
			global::CyraVik.Android.Pesdk.Backend.Model.State._LoadState_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._LoadState_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSynchronyEventNames ());
		}
#pragma warning restore 0169

		[Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
		public override unsafe string[] GetSynchronyEventNames ()
		{
			try {
                // Looks up getSynchronyEventNames by name and signature and runs it on this
                // object.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSynchronyEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

        static Delegate cb_getWorkerThreadEventNames;
#pragma warning disable 0169
		static Delegate GetGetWorkerThreadEventNamesHandler ()
		{
			// Builds the worker-thread delegate once the first registration request arrives.
			if (cb_getWorkerThreadEventNames == null)
				cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerThreadEventNames);
			return cb_getWorkerThreadEventNames;
		}

		static IntPtr n_GetWorkerThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State._LoadState_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._LoadState_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a Java array built from whatever the managed method produced.
			return JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
		}
#pragma warning restore 0169

		[Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
		public override unsafe string[] GetWorkerThreadEventNames ()
		{
			try {
                // Calls getWorkerThreadEventNames in Java on this instance and gets back a local
                // array reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkerThreadEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}

	/// <summary>
	/// Fourth wrapper. It follows the same layout, bound to the Java class named in this attribute.
	/// </summary>
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/state/$TransformSettings_EventAccessor", DoNotGenerateAcw=true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    public class _TransformSettings_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet
	{


		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member table for this class alone. It provides the class handle and performs the JNI
		/// calls below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/$TransformSettings_EventAccessor", typeof (_TransformSettings_EventAccessor));

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides ownership of javaReference.
		/// </summary>
		protected _TransformSettings_EventAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe _TransformSettings_EventAccessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already set, so each managed peer maps to one Java
			// object.
			if (Handle != IntPtr.Zero)
				return;


			try {
                // Allocates the Java object for the runtime type, before any Java constructor code
                // runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Stores the new handle and takes ownership of the local reference before the Java
				// constructor is called.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java ()V constructor on the object whose handle was just set.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
        /// <summary>
        /// Resolved Java class handle, available to other code in this assembly.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        static Delegate cb_getMainThreadEventNames;
#pragma warning disable 0169
		static Delegate GetGetMainThreadEventNamesHandler ()
		{
			// Creates the main-thread delegate only when the cached field is still null.
			if (cb_getMainThreadEventNames == null)
				cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainThreadEventNames);
			return cb_getMainThreadEventNames;
		}

		static IntPtr n_GetMainThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object without owning its reference.
			global::CyraVik.Android.Pesdk.Backend.Model.State._TransformSettings_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._TransformSettings_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMainThreadEventNames ());
		}
#pragma warning restore 0169

		[Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
		public override unsafe string[] GetMainThreadEventNames ()
		{
			try {
                // Calls getMainThreadEventNames on the Java object behind this wrapper.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainThreadEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

        static Delegate cb_getSynchronyEventNames;
#pragma warning disable 0169
		static Delegate GetGetSynchronyEventNamesHandler ()
		{
			// Builds the synchrony delegate on first use and reuses it afterward.
			if (cb_getSynchronyEventNames == null)
				cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynchronyEventNames);
			return cb_getSynchronyEventNames;
		}

		static IntPtr n_GetSynchronyEventNames (IntPtr jnienv, IntPtr native__this)
		{
			// Gets the wrapper for the Java object that made the call, so the C# override can run.
			global::CyraVik.Android.Pesdk.Backend.Model.State._TransformSettings_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._TransformSettings_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSynchronyEventNames ());
		}
#pragma warning restore 0169

		[Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
		public override unsafe string[] GetSynchronyEventNames ()
		{
			try {
                // Calls getSynchronyEventNames in Java and returns its local reference for
                // conversion.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSynchronyEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

        static Delegate cb_getWorkerThreadEventNames;
#pragma warning disable 0169
		static Delegate GetGetWorkerThreadEventNamesHandler ()
		{
			// Builds the worker-thread delegate once and keeps it in the static field.
			if (cb_getWorkerThreadEventNames == null)
				cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerThreadEventNames);
			return cb_getWorkerThreadEventNames;
		}

		static IntPtr n_GetWorkerThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer before calling the virtual method on it.
			global::CyraVik.Android.Pesdk.Backend.Model.State._TransformSettings_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._TransformSettings_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
		}
#pragma warning restore 0169

		[Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
		public override unsafe string[] GetWorkerThreadEventNames ()
		{
			try {
                // Calls getWorkerThreadEventNames in Java on this object's handle.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkerThreadEventNames.()[Ljava/lang/String;", this, null);
				// Converts the returned Java array into a managed string[] and releases the local
				// reference.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}
}
