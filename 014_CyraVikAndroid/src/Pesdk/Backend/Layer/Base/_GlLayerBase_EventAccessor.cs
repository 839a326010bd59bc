/*
 * Wraps the Java accessor class for GlLayerBase events and exposes three lists of event names, for
 * the main thread, synchrony and the worker thread, as string arrays. A managed call goes through
 * the static _members table to the matching Java getter and copies the Java String array it
 * returns into a new managed array. In the other direction, Java calls the static n_* callbacks,
 * which find the managed peer, call its virtual getter so that a managed override answers, and
 * copy the result into a new Java array. Each callback delegate is created on first request and
 * then cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace CyraVik.Android.Pesdk.Backend.Layer.Base
{
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/layer/base/$GlLayerBase_EventAccessor", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class _GlLayerBase_EventAccessor : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager._EventSet
	{
		/// <summary>
		/// Cached delegate for the getMainThreadEventNames callback; null until its handler first
		/// runs.
		/// </summary>
		static Delegate cb_getMainThreadEventNames;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetMainThreadEventNames, so the runtime requests it
		/// when it binds that Java method.
		/// </summary>
		static Delegate GetGetMainThreadEventNamesHandler ()
		{
			if (cb_getMainThreadEventNames == null)
				cb_getMainThreadEventNames = JNINativeWrapper.CreateDelegate ((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_GetMainThreadEventNames);
			return cb_getMainThreadEventNames;
		}

		/// <summary>
		/// Entry from Java: finds the peer without taking ownership of native__this, then asks the
		/// virtual getter, so a managed override supplies the names.
		/// </summary>
		static global::System.IntPtr n_GetMainThreadEventNames (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base._GlLayerBase_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base._GlLayerBase_EventAccessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray copies the managed strings into a new Java String array, and its
			// reference becomes the value Java receives.
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetMainThreadEventNames ());
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for the synchrony-event callback, filled on first request.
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
		/// Same bridge for the synchrony names: peer lookup, virtual call, copy into a Java array.
		/// </summary>
		static global::System.IntPtr n_GetSynchronyEventNames (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base._GlLayerBase_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base._GlLayerBase_EventAccessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetSynchronyEventNames ());
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate for the worker-thread-event callback.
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
		/// Worker-thread counterpart of the two bridges above; a managed override's result is
		/// converted with NewArray before it is returned.
		/// </summary>
		static global::System.IntPtr n_GetWorkerThreadEventNames (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base._GlLayerBase_EventAccessor __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base._GlLayerBase_EventAccessor> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetWorkerThreadEventNames ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Handle of the Java class for this accessor, taken from the shared peer table.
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
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected _GlLayerBase_EventAccessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// One table shared by all instances; it names the Java class and caches the method lookups
		/// the getters below use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/layer/base/$GlLayerBase_EventAccessor", typeof (_GlLayerBase_EventAccessor));
		
		/// <summary>
		/// Creates a new Java accessor through its no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe _GlLayerBase_EventAccessor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set by the base constructor means this wrapper is already bound, so
			// construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created for the runtime type and bound with SetHandle before
				// FinishCreateInstance completes construction.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls the Java getter virtually, so an override in a Java subclass is honoured.
		/// </summary>
		[global::Android.Runtime.Register ("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler")]
		public override unsafe string[] GetMainThreadEventNames ()
		{
			try {
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMainThreadEventNames.()[Ljava/lang/String;", this, null);
				// GetArray copies each Java string into a new managed array; TransferLocalRef
				// releases the returned Java array reference afterwards.
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same pattern for the synchrony names: virtual Java call, then copy into a managed string
		/// array.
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
		/// Same pattern for the worker-thread names; each call returns a fresh managed array.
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
