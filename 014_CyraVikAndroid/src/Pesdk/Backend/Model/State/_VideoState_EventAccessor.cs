/*
 * Binds a Java event-accessor class that extends the _EventSet binding and is marked obsolete on
 * this platform. Each of its three methods calls a Java method that returns a string array of
 * event names, for main thread, synchrony or worker thread, and copies the result into a managed
 * string[]. The n_ callbacks run the reverse path: they call the managed override and copy its
 * array into a new Java array for the Java caller. One public constructor creates the Java object,
 * and a protected one adopts an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='$VideoState$EventAccessor']"
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/state/$VideoState_EventAccessor", DoNotGenerateAcw=true)]
	public partial class _VideoState_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet {

		/// <summary>
		/// JNI lookup table for this Java class. The three name methods and the constructor resolve
		/// their IDs through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/state/$VideoState_EventAccessor", typeof (_VideoState_EventAccessor));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java handle when the runtime wraps an object that Java created.
		/// </summary>
		protected _VideoState_EventAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getMainThreadEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate for getMainThreadEventNames once and caches it.
		/// </summary>
		static Delegate GetGetMainThreadEventNamesHandler ()
		{
			if (cb_getMainThreadEventNames == null)
				cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainThreadEventNames);
			return cb_getMainThreadEventNames;
		}

		static IntPtr n_GetMainThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State._VideoState_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._VideoState_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray copies the managed array into a new Java string array and returns
			// that reference to the Java caller.
			return JNIEnv.NewArray (__this.GetMainThreadEventNames ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='$VideoState$EventAccessor']/method[@name='getMainThreadEventNames' and count(parameter)=0]"
		[Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
		public override unsafe string[] GetMainThreadEventNames ()
		{
			const string __id = "getMainThreadEventNames.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a managed string[] and, with
				// TransferLocalRef, releases the local reference afterwards. The result is a copy,
				// so changing it does not change the Java array.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate cb_getSynchronyEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the reverse delegate for getSynchronyEventNames.
		/// </summary>
		static Delegate GetGetSynchronyEventNamesHandler ()
		{
			if (cb_getSynchronyEventNames == null)
				cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynchronyEventNames);
			return cb_getSynchronyEventNames;
		}

		static IntPtr n_GetSynchronyEventNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State._VideoState_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._VideoState_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the managed override's names into a fresh Java string array for the Java
			// caller.
			return JNIEnv.NewArray (__this.GetSynchronyEventNames ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='$VideoState$EventAccessor']/method[@name='getSynchronyEventNames' and count(parameter)=0]"
		[Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
		public override unsafe string[] GetSynchronyEventNames ()
		{
			const string __id = "getSynchronyEventNames.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Calls the Java method virtually, then copies its string array into a managed
				// array and frees the local reference.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		static Delegate cb_getWorkerThreadEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the reverse delegate for getWorkerThreadEventNames.
		/// </summary>
		static Delegate GetGetWorkerThreadEventNamesHandler ()
		{
			if (cb_getWorkerThreadEventNames == null)
				cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerThreadEventNames);
			return cb_getWorkerThreadEventNames;
		}

		static IntPtr n_GetWorkerThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State._VideoState_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State._VideoState_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same reverse path as the other two name methods: managed array in, new Java array
			// out.
			return JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='$VideoState$EventAccessor']/method[@name='getWorkerThreadEventNames' and count(parameter)=0]"
		[Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
		public override unsafe string[] GetWorkerThreadEventNames ()
		{
			const string __id = "getWorkerThreadEventNames.()[Ljava/lang/String;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java worker-thread names into a managed string[] in the same way as
				// GetMainThreadEventNames.
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='$VideoState$EventAccessor']/constructor[@name='$VideoState$EventAccessor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe _VideoState_EventAccessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object was created first and is being wrapped, so
			// the Java constructor is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object with its no-argument constructor and binds this wrapper
				// to it before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
