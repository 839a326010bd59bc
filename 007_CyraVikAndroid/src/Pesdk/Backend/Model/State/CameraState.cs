/*
 * Wraps a Java camera-state object so managed code can read and change it. Every property and
 * method forwards through JNI to the Java member with the same name and signature, and each member
 * is looked up in the shared _members table. Calls also run the other way: the cached callback
 * delegates and n_ thunks let Java reach managed overrides of the virtual members. Object results
 * from Java are wrapped with TransferLocalRef, and object arguments are kept alive until the Java
 * call returns. Three nested classes wrap Java nested classes; Event also holds string constants
 * that name camera-state events. A wrapper needs a live Java handle, set by one of the
 * constructors, before any member is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/CameraState", DoNotGenerateAcw=true)]
	public class CameraState : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings {
		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The key joins the Java field name and its JNI type descriptor with a dot, and
				// must match the Java field exactly or the lookup cannot find it.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				// The static field is read from Java on every get and no wrapper is cached here;
				// the call yields a local reference to the creator object.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to the returned wrapper, which then
				// owns and releases it, so the caller must not release __v itself.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One peer-members table for this class. It names the Java class by its JNI path and binds
		/// it to this managed type, and every field, constructor and method call below resolves its
		/// Java member through it by a name-and-signature key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CameraState", typeof (CameraState));

		/// <summary>
		/// Handle of the Java class object; new hides the base class's member of the same name, so
		/// code inside this type gets CameraState's class and not the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own table makes calls that run through the base Java.Lang.Object
		/// helpers resolve against CameraState's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the runtime the Java class this binding maps to; it pairs with ThresholdType
			// below, and both come from the same _members table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type registered in _members, which stays CameraState even when the object is
			// an instance of a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// new wrapper takes ownership of javaReference.
		/// </summary>
		protected CameraState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/constructor[@name='CameraState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CameraState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves no handle, but one can already be set when the runtime builds
			// this wrapper for a Java instance that exists first; in that case the existing Java
			// object is kept and no new one is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for GetType(), so a managed subclass gets an instance
				// of its own Java peer class rather than of CameraState.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance, so the wrapper and the new
				// Java object are linked by the time the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object allocated above, using the
				// same signature string as the allocation.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/constructor[@name='CameraState' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe CameraState (global::Android.OS.Parcel parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the default constructor; when it is taken, the parcel is not
			// passed to Java here at all.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot for the single constructor parameter; this stackalloc is why the
				// constructor is marked unsafe.
				var __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a null reference (IntPtr.Zero) and is not
				// rejected in managed code.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The signature picks the Java constructor that takes an android.os.Parcel, and it
				// must match the string passed to FinishCreateInstance two lines below.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until Java has used its raw handle, so a
				// garbage collection during the call cannot release that handle.
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCameraFacing path, built on first request and
		/// reused on every later one.
		/// </summary>
		static Delegate cb_getCameraFacing;
#pragma warning disable 0169
		static Delegate GetGetCameraFacingHandler ()
		{
			// The check and assignment take no lock, so two threads may each build a delegate and
			// the last write wins; both wrap the same method.
			if (cb_getCameraFacing == null)
				cb_getCameraFacing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraFacing);
			return cb_getCameraFacing;
		}

		/// <summary>
		/// Java calls this when getCameraFacing runs on a managed subclass: it maps the raw this
		/// pointer back to the managed object and reads the virtual property, so Java sees the
		/// override's result.
		/// </summary>
		static IntPtr n_GetCameraFacing (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller, and the wrapper must
			// not release it.
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a new local reference that Java then owns; a null property value becomes
			// IntPtr.Zero.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CameraFacing);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazily built callback cache, here for the setter side of CameraFacing.
		/// </summary>
		static Delegate cb_setCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_;
#pragma warning disable 0169
		static Delegate GetSetCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_Handler ()
		{
			if (cb_setCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_ == null)
				cb_setCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_);
			return cb_setCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_;
		}

		/// <summary>
		/// Receives Java's setCameraFacing call; native_cameraFacing is the argument object,
		/// borrowed from the caller for the length of the call.
		/// </summary>
		static void n_SetCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cameraFacing)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null native_cameraFacing gives a null managed value, which is then assigned as it
			// is.
			global::CyraVik.Android.Acs.Constants.CameraFacing cameraFacing = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (native_cameraFacing, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a managed subclass's setter receives the
			// value.
			__this.CameraFacing = cameraFacing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get and set makes a JNI call and nothing is cached in managed memory, so the Java
		/// object is the only store of this value.
		/// </summary>
		public unsafe virtual global::CyraVik.Android.Acs.Constants.CameraFacing CameraFacing {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='getCameraFacing' and count(parameter)=0]"
			[Register ("getCameraFacing", "()Lly/elbero/android/acs/constants/CameraFacing;", "GetGetCameraFacingHandler")]
			get {
				try {
					// The key joins method name and JNI signature with a dot, as InstanceMethods
					// expects, and the call is made virtually so a Java subclass's override can
					// answer.
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCameraFacing.()Lly/elbero/android/acs/constants/CameraFacing;", this, null);
					// Takes ownership of the returned local reference; a null Java result gives
					// null.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter names its own connector, so overriding the whole property in a managed
			// subclass hooks both Java methods.
			[Register ("setCameraFacing", "(Lly/elbero/android/acs/constants/CameraFacing;)V", "GetSetCameraFacing_Lly_elbero_android_acs_constants_CameraFacing_Handler")]
			set  {
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Unwraps the argument to its raw handle; null is passed to Java as a null
					// reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCameraFacing.(Lly/elbero/android/acs/constants/CameraFacing;)V", this, __args);
				} finally {
					// Stops value's wrapper from being collected, and its handle freed, before the
					// Java call completes.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// FlashMode follows the CameraFacing pattern with FlashMode objects: cached delegates and
		/// n_ thunks serve Java callers, and the virtual property serves managed callers.
		/// </summary>
		static Delegate cb_getFlashMode;
#pragma warning disable 0169
		static Delegate GetGetFlashModeHandler ()
		{
			if (cb_getFlashMode == null)
				cb_getFlashMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFlashMode);
			return cb_getFlashMode;
		}

		/// <summary>
		/// Java's getFlashMode on a managed subclass lands here and gets back a fresh local
		/// reference to whatever the property yields.
		/// </summary>
		static IntPtr n_GetFlashMode (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FlashMode);
		}
#pragma warning restore 0169

		static Delegate cb_setFlashMode_Lly_elbero_android_acs_constants_FlashMode_;
#pragma warning disable 0169
		static Delegate GetSetFlashMode_Lly_elbero_android_acs_constants_FlashMode_Handler ()
		{
			if (cb_setFlashMode_Lly_elbero_android_acs_constants_FlashMode_ == null)
				cb_setFlashMode_Lly_elbero_android_acs_constants_FlashMode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFlashMode_Lly_elbero_android_acs_constants_FlashMode_);
			return cb_setFlashMode_Lly_elbero_android_acs_constants_FlashMode_;
		}

		/// <summary>
		/// Maps both borrowed pointers to wrappers without taking ownership, then assigns through
		/// the virtual setter.
		/// </summary>
		static void n_SetFlashMode_Lly_elbero_android_acs_constants_FlashMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_flashMode)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Acs.Constants.FlashMode flashMode = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (native_flashMode, JniHandleOwnership.DoNotTransfer);
			__this.FlashMode = flashMode;
		}
#pragma warning restore 0169

		public unsafe virtual global::CyraVik.Android.Acs.Constants.FlashMode FlashMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='getFlashMode' and count(parameter)=0]"
			[Register ("getFlashMode", "()Lly/elbero/android/acs/constants/FlashMode;", "GetGetFlashModeHandler")]
			get {
				try {
					// Resolved through _members by the combined name-and-signature key; if it
					// differs from the Java class, the method cannot be found.
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFlashMode.()Lly/elbero/android/acs/constants/FlashMode;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Connector name for the setter; it must match the handler method above exactly.
			[Register ("setFlashMode", "(Lly/elbero/android/acs/constants/FlashMode;)V", "GetSetFlashMode_Lly_elbero_android_acs_constants_FlashMode_Handler")]
			set  {
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setFlashMode.(Lly/elbero/android/acs/constants/FlashMode;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// HDROn passes a primitive boolean, so neither direction needs object wrapping, ownership
		/// flags or KeepAlive.
		/// </summary>
		static Delegate cb_isHDROn;
#pragma warning disable 0169
		static Delegate GetIsHDROnHandler ()
		{
			if (cb_isHDROn == null)
				cb_isHDROn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHDROn);
			return cb_isHDROn;
		}

		/// <summary>
		/// Returns the property value straight to Java; a bool crosses JNI without a handle.
		/// </summary>
		static bool n_IsHDROn (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HDROn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback cache for setHDROn, filled on first request like the others.
		/// </summary>
		static Delegate cb_setHDROn_Z;
#pragma warning disable 0169
		static Delegate GetSetHDROn_ZHandler ()
		{
			if (cb_setHDROn_Z == null)
				cb_setHDROn_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetHDROn_Z);
			return cb_setHDROn_Z;
		}

		/// <summary>
		/// isHDR arrives as a plain bool and is assigned through the virtual property, so a managed
		/// override sees it.
		/// </summary>
		static void n_SetHDROn_Z (IntPtr jnienv, IntPtr native__this, bool isHDR)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HDROn = isHDR;
		}
#pragma warning restore 0169

		public unsafe virtual bool HDROn {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='isHDROn' and count(parameter)=0]"
			[Register ("isHDROn", "()Z", "GetIsHDROnHandler")]
			get {
				// The Java getter is isHDROn, not getHDROn, and the lookup key must use that name.
				const string __id = "isHDROn.()Z";
				try {
					// Uses the boolean form of the virtual call, so the result needs no
					// unwrapping.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHDROn", "(Z)V", "GetSetHDROn_ZHandler")]
			set  {
				const string __id = "setHDROn.(Z)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The bool goes directly into the argument slot; there is no wrapper to keep
					// alive afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Not virtual, and both accessors register an empty connector, so no Java-to-managed
		/// callback exists and a managed subclass cannot override it for Java callers.
		/// </summary>
		public unsafe global::Android.Net.Uri OutputUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='getOutputUri' and count(parameter)=0]"
			[Register ("getOutputUri", "()Landroid/net/Uri;", "")]
			get {
				const string __id = "getOutputUri.()Landroid/net/Uri;";
				try {
					// Called nonvirtually, so CameraState's own Java getOutputUri runs even if a
					// Java subclass overrides it; the returned Uri reference is owned by the
					// wrapper.
					var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter is also called nonvirtually; a null Uri reaches Java as a null reference.
			[Register ("setOutputUri", "(Landroid/net/Uri;)V", "")]
			set  {
				const string __id = "setOutputUri.(Landroid/net/Uri;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Each Notify method below takes no arguments and returns nothing: a managed call forwards
		/// to the Java method of the same name, and its n_ thunk lets Java reach a managed
		/// override.
		/// </summary>
		static Delegate cb_notifyFilterPanelClose;
#pragma warning disable 0169
		static Delegate GetNotifyFilterPanelCloseHandler ()
		{
			if (cb_notifyFilterPanelClose == null)
				cb_notifyFilterPanelClose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyFilterPanelClose);
			return cb_notifyFilterPanelClose;
		}

		/// <summary>
		/// Resolves the managed object for Java's notifyFilterPanelClose and calls the virtual
		/// method on it.
		/// </summary>
		static void n_NotifyFilterPanelClose (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyFilterPanelClose ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='notifyFilterPanelClose' and count(parameter)=0]"
		[Register ("notifyFilterPanelClose", "()V", "GetNotifyFilterPanelCloseHandler")]
		public unsafe virtual void NotifyFilterPanelClose ()
		{
			// Invoked virtually with no argument array, so null is passed in place of one.
			const string __id = "notifyFilterPanelClose.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for notifyFilterPanelOpen, built on first request.
		/// </summary>
		static Delegate cb_notifyFilterPanelOpen;
#pragma warning disable 0169
		static Delegate GetNotifyFilterPanelOpenHandler ()
		{
			if (cb_notifyFilterPanelOpen == null)
				cb_notifyFilterPanelOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyFilterPanelOpen);
			return cb_notifyFilterPanelOpen;
		}

		static void n_NotifyFilterPanelOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyFilterPanelOpen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='notifyFilterPanelOpen' and count(parameter)=0]"
		[Register ("notifyFilterPanelOpen", "()V", "GetNotifyFilterPanelOpenHandler")]
		public unsafe virtual void NotifyFilterPanelOpen ()
		{
			// The key must match the Java method notifyFilterPanelOpen with signature ()V.
			const string __id = "notifyFilterPanelOpen.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for notifyIsReady.
		/// </summary>
		static Delegate cb_notifyIsReady;
#pragma warning disable 0169
		static Delegate GetNotifyIsReadyHandler ()
		{
			if (cb_notifyIsReady == null)
				cb_notifyIsReady = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyIsReady);
			return cb_notifyIsReady;
		}

		static void n_NotifyIsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyIsReady ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='notifyIsReady' and count(parameter)=0]"
		[Register ("notifyIsReady", "()V", "GetNotifyIsReadyHandler")]
		public unsafe virtual void NotifyIsReady ()
		{
			// No arguments, so no stackalloc or KeepAlive is needed; only the target object
			// crosses JNI.
			const string __id = "notifyIsReady.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for notifyPhotoRollCanceled.
		/// </summary>
		static Delegate cb_notifyPhotoRollCanceled;
#pragma warning disable 0169
		static Delegate GetNotifyPhotoRollCanceledHandler ()
		{
			if (cb_notifyPhotoRollCanceled == null)
				cb_notifyPhotoRollCanceled = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyPhotoRollCanceled);
			return cb_notifyPhotoRollCanceled;
		}

		static void n_NotifyPhotoRollCanceled (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyPhotoRollCanceled ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='notifyPhotoRollCanceled' and count(parameter)=0]"
		[Register ("notifyPhotoRollCanceled", "()V", "GetNotifyPhotoRollCanceledHandler")]
		public unsafe virtual void NotifyPhotoRollCanceled ()
		{
			// Forwards to the Java method virtually, so a Java subclass's implementation runs.
			const string __id = "notifyPhotoRollCanceled.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for notifyPhotoRollOpen.
		/// </summary>
		static Delegate cb_notifyPhotoRollOpen;
#pragma warning disable 0169
		static Delegate GetNotifyPhotoRollOpenHandler ()
		{
			if (cb_notifyPhotoRollOpen == null)
				cb_notifyPhotoRollOpen = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyPhotoRollOpen);
			return cb_notifyPhotoRollOpen;
		}

		static void n_NotifyPhotoRollOpen (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyPhotoRollOpen ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='notifyPhotoRollOpen' and count(parameter)=0]"
		[Register ("notifyPhotoRollOpen", "()V", "GetNotifyPhotoRollOpenHandler")]
		public unsafe virtual void NotifyPhotoRollOpen ()
		{
			// Same forwarding shape as the other Notify methods; only the key differs.
			const string __id = "notifyPhotoRollOpen.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for notifyPictureTake, which is separate from notifyPictureTaken below.
		/// </summary>
		static Delegate cb_notifyPictureTake;
#pragma warning disable 0169
		static Delegate GetNotifyPictureTakeHandler ()
		{
			if (cb_notifyPictureTake == null)
				cb_notifyPictureTake = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyPictureTake);
			return cb_notifyPictureTake;
		}

		static void n_NotifyPictureTake (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyPictureTake ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='notifyPictureTake' and count(parameter)=0]"
		[Register ("notifyPictureTake", "()V", "GetNotifyPictureTakeHandler")]
		public unsafe virtual void NotifyPictureTake ()
		{
			// Keyed on notifyPictureTake, and it must not be confused with notifyPictureTaken, a
			// different Java method.
			const string __id = "notifyPictureTake.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Callback cache for notifyPictureTaken.
		/// </summary>
		static Delegate cb_notifyPictureTaken;
#pragma warning disable 0169
		static Delegate GetNotifyPictureTakenHandler ()
		{
			if (cb_notifyPictureTaken == null)
				cb_notifyPictureTaken = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_NotifyPictureTaken);
			return cb_notifyPictureTaken;
		}

		static void n_NotifyPictureTaken (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyPictureTaken ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState']/method[@name='notifyPictureTaken' and count(parameter)=0]"
		[Register ("notifyPictureTaken", "()V", "GetNotifyPictureTakenHandler")]
		public unsafe virtual void NotifyPictureTaken ()
		{
			// Forwards to the Java notifyPictureTaken with no arguments.
			const string __id = "notifyPictureTaken.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/CameraState$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion has its own peer table, so its members resolve against the nested Java
			/// class and not CameraState.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CameraState$Companion", typeof (Companion));

			/// <summary>
			/// Class handle for the nested Java class, hiding the base member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor, so code outside this assembly cannot create one; instances
			/// come from the runtime wrapping an existing Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/CameraState$Event", DoNotGenerateAcw=true)]
		public sealed class Event : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState.Event Instance {
				// Returns a wrapper for the Java static INSTANCE field, which is read again on
				// every access.
				get {
					const string __id = "INSTANCE.Lly/elbero/android/pesdk/backend/model/state/CameraState$Event;";

					// Uses Event's own _members, declared further down; static field initializers
					// run before this first access, so the order in the class does not matter.
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The wrapper takes over the local reference from the field read.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraState.Event> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		
			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='CAMERA_FACE_SWITCH']"
			[Register ("CAMERA_FACE_SWITCH")]
			public const string CameraFaceSwitch = (string) "CameraState.CAMERA_FACE_SWITCH";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='FILTER_PANEL_CLOSE']"
			[Register ("FILTER_PANEL_CLOSE")]
			public const string FilterPanelClose = (string) "CameraState.FILTER_PANEL_CLOSE";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='FILTER_PANEL_OPEN']"
			[Register ("FILTER_PANEL_OPEN")]
			public const string FilterPanelOpen = (string) "CameraState.FILTER_PANEL_OPEN";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='FLASH_MODE']"
			[Register ("FLASH_MODE")]
			public const string FlashMode = (string) "CameraState.FLASH_MODE";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='HDR_MODE']"
			[Register ("HDR_MODE")]
			public const string HdrMode = (string) "CameraState.HDR_MODE";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='IS_READY']"
			[Register ("IS_READY")]
			public const string IsReady = (string) "CameraState.IS_READY";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='PHOTO_ROLL_CANCELED']"
			[Register ("PHOTO_ROLL_CANCELED")]
			public const string PhotoRollCanceled = (string) "CameraState.PHOTO_ROLL_CANCELED";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='PHOTO_ROLL_OPEN']"
			[Register ("PHOTO_ROLL_OPEN")]
			public const string PhotoRollOpen = (string) "CameraState.PHOTO_ROLL_OPEN";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='PICTURE_TAKE']"
			[Register ("PICTURE_TAKE")]
			public const string PictureTake = (string) "CameraState.PICTURE_TAKE";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.Event']/field[@name='PICTURE_TAKEN']"
			[Register ("PICTURE_TAKEN")]
			public const string PictureTaken = (string) "CameraState.PICTURE_TAKEN";

			/// <summary>
			/// Names the nested Java class with its $ separator, the JNI form for a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CameraState$Event", typeof (Event));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// As with Companion, only the runtime creates Event wrappers, from existing Java
			/// objects.
			/// </summary>
			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraState.WhenMappings']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/CameraState$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// WhenMappings binds no fields or methods of its own, only the peer table and the
			/// runtime members below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CameraState$WhenMappings", typeof (WhenMappings));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor used by the runtime when it wraps an instance of the nested
			/// Java class.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}

	}
}
