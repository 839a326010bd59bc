/*
 * Binds a Java class, derived from _EventSet, that reports three string arrays: the main-thread,
 * synchrony and worker-thread event names. Each getter calls Java and copies the returned String[]
 * into a managed string[] on every call. Each getter also has a static n_ callback, reached
 * through the handler named in its Register attribute. When Java calls the method on an object
 * backed by a managed subclass, that callback runs the managed override and copies its array into
 * a new Java array. The public constructor creates the backing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.Backend.Views {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.views']/class[@name='$GlGround_EventAccessor']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/views/$GlGround_EventAccessor", DoNotGenerateAcw=true)]
	public partial class _GlGround_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet {
		/// <summary>
		/// JNI handle of this Java class, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is required by the XA binding generator
		protected _GlGround_EventAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed by a Java class name that contains a literal $. Method lookups only
		/// work while this name matches the Java side exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/views/$GlGround_EventAccessor", typeof (_GlGround_EventAccessor));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.views']/class[@name='$GlGround_EventAccessor']/constructor[@name='$GlGround_EventAccessor' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe _GlGround_EventAccessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being attached to an existing Java
			// instance. The early return keeps a second Java object from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				// Creates the Java object for the runtime type of this instance, which for a
				// managed subclass is that subclass's Java class. No arguments are passed.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// this object is already the peer if that constructor calls an overridden method.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Cached delegate for the main-thread callback, created by its handler on first use.
		/// </summary>
		static Delegate cb_getMainThreadEventNames;
		/// <summary>
		/// Java-to-managed path: finds the managed object for the Java this, calls its override,
		/// and returns a new Java String array built from the result to the JNI caller.
		/// </summary>
		static IntPtr n_GetMainThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Views._GlGround_EventAccessor __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Views._GlGround_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetMainThreadEventNames ());
		}
#pragma warning restore 0169
		/// <summary>
		/// Named in the Register attribute of GetMainThreadEventNames, which is how the runtime
		/// finds this callback when it binds the Java method.
		/// </summary>
		static Delegate GetGetMainThreadEventNamesHandler ()
		{
			if (cb_getMainThreadEventNames == null)
				cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainThreadEventNames);
			return cb_getMainThreadEventNames;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.views']/class[@name='$GlGround_EventAccessor']/method[@name='getMainThreadEventNames' and count(parameter)=0]"
		[Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
		public override unsafe string[] GetMainThreadEventNames ()
		{
			try {
				// Virtual invocation through the member table. JNIEnv.GetArray then copies the
				// Java array into a managed string[] and takes over the local reference.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainThreadEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the synchrony callback.
		/// </summary>
		static Delegate cb_getSynchronyEventNames;
		/// <summary>
		/// Same path as n_GetMainThreadEventNames, for the synchrony list.
		/// </summary>
		static IntPtr n_GetSynchronyEventNames (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Views._GlGround_EventAccessor __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Views._GlGround_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSynchronyEventNames ());
		}
#pragma warning restore 0169
		/// <summary>
		/// Referenced by name from GetSynchronyEventNames' Register attribute.
		/// </summary>
		static Delegate GetGetSynchronyEventNamesHandler ()
		{
			if (cb_getSynchronyEventNames == null)
				cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynchronyEventNames);
			return cb_getSynchronyEventNames;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.views']/class[@name='$GlGround_EventAccessor']/method[@name='getSynchronyEventNames' and count(parameter)=0]"
		[Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
		public override unsafe string[] GetSynchronyEventNames ()
		{
			try {
				// Calls Java and copies the String[] result, taking ownership of the local
				// reference.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSynchronyEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the worker-thread callback.
		/// </summary>
		static Delegate cb_getWorkerThreadEventNames;
		/// <summary>
		/// Same path as the other two callbacks, for the worker-thread list.
		/// </summary>
		static IntPtr n_GetWorkerThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Views._GlGround_EventAccessor __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Views._GlGround_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
		}
#pragma warning restore 0169
		/// <summary>
		/// Referenced by name from GetWorkerThreadEventNames' Register attribute.
		/// </summary>
		static Delegate GetGetWorkerThreadEventNamesHandler ()
		{
			if (cb_getWorkerThreadEventNames == null)
				cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerThreadEventNames);
			return cb_getWorkerThreadEventNames;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.views']/class[@name='$GlGround_EventAccessor']/method[@name='getWorkerThreadEventNames' and count(parameter)=0]"
		[Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
		public override unsafe string[] GetWorkerThreadEventNames ()
		{
			try {
				// Calls Java and converts the result to a fresh managed string[] on every call.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkerThreadEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}
}
