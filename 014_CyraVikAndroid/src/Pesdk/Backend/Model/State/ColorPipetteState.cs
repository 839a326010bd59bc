/*
 * Wraps a Java state object for C# through JNI. The Java side holds a picked color, a smoothed
 * color, a position, a preview image given as a bitmap or as a pixel array, a color dirty flag and
 * a timeout hook. Each managed property or method forwards to the Java method named in its
 * signature string through the shared static _members table. Each n_ function is the reverse path,
 * letting Java reach a managed subclass's override. The handler getter named in a member's
 * Register attribute builds that callback delegate on first use and caches it in a static cb_
 * field. A nested Event class holds string constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']"
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/state/ColorPipetteState", DoNotGenerateAcw=true)]
	public class ColorPipetteState : global::CyraVik.Android.Pesdk.Backend.Model.State.AbsUILayerState
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			// Each read looks up the Java static CREATOR field again through JNI and wraps the
			// returned local reference, so repeated reads repeat the lookup. It is declared new
			// because a static member can only hide the base class's member, not override it.
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Gives the JNI class handle that _members resolved for the Java type named in the
		/// Register attribute; new hides the base class's class_ref of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own _members lets the invoke helpers compare the instance's
			// runtime type with this type. For a managed subclass they call the Java method
			// non-virtually, so an override that calls base does not loop back into itself through
			// the n_ callback.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The same class handle as class_ref, exposed under the name the base type uses for
			// its dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, here ColorPipetteState itself, against
			// which a subclass instance is compared.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; the transfer value says
		/// whether this wrapper takes over the given reference.
		/// </summary>
		protected ColorPipetteState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/constructor[@name='ColorPipetteState' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ColorPipetteState () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime builds this wrapper for a Java object created
			// on the Java side; returning here keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance gets a Java object for the runtime type of this, which may
				// be a subclass, and SetHandle takes ownership of the returned local reference.
				// FinishCreateInstance then runs the no-argument Java constructor. The three steps
				// must stay in this order, since the last one needs the handle set by the second.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/constructor[@name='ColorPipetteState' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe ColorPipetteState (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the public constructor, an existing handle means the Java object is already
			// there and only needs this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed to Java as a zero handle; otherwise the parcel wrapper's
				// own handle goes into the single JNI argument slot used by both creation steps.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the Java constructor returns, so its
				// handle is not released while Java still reads it.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// One cached callback delegate per Java method that a managed subclass may override; each
		/// stays null until its handler getter first runs.
		/// </summary>
		static Delegate cb_getAndRemoveColorDirtyFlag;
		static Delegate cb_getColor;
		static Delegate cb_hasInitialPosition;
		static Delegate cb_isSingleton;
		static Delegate cb_getLayerToolId;
		static Delegate cb_getPositionX;
		static Delegate cb_getPositionY;
		static Delegate cb_getSmoothColor;
		static Delegate cb_lockPreview;
		static Delegate cb_onTimeOut_Ljava_lang_Enum_;
		static Delegate cb_setColor_I;
		static Delegate cb_setColorDirtyFlag;
		static Delegate cb_setPosition_FF;
		static Delegate cb_setPreview_Landroid_graphics_Bitmap_;
		static Delegate cb_setPreview_arrayIII;
		static Delegate cb_takeColorFromPreview;
		static Delegate cb_unlockPreview;
		static Delegate cb_updateSmoothColor;
#pragma warning disable 0169

		static Delegate GetGetAndRemoveColorDirtyFlagHandler ()
		{
			// The null check means the delegate is created once and then reused; without the
			// cached reference the delegate passed to native code could be collected.
			if (cb_getAndRemoveColorDirtyFlag == null)
				cb_getAndRemoveColorDirtyFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAndRemoveColorDirtyFlag);
			return cb_getAndRemoveColorDirtyFlag;
		}

		static bool n_GetAndRemoveColorDirtyFlag (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns native__this, so DoNotTransfer makes the wrapper borrow the
			// reference rather than delete it.
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's getAndRemoveColorDirtyFlag lands here and is answered by whatever the managed
			// property returns, including a subclass override.
			return __this.AndRemoveColorDirtyFlag;
		}

		/// <summary>
		/// Maps to the Java method getAndRemoveColorDirtyFlag; each read is a full JNI call, so
		/// reading it twice calls the Java method twice.
		/// </summary>
		public virtual unsafe bool AndRemoveColorDirtyFlag {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='getAndRemoveColorDirtyFlag' and count(parameter)=0]"
			[Register ("getAndRemoveColorDirtyFlag", "()Z", "GetGetAndRemoveColorDirtyFlagHandler")]
			get {
				try {
					// The JNI signature string must match the Java declaration exactly, name and
					// ()Z descriptor, or the method lookup fails at runtime.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAndRemoveColorDirtyFlag.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetColorHandler ()
		{
			// Builds the int-returning callback for getColor on first request only.
			if (cb_getColor == null)
				cb_getColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetColor);
			return cb_getColor;
		}

		static int n_GetColor (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed wrapper for the calling Java object so a subclass's Color
			// override answers Java.
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Color;
		}

		/// <summary>
		/// The color is passed as a plain Java int; this wrapper reads it and does not interpret
		/// its bits.
		/// </summary>
		public virtual unsafe int Color {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='getColor' and count(parameter)=0]"
			[Register ("getColor", "()I", "GetGetColorHandler")]
			get {
				try {
					// Calls Java getColor with no arguments, hence the null argument pointer.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getColor.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetHasInitialPositionHandler ()
		{
			// Caches the boolean-returning callback delegate for hasInitialPosition.
			if (cb_hasInitialPosition == null)
				cb_hasInitialPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasInitialPosition);
			return cb_hasInitialPosition;
		}

		static bool n_HasInitialPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's hasInitialPosition lands here and returns the managed property's value.
			return __this.HasInitialPosition;
		}

		/// <summary>
		/// Forwards to Java hasInitialPosition and returns its boolean as is.
		/// </summary>
		public virtual unsafe bool HasInitialPosition {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='hasInitialPosition' and count(parameter)=0]"
			[Register ("hasInitialPosition", "()Z", "GetHasInitialPositionHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasInitialPosition.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetIsSingletonHandler ()
		{
			// Caches the callback delegate for isSingleton on first use.
			if (cb_isSingleton == null)
				cb_isSingleton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSingleton);
			return cb_isSingleton;
		}

		static bool n_IsSingleton (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's isSingleton reaches a managed override through this path.
			return __this.IsSingleton;
		}

		/// <summary>
		/// Overrides the base layer state's IsSingleton and forwards to the Java isSingleton
		/// method.
		/// </summary>
		public override unsafe bool IsSingleton {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='isSingleton' and count(parameter)=0]"
			[Register ("isSingleton", "()Z", "GetIsSingletonHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSingleton.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetLayerToolIdHandler ()
		{
			// The delegate type returns an IntPtr because getLayerToolId returns a Java String
			// object.
			if (cb_getLayerToolId == null)
				cb_getLayerToolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayerToolId);
			return cb_getLayerToolId;
		}

		static IntPtr n_GetLayerToolId (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed string into a new Java string reference and returns it to the Java
			// caller.
			return JNIEnv.NewString (__this.LayerToolId);
		}

		/// <summary>
		/// Overrides the base layer state's LayerToolId; the value comes from the Java method each
		/// time it is read.
		/// </summary>
		public override unsafe string LayerToolId {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='getLayerToolId' and count(parameter)=0]"
			[Register ("getLayerToolId", "()Ljava/lang/String;", "GetGetLayerToolIdHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLayerToolId.()Ljava/lang/String;", this, null);
					// GetString copies the Java string into a managed string and, because of
					// TransferLocalRef, releases the local reference Java returned.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetPositionXHandler ()
		{
			// Caches the float-returning callback for getPositionX.
			if (cb_getPositionX == null)
				cb_getPositionX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPositionX);
			return cb_getPositionX;
		}

		static float n_GetPositionX (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's getPositionX lands here and returns the managed property's value.
			return __this.PositionX;
		}

		/// <summary>
		/// Reads the X coordinate stored on the Java side; SetPosition is the way to change it from
		/// C#.
		/// </summary>
		public virtual unsafe float PositionX {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='getPositionX' and count(parameter)=0]"
			[Register ("getPositionX", "()F", "GetGetPositionXHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getPositionX.()F", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the float-returning callback for getPositionY.
		/// </summary>
		static Delegate GetGetPositionYHandler ()
		{
			if (cb_getPositionY == null)
				cb_getPositionY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPositionY);
			return cb_getPositionY;
		}

		static float n_GetPositionY (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionY;
		}

		/// <summary>
		/// Reads the Y coordinate stored on the Java side, the partner of PositionX.
		/// </summary>
		public virtual unsafe float PositionY {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='getPositionY' and count(parameter)=0]"
			[Register ("getPositionY", "()F", "GetGetPositionYHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("getPositionY.()F", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the int-returning callback for getSmoothColor.
		/// </summary>
		static Delegate GetGetSmoothColorHandler ()
		{
			if (cb_getSmoothColor == null)
				cb_getSmoothColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSmoothColor);
			return cb_getSmoothColor;
		}

		static int n_GetSmoothColor (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SmoothColor;
		}

		/// <summary>
		/// A separate Java int from Color; UpdateSmoothColor is the method in this class whose name
		/// ties to it.
		/// </summary>
		public virtual unsafe int SmoothColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='getSmoothColor' and count(parameter)=0]"
			[Register ("getSmoothColor", "()I", "GetGetSmoothColorHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getSmoothColor.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// The returned IntPtr carries the Java Bitmap reference back to the Java caller.
		/// </summary>
		static Delegate GetLockPreviewHandler ()
		{
			if (cb_lockPreview == null)
				cb_lockPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LockPreview);
			return cb_lockPreview;
		}

		static IntPtr n_LockPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the bitmap the managed override
			// returned.
			return JNIEnv.ToLocalJniHandle (__this.LockPreview ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='lockPreview' and count(parameter)=0]"
		[Register ("lockPreview", "()Landroid/graphics/Bitmap;", "GetLockPreviewHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap LockPreview ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("lockPreview.()Landroid/graphics/Bitmap;", this, null);
				// Wraps the returned Java Bitmap and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The delegate takes one object argument, the Java Enum identifier.
		/// </summary>
		static Delegate GetOnTimeOut_Ljava_lang_Enum_Handler ()
		{
			if (cb_onTimeOut_Ljava_lang_Enum_ == null)
				cb_onTimeOut_Ljava_lang_Enum_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTimeOut_Ljava_lang_Enum_);
			return cb_onTimeOut_Ljava_lang_Enum_;
		}

		static void n_OnTimeOut_Ljava_lang_Enum_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum reference belongs to the Java caller, so it is borrowed with DoNotTransfer
			// before being handed to the managed OnTimeOut.
			global::Java.Lang.Enum identifier = global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (native_identifier, JniHandleOwnership.DoNotTransfer);
			__this.OnTimeOut (identifier);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='onTimeOut' and count(parameter)=1 and parameter[1][@type='java.lang.Enum']]"
		[Register ("onTimeOut", "(Ljava/lang/Enum;)V", "GetOnTimeOut_Ljava_lang_Enum_Handler")]
		public virtual unsafe void OnTimeOut (global::Java.Lang.Enum identifier)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null identifier is sent to Java as a zero handle.
				__args [0] = new JniArgumentValue ((identifier == null) ? IntPtr.Zero : ((global::Java.Lang.Object) identifier).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTimeOut.(Ljava/lang/Enum;)V", this, __args);
			} finally {
				// Keeps the enum wrapper alive until the Java call returns so its handle stays
				// valid.
				global::System.GC.KeepAlive (identifier);
			}
		}

		static Delegate GetSetColor_IHandler ()
		{
			// Caches the int-argument, void-returning callback for setColor.
			if (cb_setColor_I == null)
				cb_setColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColor_I);
			return cb_setColor_I;
		}

		static void n_SetColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Lets Java's setColor reach a managed override of the protected SetColor.
			__this.SetColor (color);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setColor", "(I)V", "GetSetColor_IHandler")]
		protected virtual unsafe void SetColor (int color)
		{
			// SetColor is protected, so only this class and its subclasses can set the color from
			// C#; the int goes into a single JNI argument slot.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setColor.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate GetSetColorDirtyFlagHandler ()
		{
			// Caches the argument-less callback for setColorDirtyFlag.
			if (cb_setColorDirtyFlag == null)
				cb_setColorDirtyFlag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetColorDirtyFlag);
			return cb_setColorDirtyFlag;
		}

		static void n_SetColorDirtyFlag (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's setColorDirtyFlag to the managed method, which a subclass may
			// override.
			__this.SetColorDirtyFlag ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='setColorDirtyFlag' and count(parameter)=0]"
		[Register ("setColorDirtyFlag", "()V", "GetSetColorDirtyFlagHandler")]
		public virtual unsafe void SetColorDirtyFlag ()
		{
			// Calls Java setColorDirtyFlag; AndRemoveColorDirtyFlag is the only member here that
			// reads a flag of that name back.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setColorDirtyFlag.()V", this, null);
			} finally {
			}
		}

		static Delegate GetSetPosition_FFHandler ()
		{
			// Caches the two-float callback for setPosition.
			if (cb_setPosition_FF == null)
				cb_setPosition_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_SetPosition_FF);
			return cb_setPosition_FF;
		}

		static void n_SetPosition_FF (IntPtr jnienv, IntPtr native__this, float positionX, float positionY)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both coordinates arrive as JNI floats and are passed on in the same X, Y order.
			__this.SetPosition (positionX, positionY);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='setPosition' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setPosition", "(FF)V", "GetSetPosition_FFHandler")]
		public virtual unsafe void SetPosition (float positionX, float positionY)
		{
			try {
				// Two argument slots in X, Y order, matching the (FF)V signature; swapping them
				// would swap the axes.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (positionX);
				__args [1] = new JniArgumentValue (positionY);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPosition.(FF)V", this, __args);
			} finally {
			}
		}

		static Delegate GetSetPreview_Landroid_graphics_Bitmap_Handler ()
		{
			// Caches the callback for the bitmap overload of setPreview; the array overload has
			// its own field.
			if (cb_setPreview_Landroid_graphics_Bitmap_ == null)
				cb_setPreview_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPreview_Landroid_graphics_Bitmap_);
			return cb_setPreview_Landroid_graphics_Bitmap_;
		}

		static void n_SetPreview_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_preview)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the Java bitmap reference with DoNotTransfer, since the Java caller owns it.
			global::Android.Graphics.Bitmap preview = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_preview, JniHandleOwnership.DoNotTransfer);
			__this.SetPreview (preview);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='setPreview' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
		[Register ("setPreview", "(Landroid/graphics/Bitmap;)V", "GetSetPreview_Landroid_graphics_Bitmap_Handler")]
		public virtual unsafe void SetPreview (global::Android.Graphics.Bitmap preview)
		{
			// Sends the bitmap's handle, or a zero handle for null, to Java setPreview.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((preview == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preview).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPreview.(Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				// Keeps the bitmap wrapper alive until Java has returned, so Java never sees a
				// collected handle.
				global::System.GC.KeepAlive (preview);
			}
		}

		static Delegate GetSetPreview_arrayIIIHandler ()
		{
			// Caches the callback for the int-array, width and height overload of setPreview.
			if (cb_setPreview_arrayIII == null)
				cb_setPreview_arrayIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_SetPreview_arrayIII);
			return cb_setPreview_arrayIII;
		}

		static void n_SetPreview_arrayIII (IntPtr jnienv, IntPtr native__this, IntPtr native_pixels, int width, int height)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a new managed array, so the override works on a copy,
			// not on Java memory.
			int[] pixels = (int[]) JNIEnv.GetArray (native_pixels, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetPreview (pixels, width, height);
			// Writes the managed array back into the Java array, so changes made by the override
			// reach the Java caller; skipped when Java passed null.
			if (pixels != null)
				JNIEnv.CopyArray (pixels, native_pixels);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='setPreview' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setPreview", "([III)V", "GetSetPreview_arrayIIIHandler")]
		public virtual unsafe void SetPreview (int[] pixels, int width, int height)
		{
			// Makes a new Java int array holding a copy of the managed pixels; width and height go
			// across unchanged.
			IntPtr native_pixels = JNIEnv.NewArray (pixels);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_pixels);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				// Calls the Java setPreview with the array handle, width and height in that order.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPreview.([III)V", this, __args);
			} finally {
				if (pixels != null) {
					// Copies the Java array back into the caller's array, so changes Java made
					// during the call show up in pixels.
					JNIEnv.CopyArray (native_pixels, pixels);
					// Frees the local reference made by NewArray; this only runs when pixels is
					// not null.
					JNIEnv.DeleteLocalRef (native_pixels);
				}
				// Keeps the managed pixel array reachable until all copying is done.
				global::System.GC.KeepAlive (pixels);
			}
		}

		static Delegate GetTakeColorFromPreviewHandler ()
		{
			// Caches the argument-less callback for takeColorFromPreview.
			if (cb_takeColorFromPreview == null)
				cb_takeColorFromPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TakeColorFromPreview);
			return cb_takeColorFromPreview;
		}

		static void n_TakeColorFromPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's takeColorFromPreview reaches a managed override through here.
			__this.TakeColorFromPreview ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='takeColorFromPreview' and count(parameter)=0]"
		[Register ("takeColorFromPreview", "()V", "GetTakeColorFromPreviewHandler")]
		public virtual unsafe void TakeColorFromPreview ()
		{
			// Calls Java takeColorFromPreview; any color it stores is read back only through Color
			// or SmoothColor.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("takeColorFromPreview.()V", this, null);
			} finally {
			}
		}

		static Delegate GetUnlockPreviewHandler ()
		{
			// Caches the argument-less callback for unlockPreview.
			if (cb_unlockPreview == null)
				cb_unlockPreview = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnlockPreview);
			return cb_unlockPreview;
		}

		static void n_UnlockPreview (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's unlockPreview to the managed method.
			__this.UnlockPreview ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='unlockPreview' and count(parameter)=0]"
		[Register ("unlockPreview", "()V", "GetUnlockPreviewHandler")]
		public virtual unsafe void UnlockPreview ()
		{
			// Calls Java unlockPreview.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unlockPreview.()V", this, null);
			} finally {
			}
		}

		static Delegate GetUpdateSmoothColorHandler ()
		{
			// Caches the argument-less callback for updateSmoothColor.
			if (cb_updateSmoothColor == null)
				cb_updateSmoothColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateSmoothColor);
			return cb_updateSmoothColor;
		}

		static void n_UpdateSmoothColor (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.ColorPipetteState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's updateSmoothColor lands here and runs the managed method.
			__this.UpdateSmoothColor ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/method[@name='updateSmoothColor' and count(parameter)=0]"
		[Register ("updateSmoothColor", "()V", "GetUpdateSmoothColorHandler")]
		public virtual unsafe void UpdateSmoothColor ()
		{
			// Calls Java updateSmoothColor; the result is read through SmoothColor, not returned
			// here.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSmoothColor.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState.Event']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/ColorPipetteState$Event", DoNotGenerateAcw=true)]
		public sealed class Event : global::Java.Lang.Object
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/class[@name='ColorPipetteState.Event']/field[@name='COLOR']"
			[Register ("COLOR")]
			public const string Color = (string) "ColorPipetteState.COLOR";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/class[@name='ColorPipetteState.Event']/field[@name='POSITION']"
			[Register ("POSITION")]
			public const string Position = (string) "ColorPipetteState.POSITION";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/class[@name='ColorPipetteState.Event']/field[@name='SMOOTH_COLOR']"
			[Register ("SMOOTH_COLOR")]
			public const string SmoothColor = (string) "ColorPipetteState.SMOOTH_COLOR";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/class[@name='ColorPipetteState.Event']/field[@name='STATE_REVERTED']"
			[Register ("STATE_REVERTED")]
			public const string StateReverted = (string) "ColorPipetteState.STATE_REVERTED";

			/// <summary>
			/// Class handle of the nested Java class, taken from Event's own _members and not the
			/// outer one.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns Event's own member table, so lookups resolve against the nested Java
				// class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Same nested-class handle as class_ref, used by the base type's dispatch checks.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type registered for Event; the class is sealed, so no subclass can
				// differ from it.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only code in this assembly, such as the runtime wrapping path, can wrap
			/// an existing Java Event.
			/// </summary>
			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='ColorPipetteState']/class[@name='ColorPipetteState.Event']/constructor[@name='ColorPipetteState.Event' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Event () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the runtime is wrapping a Java Event that is already
				// there.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The same create, set-handle, finish sequence as the outer constructor, aimed
					// at the nested Java class.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Member table for the nested Java class; every Event property above reads it.
			/// </summary>
			private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/ColorPipetteState$Event", typeof (Event));
		}

		/// <summary>
		/// Shared by every member of the outer class for method lookup and dispatch; it is static
		/// readonly, so it is set once when the type is first used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/ColorPipetteState", typeof (ColorPipetteState));
	}
}
