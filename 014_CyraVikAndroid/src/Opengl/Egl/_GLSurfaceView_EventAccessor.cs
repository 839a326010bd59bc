/*
 * Binds the Java class $GLSurfaceView_EventAccessor, an _EventSet subtype that reports three lists
 * of event names: main-thread, worker-thread and synchrony events. Each list works in both
 * directions. Managed callers get a Java String array converted to string[]. Java callers reach
 * managed overrides through a cached delegate whose n_ entry point turns the managed string[] back
 * into a new Java array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Egl {
	// This class is obsoleted in this android platform
	[global::System.ObsoleteAttribute (@"This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("ly/elbero/android/opengl/egl/$GLSurfaceView_EventAccessor", DoNotGenerateAcw=true)]
	public class _GLSurfaceView_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet {
		internal new static IntPtr class_ref {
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

		protected _GLSurfaceView_EventAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the Java class; all three list methods and the constructor look up
		/// their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/opengl/egl/$GLSurfaceView_EventAccessor", typeof (_GLSurfaceView_EventAccessor));

		[Register (".ctor", "()V", "")]
		public unsafe _GLSurfaceView_EventAccessor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already bound to this peer, construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocate the Java object, bind its handle to this peer, then run the no-argument
				// Java constructor, in that order.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		/// <summary>
		/// Delegate that Java uses for getMainThreadEventNames; it is created once on first
		/// request.
		/// </summary>
		static Delegate cb_getMainThreadEventNames;
		static Delegate GetGetMainThreadEventNamesHandler ()
		{
			if (cb_getMainThreadEventNames == null)
				cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMainThreadEventNames);
			return cb_getMainThreadEventNames;
		}

		static IntPtr n_GetMainThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			_GLSurfaceView_EventAccessor __this = global::Java.Lang.Object.GetObject<_GLSurfaceView_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The peer is looked up without taking over Java's reference, and the managed result
			// becomes a new Java String array whose local reference goes back to the caller.
			return JNIEnv.NewArray (__this.GetMainThreadEventNames ());
		}


		[Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
		public override unsafe string[] GetMainThreadEventNames ()
		{
			try {
				// Virtual call to Java; the returned array reference is converted into a managed
				// string[] and released through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainThreadEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Same callback pattern as above, for the synchrony event names.
		/// </summary>
		static Delegate cb_getSynchronyEventNames;
		static Delegate GetGetSynchronyEventNamesHandler ()
		{
			if (cb_getSynchronyEventNames == null)
				cb_getSynchronyEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSynchronyEventNames);
			return cb_getSynchronyEventNames;
		}

		static IntPtr n_GetSynchronyEventNames (IntPtr jnienv, IntPtr native__this)
		{
			_GLSurfaceView_EventAccessor __this = global::Java.Lang.Object.GetObject<_GLSurfaceView_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed override's string[] is turned into a new Java array for the calling Java
			// code.
			return JNIEnv.NewArray (__this.GetSynchronyEventNames ());
		}


		[Register ("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler")]
		public override unsafe string[] GetSynchronyEventNames ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSynchronyEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

		/// <summary>
		/// Same callback pattern, for the worker-thread event names.
		/// </summary>
		static Delegate cb_getWorkerThreadEventNames;
		static Delegate GetGetWorkerThreadEventNamesHandler ()
		{
			if (cb_getWorkerThreadEventNames == null)
				cb_getWorkerThreadEventNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWorkerThreadEventNames);
			return cb_getWorkerThreadEventNames;
		}

		static IntPtr n_GetWorkerThreadEventNames (IntPtr jnienv, IntPtr native__this)
		{
			_GLSurfaceView_EventAccessor __this = global::Java.Lang.Object.GetObject<_GLSurfaceView_EventAccessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed worker-thread names to Java as a new String array.
			return JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
		}


		[Register ("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler")]
		public override unsafe string[] GetWorkerThreadEventNames ()
		{
			try {
				// Virtual call; the Java String array result is converted into string[] and its
				// reference is freed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWorkerThreadEventNames.()[Ljava/lang/String;", this, null);
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}
}
