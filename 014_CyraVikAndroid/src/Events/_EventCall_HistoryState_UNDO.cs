/*
 * Wraps one Java event-call class as a managed peer with the same shape as the layer-list ones. A
 * static JniPeerMembers table binds it to the Java class name. A constructor pair covers new and
 * existing Java objects. Three methods place an event set and revert flag into JNI arguments and
 * invoke call, callInMainThread or callOnWorkerThread. For each method, a lazily built static
 * delegate lets Java invoke the matching n_ callback, which looks up the managed peers without
 * taking ownership and calls the managed virtual method.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace CyraVik.Android.Events
{
	/// <summary>
	/// Bound to the Java class named here. DoNotGenerateAcw means that class must already exist,
	/// since no Java wrapper is emitted for this type.
	/// </summary>
	[Register("ly/elbero/android/events/$EventCall_HistoryState_UNDO", DoNotGenerateAcw = true)]
	public class _EventCall_HistoryState_UNDO : Java.Lang.Object, CyraVik.Android.Pesdk.Backend.Model.IEventCall
	{
		/// <summary>
		/// JNI class handle from the peer table, which is ready before any static member is read.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's own member table for resolving Java members.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public override unsafe JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base tell an instance of exactly this class from a subclass.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument controls ownership of the reference
		/// passed in.
		/// </summary>
		protected _EventCall_HistoryState_UNDO(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe _EventCall_HistoryState_UNDO() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so none is created twice.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// Creation uses the runtime type, so a subclass instance is created for its actual
				// class.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
				// Ownership of the new local reference passes to this wrapper before the
				// constructor runs.
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("()V", this, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Cached delegate for the call callback, built on first request by the getter below.
		/// </summary>
		static Delegate cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and reuses it. A race may build two, but both target the same
		/// callback.
		/// </summary>
		static Delegate GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
		{
			if (cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Java-side call lands here. It resolves both peers without ownership and dispatches to
		/// the virtual Call.
		/// </summary>
		static void n_Call_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			_EventCall_HistoryState_UNDO __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_HistoryState_UNDO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.Call(eventCall, isRevert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to the Java method call taking an EventSetInterface and a boolean, returning void.
		/// </summary>
		[Register("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void Call(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			try
			{
				// Arguments are filled in Java parameter order: event set, then revert flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				// Null becomes a null Java reference; any other value must be a Java.Lang.Object
				// to supply a handle.
				__args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
				 __args[1] = new JniArgumentValue(isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod("call.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			}
			finally
			{
				// Keeps the event set reachable until the JNI call returns.
				GC.KeepAlive(eventCall);
			}
		}

		static Delegate cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
		static Delegate GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
		{
			if (cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Java-to-managed callback for callInMainThread, resolving peers as n_Call does.
		/// </summary>
		static void n_CallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			_EventCall_HistoryState_UNDO __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_HistoryState_UNDO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallInMainThread(eventCall, isRevert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java callInMainThread on the caller's thread; no thread switching happens
		/// here.
		/// </summary>
		[Register("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallInMainThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
				__args[1] = new JniArgumentValue(isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod("callInMainThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			}
			finally
			{
				GC.KeepAlive(eventCall);
			}
		}

		static Delegate cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
#pragma warning disable 0169
		static Delegate GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler()
		{
			if (cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z == null)
				cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z);
			return cb_callOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z;
		}

		/// <summary>
		/// Java-to-managed callback for callOnWorkerThread, forwarding to the virtual managed
		/// method.
		/// </summary>
		static void n_CallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_eventCall, bool isRevert)
		{
			_EventCall_HistoryState_UNDO __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Events._EventCall_HistoryState_UNDO>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface>(native_eventCall, JniHandleOwnership.DoNotTransfer);
			__this.CallOnWorkerThread(eventCall, isRevert);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java callOnWorkerThread with the same two arguments, on the caller's thread.
		/// </summary>
		[Register("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler")]
		public virtual unsafe void CallOnWorkerThread(global::CyraVik.Android.Pesdk.Backend.Model.IEventSetInterface eventCall, bool isRevert)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue((eventCall == null) ? IntPtr.Zero : ((global::Java.Lang.Object)eventCall).Handle);
				__args[1] = new JniArgumentValue(isRevert);
				_members.InstanceMethods.InvokeVirtualVoidMethod("callOnWorkerThread.(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", this, __args);
			}
			finally
			{
				GC.KeepAlive(eventCall);
			}
		}

		/// <summary>
		/// Peer table bound to the Java class name. It must match the Register attribute on the
		/// class for handles and method lookups to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/events/$EventCall_HistoryState_UNDO", typeof(_EventCall_HistoryState_UNDO));
	} 
} 
