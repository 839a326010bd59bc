/*
 * Wraps the Java accessor class for UILayer events and exposes its main-thread, synchrony and
 * worker-thread event names as managed string arrays. Managed callers reach the Java getters
 * through the static _members table, and each returned Java String array is copied into a new
 * managed array. Java reaches managed code through the static n_* callbacks, which look up the
 * peer, call its virtual getter so an override can answer, and turn the managed result into a new
 * Java array. The three callback delegates are each built once, on first request, and kept in
 * static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace CyraVik.Android.Pesdk.Backend.Layer.Base
{
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/layer/base/$UILayer_EventAccessor", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class _UILayer_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet
	{
		/// <summary>
		/// Cached delegate for getMainThreadEventNames calls from Java; null until first requested.
		/// </summary>
		static Delegate cb_getMainThreadEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Registered as the handler for GetMainThreadEventNames, so the runtime calls this when
		/// binding that Java method to managed code.
		/// </summary>
		static Delegate GetGetMainThreadEventNamesHandler ()
		{
			if (cb_getMainThreadEventNames == null)
				cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetMainThreadEventNames);
			return cb_getMainThreadEventNames;
		}

		/// <summary>
		/// Java-to-managed bridge: resolves the accessor for native__this with DoNotTransfer, since
		/// the caller keeps that reference, then runs the virtual getter.
		/// </summary>
		static global::System.IntPtr n_GetMainThreadEventNames (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base._UILayer_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base._UILayer_EventAccessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The managed array is copied into a new Java String array, whose reference Java
			// receives as the result.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetMainThreadEventNames ());
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for synchrony-name requests from Java.
		/// </summary>
		static Delegate cb_getSynchronyEventNames;
#pragma warning disable 0169
		static Delegate GetGetSynchronyEventNamesHandler ()
		{
			if (cb_getSynchronyEventNames == null)
				cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetSynchronyEventNames);
			return cb_getSynchronyEventNames;
		}

		/// <summary>
		/// Bridge for the synchrony names; an override's array is converted the same way as the
		/// main-thread names.
		/// </summary>
		static global::System.IntPtr n_GetSynchronyEventNames (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base._UILayer_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base._UILayer_EventAccessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSynchronyEventNames ());
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for worker-thread-name requests from Java.
		/// </summary>
		static Delegate cb_getWorkerThreadEventNames;
#pragma warning disable 0169
		static Delegate GetGetWorkerThreadEventNamesHandler ()
		{
			if (cb_getWorkerThreadEventNames == null)
				cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetWorkerThreadEventNames);
			return cb_getWorkerThreadEventNames;
		}

		/// <summary>
		/// Bridge for the worker-thread names, following the same lookup, call and NewArray steps.
		/// </summary>
		static global::System.IntPtr n_GetWorkerThreadEventNames (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base._UILayer_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base._UILayer_EventAccessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Java class handle for this accessor, read from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer controls who owns the reference.
		/// </summary>
		protected _UILayer_EventAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Peer table shared by every instance; holds the Java class and the cached method lookups
		/// used by the getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/layer/base/$UILayer_EventAccessor", typeof (_UILayer_EventAccessor));
		
		/// <summary>
		/// Builds a new Java accessor through its no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _UILayer_EventAccessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops early when the base constructor has already attached a Java object, so only
			// one is ever bound.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type and binds it via SetHandle before
				// FinishCreateInstance finishes construction.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Virtual Java call, so a Java subclass can supply its own list.
		/// </summary>
		[global::Android.Runtime.Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
		public override unsafe string[] GetMainThreadEventNames ()
		{
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainThreadEventNames.()[Ljava/lang/String;", this, null);
				// Copies the Java strings into a new managed array and then frees the local
				// reference to the Java array.
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Synchrony names fetched the same way: virtual call, then copy into a managed array.
		/// </summary>
		[global::Android.Runtime.Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
		public override unsafe string[] GetSynchronyEventNames ()
		{
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSynchronyEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Worker-thread names fetched the same way; every call gives the caller its own new array.
		/// </summary>
		[global::Android.Runtime.Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
		public override unsafe string[] GetWorkerThreadEventNames ()
		{
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkerThreadEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}
#pragma warning restore 0169
	}
}
