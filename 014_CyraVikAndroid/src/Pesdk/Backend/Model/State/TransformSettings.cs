/*
 * Exposes a Java transform-settings object to managed code through JNI: crop aspect, rotation and
 * orientation, flips, crop mask, forced crop and resets. Each property or method looks up its Java
 * member in the shared _members table by a "name.signature" key and invokes it on this object's
 * handle. Members marked virtual also get a static n_ callback and a lazily cached delegate, so a
 * Java call on an instance whose managed type overrides them comes back into the override.
 * References crossing the boundary are either borrowed (DoNotTransfer) or taken over and released
 * (TransferLocalRef, DeleteLocalRef), and managed arguments are kept reachable until each call
 * returns. The nested Event class holds string constants, and Companion only wraps an existing
 * Java object.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using Android.Runtime;
using Android.Util;
using Java.Interop;
using Android.OS;

namespace CyraVik.Android.Pesdk.Backend.Model.State {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/state/TransformSettings", DoNotGenerateAcw=true)]
	public class TransformSettings : global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings {
		/// <summary>
		/// Each cb_ field caches the marshaling delegate for one overridable Java method. It stays
		/// null until its Get...Handler method first runs, and the same delegate is then reused on
		/// every later lookup.
		/// </summary>
		static Delegate cb_getAspectRation;
		static Delegate cb_hasFixedAspect;
		static Delegate cb_isSingleton;
		static Delegate cb_getLayerToolId;
		static Delegate cb_getOrientationRotation;
		static Delegate cb_setOrientationRotation_I;
		static Delegate cb_changeOrientationCCW;
		static Delegate cb_changeOrientationCW;
		static Delegate cb_createLayer;
		static Delegate cb_flipHorizontal;
		static Delegate cb_flipVertical;
		static Delegate cb_needForceCrop;
		static Delegate cb_notifyCropChanged;
		static Delegate cb_onImageRectChanged_Lly_elbero_android_pesdk_backend_model_state_LoadState_;
		static Delegate cb_resetAll;
		static Delegate cb_resetCrop;
		static Delegate cb_resetRotation;
		static Delegate cb_setForceCrop_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// This connector is named in the third argument of the AspectRation Register attribute,
		/// and the runtime calls it when it binds native methods for the Java class. The null check
		/// and the assignment are not locked, so two threads racing on first use may each build a
		/// delegate. Both wrap the same static method, and whichever is stored last is kept.
		/// </summary>
		static Delegate GetGetAspectRationHandler ()
		{
			if (cb_getAspectRation == null)
				cb_getAspectRation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAspectRation);
			return cb_getAspectRation;
		}

		/// <summary>
		/// Java enters here when getAspectRation is called on an object that has a managed peer.
		/// GetObject with DoNotTransfer finds or creates the wrapper for native__this without
		/// taking over the reference, which belongs to the calling Java frame. Reading the virtual
		/// AspectRation property then runs whatever override the instance's managed type supplies.
		/// </summary>
		static unsafe double n_GetAspectRation (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AspectRation;
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ()D means no arguments and a double result. Because the call dispatches
		/// virtually, an instance of a Java subclass runs that subclass's getAspectRation.
		/// </summary>
		public virtual unsafe double AspectRation {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='getAspectRation' and count(parameter)=0]"
			[Register ("getAspectRation", "()D", "GetGetAspectRationHandler")]
			get {
				// The key joins the Java method name and its JNI signature. _members resolves it
				// to a method ID on first use, so a mismatch with the Java class only shows up
				// when the property is first read.
				const string __id = "getAspectRation.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// This getter dispatches nonvirtually, and its Register entry names no connector. It
		/// cannot be overridden from managed code, and it targets the getCropMaskColor
		/// implementation declared by this Java class. The Java int is returned unchanged.
		/// </summary>
		public unsafe int CropMaskColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='getCropMaskColor' and count(parameter)=0]"
			[Register ("getCropMaskColor", "()I", "")]
			get {
				const string __id = "getCropMaskColor.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// This follows the same nonvirtual pattern as CropMaskColor, but with signature ()F, so
		/// the Java float comes back as a managed float.
		/// </summary>
		public unsafe float CropMaskCornerRadius {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='getCropMaskCornerRadius' and count(parameter)=0]"
			[Register ("getCropMaskCornerRadius", "()F", "")]
			get {
				const string __id = "getCropMaskCornerRadius.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate used when Java calls hasFixedAspect on an instance with a
		/// managed override. It is built the same lazy, unlocked way as the other handlers.
		/// </summary>
		static Delegate GetHasFixedAspectHandler ()
		{
			if (cb_hasFixedAspect == null)
				cb_hasFixedAspect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasFixedAspect);
			return cb_hasFixedAspect;
		}

		/// <summary>
		/// The Java this reference is borrowed, not owned. The bool from the managed HasFixedAspect
		/// property is converted back to a JNI boolean for the caller.
		/// </summary>
		static unsafe bool n_HasFixedAspect (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasFixedAspect;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is a virtual boolean getter with signature ()Z. The connector in its Register
		/// attribute makes it overridable from managed code, with n_HasFixedAspect as the route
		/// back in from Java.
		/// </summary>
		public virtual unsafe bool HasFixedAspect {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='hasFixedAspect' and count(parameter)=0]"
			[Register ("hasFixedAspect", "()Z", "GetHasFixedAspectHandler")]
			get {
				const string __id = "hasFixedAspect.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Both accessors go straight to isHorizontalFlipped and setHorizontalFlipped on the Java
		/// object. No managed copy is kept, so every read reflects the Java state at that moment,
		/// including changes made by FlipHorizontal.
		/// </summary>
		public unsafe bool HorizontalFlipped {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='isHorizontalFlipped' and count(parameter)=0]"
			[Register ("isHorizontalFlipped", "()Z", "")]
			get {
				const string __id = "isHorizontalFlipped.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='setHorizontalFlipped' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setHorizontalFlipped", "(Z)V", "")]
			set {
				const string __id = "setHorizontalFlipped.(Z)V";
				try {
					// The single argument goes into a stack-allocated JniArgumentValue buffer,
					// which is why the accessor is unsafe. The buffer only has to live until the
					// invoke returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is a nonvirtual read-only getter. Callers that need to change the mask state have
		/// no setter here.
		/// </summary>
		public unsafe bool IsCropMaskEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='isCropMaskEnabled' and count(parameter)=0]"
			[Register ("isCropMaskEnabled", "()Z", "")]
			get {
				const string __id = "isCropMaskEnabled.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate through which Java reaches a managed override of isSingleton.
		/// </summary>
		static Delegate GetIsSingletonHandler ()
		{
			if (cb_isSingleton == null)
				cb_isSingleton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSingleton);
			return cb_isSingleton;
		}

		/// <summary>
		/// This dispatches to the managed IsSingleton override on the peer found for native__this,
		/// without taking ownership of that reference.
		/// </summary>
		static unsafe bool n_IsSingleton (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSingleton;
		}
#pragma warning restore 0169

		/// <summary>
		/// This overrides the base layer-settings member by asking the Java object. Virtual
		/// dispatch lets a Java subclass answer differently from this class.
		/// </summary>
		public override unsafe bool IsSingleton {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='isSingleton' and count(parameter)=0]"
			[Register ("isSingleton", "()Z", "GetIsSingletonHandler")]
			get {
				const string __id = "isSingleton.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate used when Java calls getLayerToolId on a peer with a managed
		/// override.
		/// </summary>
		static Delegate GetGetLayerToolIdHandler ()
		{
			if (cb_getLayerToolId == null)
				cb_getLayerToolId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayerToolId);
			return cb_getLayerToolId;
		}

		/// <summary>
		/// NewString makes a new local reference from the managed string and hands it to the Java
		/// caller's frame, which releases it when the native call returns. A null LayerToolId
		/// becomes a zero handle, so Java sees null.
		/// </summary>
		static unsafe IntPtr n_GetLayerToolId (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LayerToolId);
		}
#pragma warning restore 0169

		/// <summary>
		/// This overrides the base member with the value from the Java getLayerToolId. The
		/// signature ()Ljava/lang/String; names a String result.
		/// </summary>
		public override unsafe string LayerToolId {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='getLayerToolId' and count(parameter)=0]"
			[Register ("getLayerToolId", "()Ljava/lang/String;", "GetGetLayerToolIdHandler")]
			get {
				const string __id = "getLayerToolId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// InvokeVirtualObjectMethod returns a local reference. GetString with
					// TransferLocalRef copies its characters into a managed string and releases
					// the reference, and a null Java string yields null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter and setter call getOrientationOffsetRotation and setOrientationOffsetRotation
		/// nonvirtually, passing a float each way. The value is not range-checked here, so any
		/// float, including NaN, reaches Java unchanged.
		/// </summary>
		public unsafe float OrientationOffsetRotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='getOrientationOffsetRotation' and count(parameter)=0]"
			[Register ("getOrientationOffsetRotation", "()F", "")]
			get {
				const string __id = "getOrientationOffsetRotation.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='setOrientationOffsetRotation' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setOrientationOffsetRotation", "(F)V", "")]
			set {
				const string __id = "setOrientationOffsetRotation.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for Java calls to getOrientationRotation that must reach a
		/// managed override.
		/// </summary>
		static Delegate GetGetOrientationRotationHandler ()
		{
			if (cb_getOrientationRotation == null)
				cb_getOrientationRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrientationRotation);
			return cb_getOrientationRotation;
		}

		/// <summary>
		/// This reads the virtual OrientationRotation property on the borrowed peer, so a managed
		/// override's getter runs.
		/// </summary>
		static unsafe int n_GetOrientationRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrientationRotation;
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// This is a separate connector for the setter. The getter and setter each register their
		/// own callback and cached delegate.
		/// </summary>
		static Delegate GetSetOrientationRotation_IHandler ()
		{
			if (cb_setOrientationRotation_I == null)
				cb_setOrientationRotation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOrientationRotation_I);
			return cb_setOrientationRotation_I;
		}

		/// <summary>
		/// The int arrives by value, so no handle conversion is needed. Assigning through the
		/// virtual property sends the value to a managed override's setter, if one exists.
		/// </summary>
		static unsafe void n_SetOrientationRotation_I (IntPtr jnienv, IntPtr native__this, int orientationRotation)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrientationRotation = orientationRotation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors dispatch virtually and both have connectors, so a managed subclass may
		/// override either one on its own. Java callers then reach that override through
		/// n_GetOrientationRotation or n_SetOrientationRotation_I.
		/// </summary>
		public virtual unsafe int OrientationRotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='getOrientationRotation' and count(parameter)=0]"
			[Register ("getOrientationRotation", "()I", "GetGetOrientationRotationHandler")]
			get {
				const string __id = "getOrientationRotation.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='setOrientationRotation' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOrientationRotation", "(I)V", "GetSetOrientationRotation_IHandler")]
			set {
				const string __id = "setOrientationRotation.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is protected and nonvirtual, so only subclasses can use it. It targets this Java
		/// class's getOrientationRotationValue and setOrientationRotationValue, a pair of Java
		/// methods separate from the virtual OrientationRotation.
		/// </summary>
		protected unsafe int OrientationRotationValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='getOrientationRotationValue' and count(parameter)=0]"
			[Register ("getOrientationRotationValue", "()I", "")]
			get {
				const string __id = "getOrientationRotationValue.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='setOrientationRotationValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOrientationRotationValue", "(I)V", "")]
			set {
				const string __id = "setOrientationRotationValue.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This reads and writes the Java float through getRotation and setRotation with nonvirtual
		/// calls. It is distinct from the OrientationRotation int, and nothing here converts
		/// between the two.
		/// </summary>
		public unsafe float Rotation {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='getRotation' and count(parameter)=0]"
			[Register ("getRotation", "()F", "")]
			get {
				const string __id = "getRotation.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='setRotation' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRotation", "(F)V", "")]
			set {
				const string __id = "setRotation.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This nonvirtual getter returns the Java getShouldExportWithCropMask result as is. It has
		/// no setter.
		/// </summary>
		public unsafe bool ShouldExportWithCropMask {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='getShouldExportWithCropMask' and count(parameter)=0]"
			[Register ("getShouldExportWithCropMask", "()Z", "")]
			get {
				const string __id = "getShouldExportWithCropMask.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate used when Java calls changeOrientationCCW on a peer whose
		/// managed type overrides it.
		/// </summary>
		static Delegate GetChangeOrientationCCWHandler ()
		{
			if (cb_changeOrientationCCW == null)
				cb_changeOrientationCCW = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ChangeOrientationCCW);
			return cb_changeOrientationCCW;
		}

		/// <summary>
		/// The reference is borrowed from the Java frame, and the call goes to the virtual managed
		/// method so that an override runs.
		/// </summary>
		static unsafe void n_ChangeOrientationCCW (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeOrientationCCW ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='changeOrientationCCW' and count(parameter)=0]"
		[Register ("changeOrientationCCW", "()V", "GetChangeOrientationCCWHandler")]
		public virtual unsafe void ChangeOrientationCCW ()
		{
			// This is a no-argument virtual call with signature ()V. Any state change happens in
			// the Java object, so managed readers such as OrientationRotation see it on their next
			// read.
			const string __id = "changeOrientationCCW.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for the clockwise counterpart of the handler above.
		/// </summary>
		static Delegate GetChangeOrientationCWHandler ()
		{
			if (cb_changeOrientationCW == null)
				cb_changeOrientationCW = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ChangeOrientationCW);
			return cb_changeOrientationCW;
		}

		/// <summary>
		/// This forwards a Java changeOrientationCW call to the managed virtual method on the
		/// borrowed peer.
		/// </summary>
		static unsafe void n_ChangeOrientationCW (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeOrientationCW ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='changeOrientationCW' and count(parameter)=0]"
		[Register ("changeOrientationCW", "()V", "GetChangeOrientationCWHandler")]
		public virtual unsafe void ChangeOrientationCW ()
		{
			// This mirrors ChangeOrientationCCW for the clockwise direction. The result is visible
			// only through later reads of the orientation properties.
			const string __id = "changeOrientationCW.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate that lets Java obtain its layer from a managed CreateLayer
		/// override.
		/// </summary>
		static Delegate GetCreateLayerHandler ()
		{
			if (cb_createLayer == null)
				cb_createLayer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateLayer);
			return cb_createLayer;
		}

		/// <summary>
		/// ToLocalJniHandle makes a fresh local reference for the returned layer, so Java receives
		/// a handle its own frame owns while the managed wrapper keeps its own.
		/// </summary>
		static unsafe IntPtr n_CreateLayer (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateLayer ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='createLayer' and count(parameter)=0]"
		[Register ("createLayer", "()Lly/elbero/android/pesdk/backend/layer/TransformUILayer;", "GetCreateLayerHandler")]
		protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer CreateLayer ()
		{
			// The JNI signature names a TransformUILayer return type, and that type must match the
			// Java method for the lookup to succeed.
			const string __id = "createLayer.()Lly/elbero/android/pesdk/backend/layer/TransformUILayer;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef takes over the local reference from Java and
				// reuses an existing wrapper for the same Java object if one is registered. A null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for Java calls to flipHorizontal that must reach a managed
		/// override.
		/// </summary>
		static Delegate GetFlipHorizontalHandler ()
		{
			if (cb_flipHorizontal == null)
				cb_flipHorizontal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FlipHorizontal);
			return cb_flipHorizontal;
		}

		/// <summary>
		/// This forwards a Java flipHorizontal call to the managed virtual method on the borrowed
		/// peer.
		/// </summary>
		static unsafe void n_FlipHorizontal (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlipHorizontal ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='flipHorizontal' and count(parameter)=0]"
		[Register ("flipHorizontal", "()V", "GetFlipHorizontalHandler")]
		public virtual unsafe void FlipHorizontal ()
		{
			// This is a virtual no-argument call. Its effect is read back through
			// HorizontalFlipped, which queries the Java object on every access.
			const string __id = "flipHorizontal.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for the vertical-flip override path.
		/// </summary>
		static Delegate GetFlipVerticalHandler ()
		{
			if (cb_flipVertical == null)
				cb_flipVertical = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FlipVertical);
			return cb_flipVertical;
		}

		/// <summary>
		/// This forwards a Java flipVertical call to the managed virtual method on the borrowed
		/// peer.
		/// </summary>
		static unsafe void n_FlipVertical (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlipVertical ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='flipVertical' and count(parameter)=0]"
		[Register ("flipVertical", "()V", "GetFlipVerticalHandler")]
		public virtual unsafe void FlipVertical ()
		{
			// This is a virtual no-argument call with signature ()V. Unlike the horizontal case,
			// no vertical-flip property is exposed in this class.
			const string __id = "flipVertical.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate through which Java asks a managed override whether a forced
		/// crop is needed.
		/// </summary>
		static Delegate GetNeedForceCropHandler ()
		{
			if (cb_needForceCrop == null)
				cb_needForceCrop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_NeedForceCrop);
			return cb_needForceCrop;
		}

		/// <summary>
		/// This returns the managed NeedForceCrop result to Java as a JNI boolean.
		/// </summary>
		static unsafe bool n_NeedForceCrop (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedForceCrop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='needForceCrop' and count(parameter)=0]"
		[Register ("needForceCrop", "()Z", "GetNeedForceCropHandler")]
		public virtual unsafe bool NeedForceCrop ()
		{
			// This asks the Java object through virtual dispatch. SetForceCrop is the member in
			// this class that passes forced-crop values to Java.
			const string __id = "needForceCrop.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate used when Java calls notifyCropChanged on a peer with a managed
		/// override.
		/// </summary>
		static Delegate GetNotifyCropChangedHandler ()
		{
			if (cb_notifyCropChanged == null)
				cb_notifyCropChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_NotifyCropChanged);
			return cb_notifyCropChanged;
		}

		/// <summary>
		/// This forwards a Java notifyCropChanged call to the managed virtual method on the
		/// borrowed peer.
		/// </summary>
		static unsafe void n_NotifyCropChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NotifyCropChanged ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='notifyCropChanged' and count(parameter)=0]"
		[Register ("notifyCropChanged", "()V", "GetNotifyCropChangedHandler")]
		public virtual unsafe void NotifyCropChanged ()
		{
			// This is a virtual no-argument call. A managed override that still wants the Java
			// behaviour has to call the base method.
			const string __id = "notifyCropChanged.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for the single-argument onImageRectChanged callback. The field
		/// and method names carry the JNI argument type so that overloads cannot collide.
		/// </summary>
		static Delegate GetOnImageRectChanged_Lly_elbero_android_pesdk_backend_model_state_LoadState_Handler ()
		{
			if (cb_onImageRectChanged_Lly_elbero_android_pesdk_backend_model_state_LoadState_ == null)
				cb_onImageRectChanged_Lly_elbero_android_pesdk_backend_model_state_LoadState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnImageRectChanged_Lly_elbero_android_pesdk_backend_model_state_LoadState_);
			return cb_onImageRectChanged_Lly_elbero_android_pesdk_backend_model_state_LoadState_;
		}

		/// <summary>
		/// Java passes both this and loadState as references it still owns.
		/// </summary>
		static unsafe void n_OnImageRectChanged_Lly_elbero_android_pesdk_backend_model_state_LoadState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_loadState)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The loadState handle is borrowed from the Java frame, hence DoNotTransfer. A null
			// Java argument gives a null managed loadState, which is passed on unchecked.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LoadState loadState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LoadState> (native_loadState, JniHandleOwnership.DoNotTransfer);
			__this.OnImageRectChanged (loadState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='onImageRectChanged' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.LoadState']]"
		[Register ("onImageRectChanged", "(Lly/elbero/android/pesdk/backend/model/state/LoadState;)V", "GetOnImageRectChanged_Lly_elbero_android_pesdk_backend_model_state_LoadState_Handler")]
		public virtual unsafe void OnImageRectChanged (global::CyraVik.Android.Pesdk.Backend.Model.State.LoadState loadState)
		{
			const string __id = "onImageRectChanged.(Lly/elbero/android/pesdk/backend/model/state/LoadState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null loadState is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((loadState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadState).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This keeps loadState reachable until the Java call returns, so a collection
				// during the call cannot finalize the wrapper and release the handle still in use.
				GC.KeepAlive (loadState);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for Java calls to resetAll that must reach a managed override.
		/// </summary>
		static Delegate GetResetAllHandler ()
		{
			if (cb_resetAll == null)
				cb_resetAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetAll);
			return cb_resetAll;
		}

		/// <summary>
		/// This forwards a Java resetAll call to the managed virtual method on the borrowed peer.
		/// </summary>
		static unsafe void n_ResetAll (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='resetAll' and count(parameter)=0]"
		[Register ("resetAll", "()V", "GetResetAllHandler")]
		public virtual unsafe void ResetAll ()
		{
			// This is a virtual no-argument call. ResetCrop and ResetRotation are separate Java
			// methods, and nothing in this class chains them together.
			const string __id = "resetAll.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for the resetCrop override path.
		/// </summary>
		static Delegate GetResetCropHandler ()
		{
			if (cb_resetCrop == null)
				cb_resetCrop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetCrop);
			return cb_resetCrop;
		}

		/// <summary>
		/// This forwards a Java resetCrop call to the managed virtual method on the borrowed peer.
		/// </summary>
		static unsafe void n_ResetCrop (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetCrop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='resetCrop' and count(parameter)=0]"
		[Register ("resetCrop", "()V", "GetResetCropHandler")]
		public virtual unsafe void ResetCrop ()
		{
			// This is a virtual no-argument call with signature ()V. Its result can be observed
			// only through the Java-backed properties.
			const string __id = "resetCrop.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for the resetRotation override path.
		/// </summary>
		static Delegate GetResetRotationHandler ()
		{
			if (cb_resetRotation == null)
				cb_resetRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetRotation);
			return cb_resetRotation;
		}

		/// <summary>
		/// This forwards a Java resetRotation call to the managed virtual method on the borrowed
		/// peer.
		/// </summary>
		static unsafe void n_ResetRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetRotation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='resetRotation' and count(parameter)=0]"
		[Register ("resetRotation", "()V", "GetResetRotationHandler")]
		public virtual unsafe void ResetRotation ()
		{
			// This is a virtual no-argument call. Rotation and OrientationRotation read the Java
			// state again afterwards, so they need no managed refresh.
			const string __id = "resetRotation.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This caches the delegate for the two-string setForceCrop callback, whose name encodes
		/// both String parameter types.
		/// </summary>
		static Delegate GetSetForceCrop_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setForceCrop_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setForceCrop_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetForceCrop_Ljava_lang_String_Ljava_lang_String_);
			return cb_setForceCrop_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string handles, like native__this, belong to the Java caller's frame.
		/// </summary>
		static unsafe void n_SetForceCrop_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forceLandscapeCrop, IntPtr native_forcePortraitCrop)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java string is copied into a managed string without taking ownership of its
			// reference. A null argument becomes null.
			string forceLandscapeCrop = JNIEnv.GetString (native_forceLandscapeCrop, JniHandleOwnership.DoNotTransfer);
			string forcePortraitCrop = JNIEnv.GetString (native_forcePortraitCrop, JniHandleOwnership.DoNotTransfer);
			__this.SetForceCrop (forceLandscapeCrop, forcePortraitCrop);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/method[@name='setForceCrop' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setForceCrop", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetForceCrop_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetForceCrop (string forceLandscapeCrop, string forcePortraitCrop)
		{
			// Both Java strings are created before the try block as local references. A null
			// managed string yields a zero handle, which Java receives as null.
			IntPtr native_forceLandscapeCrop = JNIEnv.NewString (forceLandscapeCrop);
			IntPtr native_forcePortraitCrop = JNIEnv.NewString (forcePortraitCrop);
			const string __id = "setForceCrop.(Ljava/lang/String;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The argument order must match the signature, with the landscape value first and
				// the portrait value second. Swapping them would compile and run but pass the
				// values the wrong way round.
				__args [0] = new JniArgumentValue (native_forceLandscapeCrop);
				__args [1] = new JniArgumentValue (native_forcePortraitCrop);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This runs even when the Java call throws, so both local references are released
				// instead of staying until the enclosing native frame returns. Deleting a zero
				// handle from a null input does nothing.
				JNIEnv.DeleteLocalRef (native_forceLandscapeCrop);
				JNIEnv.DeleteLocalRef (native_forcePortraitCrop);
			}
		}

		/// <summary>
		/// This is one member table per class, keyed by the Java class name and the managed type.
		/// It resolves and caches every method ID and field ID looked up above by its
		/// name.signature key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/state/TransformSettings", typeof (TransformSettings));

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The static CREATOR field is read on every access, and the returned local
				// reference is taken over. Nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/field[@name='DOWN_SCALE_FACTOR_IN_CROP_MODE']"
		[Register ("DOWN_SCALE_FACTOR_IN_CROP_MODE")]
		public static float DownScaleFactorInCropMode {
			get {
				// This reads the Java static float each time. Because the field is static, a value
				// written through the setter applies to every instance in the process, not just
				// one.
				var __v = _members.StaticFields.GetSingleValue ("DOWN_SCALE_FACTOR_IN_CROP_MODE.F");
				return __v;
			}
			set {
				try {
					// The key carries the field name and the JNI type F. The value is written to
					// Java at once and is not range-checked here.
					_members.StaticFields.SetValue ("DOWN_SCALE_FACTOR_IN_CROP_MODE.F", value);
				} finally {
				}
			}
		}

		/// <summary>
		/// This hides the base class member of the same name and returns this class's JNI class
		/// handle, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// This exposes this class's member table to the runtime for operations on this
			// instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This is the JNI class handle the runtime compares against when deciding how to
			// dispatch calls for this instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type paired with ThresholdClass, which lets the runtime tell
			// this exact type apart from a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value says whether the wrapper takes ownership of javaReference or leaves it
		/// with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:AvoidConstructorsInStaticsCheck", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1013:AvoidVirtualMembersCalledInConstructorsCheck", Justification = "<Pending>")]
		protected TransformSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/constructor[@name='TransformSettings' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:AvoidConstructorsInStaticsCheck", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1013:AvoidVirtualMembersCalledInConstructorsCheck", Justification = "<Pending>")]
		[Register (".ctor", "()V", "")]
		public unsafe TransformSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, as when Java created it and
			// the runtime is attaching this peer. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than the declared type lets a managed subclass get an
				// instance of its own Java class. StartCreateInstance may only allocate that
				// object at this point.
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance, which can run the Java
				// constructor. That way any callbacks into overridden members during construction
				// already find this peer. TransferLocalRef lets the wrapper take over the new
				// local reference.
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings']/constructor[@name='TransformSettings' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:AvoidConstructorsInStaticsCheck", Justification = "<Pending>")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1013:AvoidVirtualMembersCalledInConstructorsCheck", Justification = "<Pending>")]
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TransformSettings (global::Android.OS.Parcel parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the default constructor, an existing handle means the Java side already built
			// the object, and the parcel is then not read here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is passed as Java null. Whether that fails is decided by the Java
				// constructor.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance gets the same arguments as StartCreateInstance, so a
				// constructor it runs sees the same parcel.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// This keeps the managed parcel wrapper alive until construction finishes, so its
				// handle stays valid for the whole Java call.
				GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// This wraps the Java Companion class and declares no members of its own beyond the
		/// runtime plumbing. Its only constructor is internal and wraps an existing Java reference.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/state/TransformSettings$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get {
					// This resolves the class handle through the Companion's own member table, not
					// the outer class's.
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
			/// This is a separate member table for the Companion. It hides the outer _members
			/// inside this nested class, so lookups here target the Companion Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/state/TransformSettings$Companion", typeof (Companion));
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

		/// <summary>
		/// This groups string constants that mirror the Java Event fields named in their Register
		/// attributes. Being const, the values are copied into each calling assembly at build time,
		/// so a changed value reaches a caller only when that caller is rebuilt.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/state/TransformSettings$Event", DoNotGenerateAcw=true)]
		public sealed class Event : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='ASPECT']"
			[Register ("ASPECT")]
			public const string Aspect = (string) "TransformSettings.ASPECT";
			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='CROP_RECT']"
			[Register ("CROP_RECT")]
			public const string CropRect = (string) "TransformSettings.CROP_RECT";
			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='CROP_RECT_TRANSLATE']"
			[Register ("CROP_RECT_TRANSLATE")]
			public const string CropRectTranslate = (string) "TransformSettings.CROP_RECT_TRANSLATE";
			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='HORIZONTAL_FLIP']"
			[Register ("HORIZONTAL_FLIP")]
			public const string HorizontalFlip = (string) "TransformSettings.HORIZONTAL_FLIP";
			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='ORIENTATION']"
			[Register ("ORIENTATION")]
			public const string Orientation = (string) "TransformSettings.ORIENTATION";
			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='ORIENTATION_OFFSET']"
			[Register ("ORIENTATION_OFFSET")]
			public const string OrientationOffset = (string) "TransformSettings.ORIENTATION_OFFSET";
			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='ROTATION']"
			[Register ("ROTATION")]
			public const string Rotation = (string) "TransformSettings.ROTATION";
			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='STATE_REVERTED']"
			[Register ("STATE_REVERTED")]
			public const string StateReverted = (string) "TransformSettings.STATE_REVERTED";
			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='TRANSFORMATION']"
			[Register ("TRANSFORMATION")]
			public const string Transformation = (string) "TransformSettings.TRANSFORMATION";

			// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.state']/class[@name='TransformSettings.Event']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings.Event Instance {
				get {
					// The static INSTANCE field is read on every access, and its local reference
					// is taken over. GetObject returns an existing wrapper for the same Java
					// object when one is registered.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings.Event> (_members.StaticFields.GetObjectValue ("INSTANCE.Lly/elbero/android/pesdk/backend/model/state/TransformSettings$Event;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static new IntPtr class_ref {
				get {
					// This is the Event class's own JNI class handle, taken from the nested member
					// table.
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
			/// This member table belongs only to the Event class and serves the INSTANCE lookup and
			/// the plumbing overrides above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/state/TransformSettings$Event", typeof (Event));
			/// <summary>
			/// This internal constructor only wraps an existing Java reference. Managed code
			/// obtains the object through Instance rather than creating its own.
			/// </summary>
			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}

	}
}
