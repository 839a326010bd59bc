/*
 * Exposes a Java text-design layer class to .NET code over JNI. Each managed property or method
 * looks up the matching Java member in the shared _members table by a "name.signature" key, packs
 * its arguments into stack-allocated JniArgumentValue slots, and invokes it. Calls in the other
 * direction go through the cb_ delegates and n_ static methods: when Java invokes a registered
 * method, the n_ method finds the managed peer for the Java handle and calls the virtual member,
 * so a managed subclass override runs. Snap paddings, centre-snap flags and rotation snap point
 * arrays are Java static state shared by every layer, reachable both through static members here
 * and through the nested Companion wrapper.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Layer
{
	/// <summary>
	/// <para><c>veltalix/elbero/android/pesdk/backend/layer/TextDesignGlLayer</c> </para>
	/// </summary>
	/// <java-name>
	/// veltalix/elbero/android/pesdk/backend/layer/TextDesignGlLayer
	/// </java-name>
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/layer/TextDesignGlLayer", DoNotGenerateAcw=true)]
	public class TextDesignGlLayer : global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayer, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventListenerInterface {
		/// <summary>
		/// Raw JNI class handle of the Java class, taken from the _members table. It stays valid
		/// for the life of the process because _members holds the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime routes every instance call on this wrapper through the returned member
		/// table, so it must be this class's own table and not the base GlLayer table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// JNI class handle that the runtime compares against the object's real type to choose
		/// between virtual and non-virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. When a managed subclass is the actual type,
		/// InvokeVirtual calls become non-virtual, so an override that calls base does not loop
		/// back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the incoming JNI reference or must make its own.
		/// </summary>
		protected TextDesignGlLayer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate that Java's native isRelativeToCrop callback is bound to. It is created
		/// once on first request and reused afterwards.
		/// </summary>
		static Delegate cb_isRelativeToCrop;
		/// <summary>
		/// Named in the Register attribute of IsRelativeToCrop, so the runtime calls it by
		/// reflection when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetIsRelativeToCropHandler ()
		{
			if (cb_isRelativeToCrop == null)
				cb_isRelativeToCrop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRelativeToCrop);
			return cb_isRelativeToCrop;
		}

		/// <summary>
		/// Entry point for Java calling isRelativeToCrop on an object whose managed type overrides
		/// it.
		/// </summary>
		static bool n_IsRelativeToCrop (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame. The peer lookup
			// returns the existing managed object, or a new wrapper made through the protected
			// constructor.
			global::CyraVik.Android.Pesdk.Backend.Layer.TextDesignGlLayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TextDesignGlLayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsRelativeToCrop;
		}

		/// <summary>
		/// Virtual so a managed subclass can override it; Java reaches the override through
		/// n_IsRelativeToCrop.
		/// </summary>
		public virtual unsafe bool IsRelativeToCrop {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='isRelativeToCrop' and count(parameter)=0]"
			[Register ("isRelativeToCrop", "()Z", "GetIsRelativeToCropHandler")]
			get {
				// The key must match the Java method name plus its JNI signature exactly. "()Z"
				// means no arguments returning boolean, and a mismatch fails at the lookup when
				// the getter runs.
				const string __id = "isRelativeToCrop.()Z";
				try {
					// Virtual invocation, so an override in a Java subclass of the layer is
					// honoured when this wrapper is exactly this type.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes a Java static value through static getter and setter methods, so a
		/// change is seen by every layer instance and by the Companion wrapper's matching property.
		/// </summary>
		public static unsafe float SNAP_PADDING_BOTTOM {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='getSNAP_PADDING_BOTTOM' and count(parameter)=0]"
			[Register ("getSNAP_PADDING_BOTTOM", "()F", "")]
			get {
				// "()F" is a no-argument method returning a Java float, which maps to a .NET
				// float.
				const string __id = "getSNAP_PADDING_BOTTOM.()F";
				try {
					float __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='setSNAP_PADDING_BOTTOM' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSNAP_PADDING_BOTTOM", "(F)V", "")]
			set {
				const string __id = "setSNAP_PADDING_BOTTOM.(F)V";
				try {
					// A single argument slot on the stack; nothing has to be freed because it
					// holds a primitive and not a JNI reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Static call: no instance is passed, only the class resolved by _members.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as SNAP_PADDING_BOTTOM, bound to the left-edge static getter and setter.
		/// </summary>
		public static unsafe float SNAP_PADDING_LEFT {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='getSNAP_PADDING_LEFT' and count(parameter)=0]"
			[Register ("getSNAP_PADDING_LEFT", "()F", "")]
			get {
				const string __id = "getSNAP_PADDING_LEFT.()F";
				try {
					float __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='setSNAP_PADDING_LEFT' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSNAP_PADDING_LEFT", "(F)V", "")]
			set {
				const string __id = "setSNAP_PADDING_LEFT.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as SNAP_PADDING_BOTTOM, bound to the right-edge static getter and setter.
		/// </summary>
		public static unsafe float SNAP_PADDING_RIGHT {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='getSNAP_PADDING_RIGHT' and count(parameter)=0]"
			[Register ("getSNAP_PADDING_RIGHT", "()F", "")]
			get {
				const string __id = "getSNAP_PADDING_RIGHT.()F";
				try {
					float __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='setSNAP_PADDING_RIGHT' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSNAP_PADDING_RIGHT", "(F)V", "")]
			set {
				const string __id = "setSNAP_PADDING_RIGHT.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as SNAP_PADDING_BOTTOM, bound to the top-edge static getter and setter.
		/// </summary>
		public static unsafe float SNAP_PADDING_TOP {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='getSNAP_PADDING_TOP' and count(parameter)=0]"
			[Register ("getSNAP_PADDING_TOP", "()F", "")]
			get {
				const string __id = "getSNAP_PADDING_TOP.()F";
				try {
					float __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='setSNAP_PADDING_TOP' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setSNAP_PADDING_TOP", "(F)V", "")]
			set {
				const string __id = "setSNAP_PADDING_TOP.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean static setting reached through Java getter and setter methods; "()Z" and "(Z)V"
		/// are the boolean read and write signatures.
		/// </summary>
		public static unsafe bool SNAP_TO_HORIZONTAL_CENTER {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='getSNAP_TO_HORIZONTAL_CENTER' and count(parameter)=0]"
			[Register ("getSNAP_TO_HORIZONTAL_CENTER", "()Z", "")]
			get {
				const string __id = "getSNAP_TO_HORIZONTAL_CENTER.()Z";
				try {
					// A Java boolean comes back as a .NET bool without any conversion code here.
					bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='setSNAP_TO_HORIZONTAL_CENTER' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSNAP_TO_HORIZONTAL_CENTER", "(Z)V", "")]
			set {
				const string __id = "setSNAP_TO_HORIZONTAL_CENTER.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as SNAP_TO_HORIZONTAL_CENTER, bound to the vertical-centre flag.
		/// </summary>
		public static unsafe bool SNAP_TO_VERTICAL_CENTER {
			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='getSNAP_TO_VERTICAL_CENTER' and count(parameter)=0]"
			[Register ("getSNAP_TO_VERTICAL_CENTER", "()Z", "")]
			get {
				const string __id = "getSNAP_TO_VERTICAL_CENTER.()Z";
				try {
					bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='setSNAP_TO_VERTICAL_CENTER' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSNAP_TO_VERTICAL_CENTER", "(Z)V", "")]
			set {
				const string __id = "setSNAP_TO_VERTICAL_CENTER.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Unlike the SNAP_ properties, this reaches a Java static field directly, not through
		/// getter and setter methods. The key ends in ".[F", the JNI descriptor for float[].
		/// </summary>
		[Register ("OUTSIDE_COLOR_RGBA")]
		public static IList<float> OutsideColorRgba {
			get {
				const string __id = "OUTSIDE_COLOR_RGBA.[F";

				// GetObjectValue returns a new local reference to the field's current array.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to the JavaArray<float> wrapper, so
				// the reference is not released here.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "OUTSIDE_COLOR_RGBA.[F";
				// Converts the managed list into a Java float array and returns a local reference
				// to it.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					// The static field keeps its own reference to the array once it is set.
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// The local reference is released in finally, so it is freed even if setting
					// the field throws; the field's reference keeps the array alive.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Primitive static field read and written directly; ".F" is the JNI descriptor for float.
		/// </summary>
		[Register ("PADDING_THUMB_OFFSET_IN_DP")]
		public static float PaddingThumbOffsetInDp {
			get {
				const string __id = "PADDING_THUMB_OFFSET_IN_DP.F";

				// Primitive values come back by value, so there is no JNI reference to manage.
				var __v = _members.StaticFields.GetSingleValue (__id);
				return __v;
			}
			set {
				const string __id = "PADDING_THUMB_OFFSET_IN_DP.F";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='drawStickerSlice' and count(parameter)=3 and parameter[1][@type='android.graphics.Canvas'] and parameter[2][@type='android.graphics.RectF'] and parameter[3][@type='android.graphics.RectF']]"
		[Register ("drawStickerSlice", "(Landroid/graphics/Canvas;Landroid/graphics/RectF;Landroid/graphics/RectF;)V", "")]
		public unsafe void DrawStickerSlice (global::Android.Graphics.Canvas canvas, global::Android.Graphics.RectF region, global::Android.Graphics.RectF fullRange)
		{
			// Three object arguments, so the signature lists two RectF parameters after the Canvas
			// and returns void.
			const string __id = "drawStickerSlice.(Landroid/graphics/Canvas;Landroid/graphics/RectF;Landroid/graphics/RectF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null managed argument becomes IntPtr.Zero, which Java receives as null; a
				// non-null one passes its existing JNI handle.
				__args [0] = new JniArgumentValue (canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new JniArgumentValue (region == null ? IntPtr.Zero : ((global::Java.Lang.Object) region).Handle);
				__args [2] = new JniArgumentValue (fullRange == null ? IntPtr.Zero : ((global::Java.Lang.Object) fullRange).Handle);
				// Non-virtual call: the Java method in this class runs even if a subclass
				// overrides it, and there is no managed override hook for this method.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the three wrappers reachable until the Java call has returned; without
				// this the GC could finalize them and release their handles mid-call.
				GC.KeepAlive (canvas);
				GC.KeepAlive (region);
				GC.KeepAlive (fullRange);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='getSORTED_ROTATION_SNAP_POINTS' and count(parameter)=0]"
		[Register ("getSORTED_ROTATION_SNAP_POINTS", "()[F", "")]
		public static unsafe float[] GetSORTED_ROTATION_SNAP_POINTS ()
		{
			// The static getter returns a Java float array, signature "()[F".
			const string __id = "getSORTED_ROTATION_SNAP_POINTS.()[F";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed float[] from the returned array and, with
				// TransferLocalRef, releases the local reference it was given.
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='getSORTED_ROTATION_SNAP_POINTS_45' and count(parameter)=0]"
		[Register ("getSORTED_ROTATION_SNAP_POINTS_45", "()[F", "")]
		public static unsafe float[] GetSORTED_ROTATION_SNAP_POINTS_45 ()
		{
			// Same pattern as GetSORTED_ROTATION_SNAP_POINTS, bound to the _45 variant of the
			// static getter.
			const string __id = "getSORTED_ROTATION_SNAP_POINTS_45.()[F";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Primitive static field, read and written directly like PaddingThumbOffsetInDp.
		/// </summary>
		[Register ("SNAP_RANGE_IN_DP")]
		public static float SnapRangeInDp {
			get {
				const string __id = "SNAP_RANGE_IN_DP.F";

				var __v = _members.StaticFields.GetSingleValue (__id);
				return __v;
			}
			set {
				const string __id = "SNAP_RANGE_IN_DP.F";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct static float[] field, handled like OutsideColorRgba: reads wrap the field's
		/// array, and writes build a new Java array and store it.
		/// </summary>
		[Register ("SORTED_ROTATION_SNAP_POINTS_90")]
		public static IList<float> SortedRotationSnapPoints90 {
			get {
				const string __id = "SORTED_ROTATION_SNAP_POINTS_90.[F";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "SORTED_ROTATION_SNAP_POINTS_90.[F";
				// Makes a Java copy of the list; the local reference is deleted after the field is
				// set.
				IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='glSetup' and count(parameter)=0]"
		static Delegate cb_glSetup;
		/// <summary>
		/// Named in GlSetup's Register attribute, which lets a managed override of GlSetup be
		/// called from Java.
		/// </summary>
		static Delegate GetGlSetupHandler ()
		{
			if (cb_glSetup == null)
				cb_glSetup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GlSetup);
			return cb_glSetup;
		}

		/// <summary>
		/// Java-to-managed entry point for glSetup; it returns the managed override's result to
		/// Java as a boolean.
		/// </summary>
		static bool n_GlSetup (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.TextDesignGlLayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TextDesignGlLayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.GlSetup ();
		}

		/// <summary>
		/// Overrides the base layer's GlSetup, so callers holding a GlLayer reach this class's Java
		/// implementation.
		/// </summary>
		[Register ("glSetup", "()Z", "GetGlSetupHandler")]
		public override unsafe bool GlSetup ()
		{
			const string __id = "glSetup.()Z";
			try {
				// Virtual invocation, so when the wrapper is exactly this type, Java dispatch
				// decides which glSetup runs.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='loadBitmapCache' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("loadBitmapCache", "(Z)Z", "")]
		protected unsafe bool LoadBitmapCache (bool sync)
		{
			// Overload chosen by its JNI signature "(Z)Z": takes a sync flag and returns a
			// boolean.
			const string __id = "loadBitmapCache.(Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sync);
				// Non-virtual: always runs this class's Java loadBitmapCache, and managed
				// subclasses cannot override it.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='loadBitmapCache' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("loadBitmapCache", "(JZ)V", "")]
		protected unsafe void LoadBitmapCache (long pixelSize, bool sync)
		{
			// Second overload, "(JZ)V": a Java long pixel size plus the sync flag, returning
			// nothing; only the signature key tells it apart from the first overload.
			const string __id = "loadBitmapCache.(JZ)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A .NET long maps to a Java long, so the value is passed unchanged.
				__args [0] = new JniArgumentValue (pixelSize);
				__args [1] = new JniArgumentValue (sync);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='onFlipImage' and count(parameter)=1 and parameter[1][@type='veltalix.elbero.android.pesdk.backend.model.state.TransformSettings']]"
		[Register ("onFlipImage", "(Lly/elbero/android/pesdk/backend/model/state/TransformSettings;)V", "")]
		public unsafe void OnFlipImage (global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings transformSettings)
		{
			// The key must equal the name and signature of the Java method as registered; the
			// parameter type is a fully qualified class descriptor.
			const string __id = "onFlipImage.(Lly/elbero/android/pesdk/backend/model/state/TransformSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null settings object is passed as a Java null, and the Java method decides how
				// to handle it.
				__args [0] = new JniArgumentValue (transformSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) transformSettings).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the settings wrapper alive until Java has finished using its handle.
				GC.KeepAlive (transformSettings);
			}
		}

		/// <summary>
		/// Cached callback delegate for onStateChangeEvent, part of the listener interface this
		/// class implements.
		/// </summary>
		static Delegate cb_onStateChangeEvent_Ljava_lang_String_;
		static Delegate GetOnStateChangeEvent_Ljava_lang_String_Handler ()
		{
			if (cb_onStateChangeEvent_Ljava_lang_String_ == null)
				cb_onStateChangeEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnStateChangeEvent_Ljava_lang_String_);
			return cb_onStateChangeEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this with a jstring. The event name is turned into a managed string before
		/// the virtual handler is called.
		/// </summary>
		static void n_OnStateChangeEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.TextDesignGlLayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TextDesignGlLayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the jstring belongs to the Java caller, so only its contents are read
			// and the reference is not released here.
			string e = global::Android.Runtime.JNIEnv.GetString (native_e, JniHandleOwnership.DoNotTransfer);
			__this.OnStateChangeEvent (e);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='onStateChangeEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("onStateChangeEvent", "(Ljava/lang/String;)V", "GetOnStateChangeEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void OnStateChangeEvent (string e)
		{
			// A new Java string is created for each call; a null managed string is passed as a
			// null reference.
			IntPtr native_e = JNIEnv.NewString (e);
			const string __id = "onStateChangeEvent.(Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_e);
				// Virtual invocation, so a Java subclass's handler is honoured for exact-type
				// wrappers.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary string's local reference after the call, including when
				// the call throws, so repeated events do not build up local references.
				JNIEnv.DeleteLocalRef (native_e);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='refresh' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("refresh", "(Z)Z", "")]
		protected unsafe bool Refresh (bool sync)
		{
			// Non-virtual call with signature "(Z)Z": a sync flag in, a boolean result out. There
			// is no managed override hook.
			const string __id = "refresh.(Z)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (sync);
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate so Java's setInitialPosition call can reach a managed override.
		/// </summary>
		static Delegate cb_setInitialPosition;
		static Delegate GetSetInitialPositionHandler ()
		{
			if (cb_setInitialPosition == null)
				cb_setInitialPosition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetInitialPosition);
			return cb_setInitialPosition;
		}

		/// <summary>
		/// Java-to-managed entry point; it finds the peer and calls the virtual SetInitialPosition.
		/// </summary>
		static void n_SetInitialPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.TextDesignGlLayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TextDesignGlLayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetInitialPosition ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='setInitialPosition' and count(parameter)=0]"
		[Register ("setInitialPosition", "()V", "GetSetInitialPositionHandler")]
		protected virtual unsafe void SetInitialPosition ()
		{
			// No arguments and no result, so null is passed for the argument pointer.
			const string __id = "setInitialPosition.()V";
			try {
				// Virtual invocation, so the override chain runs on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='setSORTED_ROTATION_SNAP_POINTS' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("setSORTED_ROTATION_SNAP_POINTS", "([F)V", "")]
		public static unsafe void SetSORTED_ROTATION_SNAP_POINTS (float[] _set___)
		{
			// Copies the managed array into a new Java float array before the call.
			IntPtr native__set___ = JNIEnv.NewArray (_set___);
			const string __id = "setSORTED_ROTATION_SNAP_POINTS.([F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__set___);
				// Static setter call taking that Java array as its only argument.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Copy-back and release happen only for a non-null array.
				if (_set___ != null) {
					// Copies the Java array's contents back into the caller's array, so any change
					// the Java setter made to the elements shows up on the managed side.
					JNIEnv.CopyArray (native__set___, _set___);
					JNIEnv.DeleteLocalRef (native__set___);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (_set___);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer']/method[@name='setSORTED_ROTATION_SNAP_POINTS_45' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("setSORTED_ROTATION_SNAP_POINTS_45", "([F)V", "")]
		public static unsafe void SetSORTED_ROTATION_SNAP_POINTS_45 (float[] _set___)
		{
			// Same pattern as SetSORTED_ROTATION_SNAP_POINTS, bound to the _45 setter: copy in,
			// call, copy back, then release.
			IntPtr native__set___ = JNIEnv.NewArray (_set___);
			const string __id = "setSORTED_ROTATION_SNAP_POINTS_45.([F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__set___);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (_set___ != null) {
					JNIEnv.CopyArray (native__set___, _set___);
					JNIEnv.DeleteLocalRef (native__set___);
				}
				GC.KeepAlive (_set___);
			}
		}

		/// <summary>
		/// One member table per Java class. It resolves the class and caches method and field IDs
		/// by key, so each lookup is done once and reused. All members above, static or instance,
		/// go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/layer/TextDesignGlLayer", typeof (TextDesignGlLayer));

		/// <summary>
		/// <para><c>veltalix/elbero/android/pesdk/backend/layer/TextDesignGlLayer$Companion</c> </para>
		/// </summary>
		/// <java-name>
		/// veltalix/elbero/android/pesdk/backend/layer/TextDesignGlLayer$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/layer/TextDesignGlLayer$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// JNI class handle of the Java Companion class, which is separate from the outer
			/// class's handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes the Companion's calls through its own member table, not the outer class's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Dispatch threshold for the Companion. Its members all use non-virtual calls, so this
			/// matters only for members inherited from Java.Lang.Object.
			/// </summary>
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
			/// Instance counterpart of the outer static SNAP_PADDING_BOTTOM: the getter and setter
			/// are called on the Companion object instead of on the class.
			/// </summary>
			public unsafe float SNAP_PADDING_BOTTOM {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='getSNAP_PADDING_BOTTOM' and count(parameter)=0]"
				[Register ("getSNAP_PADDING_BOTTOM", "()F", "")]
				get {
					const string __id = "getSNAP_PADDING_BOTTOM.()F";
					try {
						// Non-virtual instance call; the Companion class is sealed, so no managed
						// override could exist.
						float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='setSNAP_PADDING_BOTTOM' and count(parameter)=1 and parameter[1][@type='float']]"
				[Register ("setSNAP_PADDING_BOTTOM", "(F)V", "")]
				set {
					const string __id = "setSNAP_PADDING_BOTTOM.(F)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						// Passes this wrapper as the receiver along with the new value.
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern as the Companion's SNAP_PADDING_BOTTOM, bound to the left-edge getter
			/// and setter.
			/// </summary>
			public unsafe float SNAP_PADDING_LEFT {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='getSNAP_PADDING_LEFT' and count(parameter)=0]"
				[Register ("getSNAP_PADDING_LEFT", "()F", "")]
				get {
					const string __id = "getSNAP_PADDING_LEFT.()F";
					try {
						float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='setSNAP_PADDING_LEFT' and count(parameter)=1 and parameter[1][@type='float']]"
				[Register ("setSNAP_PADDING_LEFT", "(F)V", "")]
				set {
					const string __id = "setSNAP_PADDING_LEFT.(F)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern as the Companion's SNAP_PADDING_BOTTOM, bound to the right-edge getter
			/// and setter.
			/// </summary>
			public unsafe float SNAP_PADDING_RIGHT {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='getSNAP_PADDING_RIGHT' and count(parameter)=0]"
				[Register ("getSNAP_PADDING_RIGHT", "()F", "")]
				get {
					const string __id = "getSNAP_PADDING_RIGHT.()F";
					try {
						float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='setSNAP_PADDING_RIGHT' and count(parameter)=1 and parameter[1][@type='float']]"
				[Register ("setSNAP_PADDING_RIGHT", "(F)V", "")]
				set {
					const string __id = "setSNAP_PADDING_RIGHT.(F)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Same pattern as the Companion's SNAP_PADDING_BOTTOM, bound to the top-edge getter
			/// and setter.
			/// </summary>
			public unsafe float SNAP_PADDING_TOP {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='getSNAP_PADDING_TOP' and count(parameter)=0]"
				[Register ("getSNAP_PADDING_TOP", "()F", "")]
				get {
					const string __id = "getSNAP_PADDING_TOP.()F";
					try {
						float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='setSNAP_PADDING_TOP' and count(parameter)=1 and parameter[1][@type='float']]"
				[Register ("setSNAP_PADDING_TOP", "(F)V", "")]
				set {
					const string __id = "setSNAP_PADDING_TOP.(F)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Instance counterpart of the outer static SNAP_TO_HORIZONTAL_CENTER, using boolean
			/// signatures.
			/// </summary>
			public unsafe bool SNAP_TO_HORIZONTAL_CENTER {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='getSNAP_TO_HORIZONTAL_CENTER' and count(parameter)=0]"
				[Register ("getSNAP_TO_HORIZONTAL_CENTER", "()Z", "")]
				get {
					const string __id = "getSNAP_TO_HORIZONTAL_CENTER.()Z";
					try {
						bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='setSNAP_TO_HORIZONTAL_CENTER' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setSNAP_TO_HORIZONTAL_CENTER", "(Z)V", "")]
				set {
					const string __id = "setSNAP_TO_HORIZONTAL_CENTER.(Z)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			/// <summary>
			/// Instance counterpart of the outer static SNAP_TO_VERTICAL_CENTER.
			/// </summary>
			public unsafe bool SNAP_TO_VERTICAL_CENTER {
				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='getSNAP_TO_VERTICAL_CENTER' and count(parameter)=0]"
				[Register ("getSNAP_TO_VERTICAL_CENTER", "()Z", "")]
				get {
					const string __id = "getSNAP_TO_VERTICAL_CENTER.()Z";
					try {
						bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='setSNAP_TO_VERTICAL_CENTER' and count(parameter)=1 and parameter[1][@type='boolean']]"
				[Register ("setSNAP_TO_VERTICAL_CENTER", "(Z)V", "")]
				set {
					const string __id = "setSNAP_TO_VERTICAL_CENTER.(Z)V";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (value);
						_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='getSORTED_ROTATION_SNAP_POINTS' and count(parameter)=0]"
			[Register ("getSORTED_ROTATION_SNAP_POINTS", "()[F", "")]
			public unsafe float[] GetSORTED_ROTATION_SNAP_POINTS ()
			{
				// Instance version of the outer static getter, with the same "()[F" signature but
				// called on the Companion object.
				const string __id = "getSORTED_ROTATION_SNAP_POINTS.()[F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The returned local reference is taken over by GetArray and released once the
					// managed array is built.
					return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='getSORTED_ROTATION_SNAP_POINTS_45' and count(parameter)=0]"
			[Register ("getSORTED_ROTATION_SNAP_POINTS_45", "()[F", "")]
			public unsafe float[] GetSORTED_ROTATION_SNAP_POINTS_45 ()
			{
				// Same pattern as the Companion's GetSORTED_ROTATION_SNAP_POINTS, bound to the _45
				// getter.
				const string __id = "getSORTED_ROTATION_SNAP_POINTS_45.()[F";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='setSORTED_ROTATION_SNAP_POINTS' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[Register ("setSORTED_ROTATION_SNAP_POINTS", "([F)V", "")]
			public unsafe void SetSORTED_ROTATION_SNAP_POINTS (float[] value)
			{
				// Marshals the managed array to a Java float array for the instance setter.
				IntPtr native_value = JNIEnv.NewArray (value);
				const string __id = "setSORTED_ROTATION_SNAP_POINTS.([F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// As in the static setters, copy-back and release run only for a non-null
					// array.
					if (value != null) {
						JNIEnv.CopyArray(native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					// Keeps the caller's array reachable until the copy-back has finished.
					GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.layer']/class[@name='TextDesignGlLayer.Companion']/method[@name='setSORTED_ROTATION_SNAP_POINTS_45' and count(parameter)=1 and parameter[1][@type='float[]']]"
			[Register ("setSORTED_ROTATION_SNAP_POINTS_45", "([F)V", "")]
			public unsafe void SetSORTED_ROTATION_SNAP_POINTS_45 (float[] value)
			{
				// Same copy-in, call, copy-back sequence as the Companion's
				// SetSORTED_ROTATION_SNAP_POINTS, bound to the _45 setter.
				IntPtr native_value = JNIEnv.NewArray (value);
				const string __id = "setSORTED_ROTATION_SNAP_POINTS_45.([F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					if (value != null) {
						JNIEnv.CopyArray(native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Member table for the Companion's Java class; its keys resolve against that class,
			/// not the outer layer class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/layer/TextDesignGlLayer$Companion", typeof (Companion));

			/// <summary>
			/// Internal, so only the runtime or this assembly wraps an existing Java Companion
			/// object; there is no public way to create one.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}
		}
	}
}
