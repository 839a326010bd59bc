/*
 * Exposes a Java focus-control UI layer to managed code as a UILayer subclass, with nested
 * wrappers for a companion object, two Java enums and a when-mapping class. Every member forwards
 * through the static _members table, which finds Java members by name plus JNI signature. Three
 * virtual members, IsRelativeToCrop, OnDrawUI and SetImageRect, also have cached connector
 * delegates so Java can call managed overrides; the other methods call the Java code of this class
 * non-virtually. Float-array arguments are copied into a temporary Java array, then copied back
 * and freed after the call. Instances come from the StateHandler constructor or from wrapping an
 * existing handle.
 */
using CyraVik.Android.Pesdk.Backend.Model.State.Manager;
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Layer {
	/// <java-name>ly/elbero/android/pesdk/backend/layer/FocusUILayer</java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/FocusUILayer", DoNotGenerateAcw=true)]
	public class FocusUILayer : global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer {

		/// <summary>
		/// Connector delegate for isRelativeToCrop; it starts null, is filled on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_isRelativeToCrop;
#pragma warning disable 0169
		static Delegate GetIsRelativeToCropHandler ()
		{
			// The check-then-assign makes the JNI wrapper once per process instead of once per
			// registration request.
			if (cb_isRelativeToCrop == null)
				cb_isRelativeToCrop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRelativeToCrop);
			return cb_isRelativeToCrop;
		}

		/// <summary>
		/// Java enters here when isRelativeToCrop is dispatched to a managed subclass.
		/// DoNotTransfer is used because the this-reference belongs to the JNI caller, and reading
		/// the virtual property lets a managed override supply the answer.
		/// </summary>
		static bool n_IsRelativeToCrop (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsRelativeToCrop;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so managed subclasses may override it; the base getter calls Java virtually, so
		/// a Java subclass override is honoured too. The signature ()Z means no arguments and a
		/// boolean result.
		/// </summary>
		public virtual unsafe bool IsRelativeToCrop {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='isRelativeToCrop' and count(parameter)=0]"
			[Register ("isRelativeToCrop", "()Z", "GetIsRelativeToCropHandler")]
			get {
				try {
					bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRelativeToCrop.()Z", this, null);
					return __ret;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='getTouchedThumbType' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getTouchedThumbType", "([F)Lly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE;", "")]
		protected unsafe global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE GetTouchedThumbType (float[] screenTouchPos)
		{
			// Makes a fresh Java float[] holding a copy of the managed values, kept as a local
			// reference; Java works on this copy, not on the managed array.
			IntPtr native_screenTouchPos = JNIEnv.NewArray (screenTouchPos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_screenTouchPos);
				// A non-virtual call, so the implementation declared in this Java class runs even
				// if a Java subclass overrides getTouchedThumbType.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTouchedThumbType.([F)Lly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE;", this, __args);
				// TransferLocalRef passes the returned local reference to the managed wrapper,
				// which then owns and releases it; the value is one of the FOCUS_THUMB_TYPE
				// constants.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs in finally, so after success or an exception any values Java wrote
				// into its copy are copied into the caller's array before the local reference is
				// freed; with a null argument nothing is copied or freed.
				if (screenTouchPos != null) {
					JNIEnv.CopyArray (native_screenTouchPos, screenTouchPos);
					JNIEnv.DeleteLocalRef (native_screenTouchPos);
				}
				// Keeps the managed array reachable until the native call and the copy-back have
				// both finished.
				GC.KeepAlive (screenTouchPos);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='isOnInnerRadiusThumb' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("isOnInnerRadiusThumb", "([F)Z", "")]
		protected unsafe bool IsOnInnerRadiusThumb (float[] screenTouchPos)
		{
			// Same copy-in, call, copy-back and delete sequence as GetTouchedThumbType, applied to
			// screenTouchPos.
			IntPtr native_screenTouchPos = JNIEnv.NewArray (screenTouchPos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_screenTouchPos);
				// The boolean comes straight from Java; no managed code decides whether the point
				// lies on the inner thumb.
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isOnInnerRadiusThumb.([F)Z", this, __args);
				return __ret;
			} finally {
				if (screenTouchPos != null) {
					JNIEnv.CopyArray (native_screenTouchPos, screenTouchPos);
					JNIEnv.DeleteLocalRef (native_screenTouchPos);
				}
				GC.KeepAlive (screenTouchPos);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='isOnOuterRadiusThumb' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("isOnOuterRadiusThumb", "([F)Z", "")]
		protected unsafe bool IsOnOuterRadiusThumb (float[] touchPos)
		{
			// touchPos is marshalled like the other hit-test arguments: a temporary Java copy that
			// is refreshed back and deleted in finally.
			IntPtr native_touchPos = JNIEnv.NewArray (touchPos);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_touchPos);
				// Non-virtual like the other hit tests, so a Java subclass override of
				// isOnOuterRadiusThumb is skipped from this entry point.
				bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isOnOuterRadiusThumb.([F)Z", this, __args);
				return __ret;
			} finally {
				if (touchPos != null) {
					JNIEnv.CopyArray (native_touchPos, touchPos);
					JNIEnv.DeleteLocalRef (native_touchPos);
				}
				GC.KeepAlive (touchPos);
			}
		}

		/// <summary>
		/// Cached connector for onDrawUI, made on the first request by its handler and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_onDrawUI_Landroid_graphics_Canvas_;
		static Delegate GetOnDrawUI_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawUI_Landroid_graphics_Canvas_ == null)
				cb_onDrawUI_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawUI_Landroid_graphics_Canvas_);
			return cb_onDrawUI_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Java enters here with raw handles when onDrawUI is dispatched to a managed subclass. The
		/// layer and the canvas are both wrapped without taking ownership, and then the virtual
		/// OnDrawUI runs so a managed override does the drawing.
		/// </summary>
		static void n_OnDrawUI_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawUI (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='onDrawUI' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDrawUI", "(Landroid/graphics/Canvas;)V", "GetOnDrawUI_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDrawUI (global::Android.Graphics.Canvas canvas)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas is sent to Java as a null reference rather than failing here; the
				// virtual invoke lets a Java-side override of onDrawUI run.
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDrawUI.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				// Keeps the canvas wrapper, and so its handle, alive until Java has returned.
				GC.KeepAlive (canvas);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='onFocusAdjust' and count(parameter)=0]"
		[Register ("onFocusAdjust", "()V", "")]
		public unsafe void OnFocusAdjust ()
		{
			try {
				// No managed state changes; the call only reaches the Java implementation of this
				// class, non-virtually and with no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onFocusAdjust.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='onFocusIntensityChanged' and count(parameter)=0]"
		[Register ("onFocusIntensityChanged", "()V", "")]
		public unsafe void OnFocusIntensityChanged ()
		{
			try {
				// Same argument-free, non-virtual forwarding as OnFocusAdjust, for a change of
				// intensity.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onFocusIntensityChanged.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='onFocusModeChanged' and count(parameter)=0]"
		[Register ("onFocusModeChanged", "()V", "")]
		public unsafe void OnFocusModeChanged ()
		{
			try {
				// Only forwards the notice to Java; no managed field records the focus mode.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("onFocusModeChanged.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='rotatePointsAroundCenter' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float[]']]"
		[Register ("rotatePointsAroundCenter", "(FFF[F)[F", "")]
		protected unsafe float[] RotatePointsAroundCenter (float x, float y, float angle, float[] points)
		{
			// points goes over as a temporary Java array, while x, y and angle are passed by value
			// as JNI floats.
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (angle);
				__args [3] = new JniArgumentValue (native_points);
				// The signature (FFF[F)[F means three floats and a float array in, and a float
				// array out.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("rotatePointsAroundCenter.(FFF[F)[F", this, __args);
				// The result is read from the returned Java array into a new managed array,
				// separate from points, and TransferLocalRef frees the returned local reference.
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				// points is also refreshed from its Java copy, so if Java rotates in place the
				// caller sees the change both in the return value and in the argument.
				if (points != null) {
					JNIEnv.CopyArray (native_points, points);
					JNIEnv.DeleteLocalRef (native_points);
				}
				GC.KeepAlive (points);
			}
		}

		/// <summary>
		/// Cached connector for setImageRect, made once and then reused.
		/// </summary>
		static Delegate cb_setImageRect_Landroid_graphics_Rect_;
		static Delegate GetSetImageRect_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setImageRect_Landroid_graphics_Rect_ == null)
				cb_setImageRect_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImageRect_Landroid_graphics_Rect_);
			return cb_setImageRect_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Java enters here when setImageRect is dispatched to a managed subclass; the Rect is
		/// wrapped without taking ownership and the virtual SetImageRect is called.
		/// </summary>
		static void n_SetImageRect_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, JniHandleOwnership.DoNotTransfer);
			__this.SetImageRect (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='setImageRect' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("setImageRect", "(Landroid/graphics/Rect;)V", "GetSetImageRect_Landroid_graphics_Rect_Handler")]
		public virtual unsafe void SetImageRect (global::Android.Graphics.Rect rect)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null rect becomes a null Java reference; the virtual invoke honours Java
				// subclass overrides.
				__args [0] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setImageRect.(Landroid/graphics/Rect;)V", this, __args);
			} finally {
				// Holds the Rect wrapper alive for the whole call so its handle stays valid.
				GC.KeepAlive (rect);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/method[@name='showIndicator' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showIndicator", "(Z)V", "")]
		protected unsafe void ShowIndicator (bool stay)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// stay is passed as a JNI boolean; what it does to the indicator is decided
				// entirely by the Java method.
				__args [0] = new JniArgumentValue (stay);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("showIndicator.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Returns this class's own table so inherited peer code resolves against the FocusUILayer
		/// Java class rather than UILayer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle that the peer machinery compares against when it chooses virtual or
		/// direct dispatch for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass for that dispatch comparison.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides UILayer's class_ref so lookups through this type get the FocusUILayer class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once at type initialisation; all FocusUILayer members, instance and static, use
		/// this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/FocusUILayer", typeof (FocusUILayer));
		/// <java-name>ly/elbero/android/pesdk/backend/layer/FocusUILayer$Companion</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/FocusUILayer$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion has only peer plumbing and a handle-wrapping constructor, so managed code
			/// can hold an existing instance but cannot create one.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Per-type table for the companion class, separate from the outer layer's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/FocusUILayer$Companion", typeof (Companion));
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <java-name>ly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE", DoNotGenerateAcw=true)]
		protected internal sealed class FOCUS_THUMB_TYPE : global::Java.Lang.Enum {


			/// <summary>
			/// FOCUS_THUMB_TYPE keeps its own table, so its static field and method lookups target
			/// the nested Java enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE", typeof (FOCUS_THUMB_TYPE));

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer.FOCUS_THUMB_TYPE']/field[@name='INNER_RADIUS']"
			[Register ("INNER_RADIUS")]
			public static global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE InnerRadius {
				get {
					// Every read fetches the Java static field again and wraps the returned local
					// reference, taking ownership of it.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE> (_members.StaticFields.GetObjectValue ("INNER_RADIUS.Lly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer.FOCUS_THUMB_TYPE']/field[@name='NONE']"
			[Register ("NONE")]
			public static global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE None {
				get {
					// Same lookup as InnerRadius; NONE is one of the constants GetTouchedThumbType
					// can return.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE> (_members.StaticFields.GetObjectValue ("NONE.Lly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer.FOCUS_THUMB_TYPE']/field[@name='OUTER_RADIUS']"
			[Register ("OUTER_RADIUS")]
			public static global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE OuterRadius {
				get {
					// Read fresh from the Java static field on each access, like the other
					// constants.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE> (_members.StaticFields.GetObjectValue ("OUTER_RADIUS.Lly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer.FOCUS_THUMB_TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string p0)
			{
				// Converts the name to a Java string held as a local reference, which is deleted
				// in finally whether valueOf succeeds or throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's valueOf throws for a name that is not a constant, and the exception
					// comes back out of this call.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE;", __args);
					// The return type is Java.Lang.Enum, so callers cast it to FOCUS_THUMB_TYPE.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer.FOCUS_THUMB_TYPE']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE[] Values ()
			{
				try {
					// Every call builds a new managed array from the Java values() result, so
					// changing it does not touch the enum.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/layer/FocusUILayer$FOCUS_THUMB_TYPE;", null);
					return (global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.FOCUS_THUMB_TYPE));
				} finally {
				}
			}

			/// <summary>
			/// The only constructor wraps a handle; instances come from the Java enum constants,
			/// never from managed code.
			/// </summary>
			internal FOCUS_THUMB_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <java-name>ly/elbero/android/pesdk/backend/layer/FocusUILayer$THUMB_ALIGNMENT</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/FocusUILayer$THUMB_ALIGNMENT", DoNotGenerateAcw=true)]
		protected internal sealed class THUMB_ALIGNMENT : global::Java.Lang.Enum {


			/// <summary>
			/// THUMB_ALIGNMENT has its own table for lookups on its nested Java enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/FocusUILayer$THUMB_ALIGNMENT", typeof (THUMB_ALIGNMENT));

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer.THUMB_ALIGNMENT']/field[@name='BOTTOM']"
			[Register ("BOTTOM")]
			public static global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.THUMB_ALIGNMENT Bottom {
				get {
					// Reads the BOTTOM constant from Java on each access and takes ownership of
					// the returned local reference.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.THUMB_ALIGNMENT> (_members.StaticFields.GetObjectValue ("BOTTOM.Lly/elbero/android/pesdk/backend/layer/FocusUILayer$THUMB_ALIGNMENT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer.THUMB_ALIGNMENT']/field[@name='CENTER']"
			[Register ("CENTER")]
			public static global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.THUMB_ALIGNMENT Center {
				get {
					// Same per-access static-field lookup as Bottom, for CENTER.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.THUMB_ALIGNMENT> (_members.StaticFields.GetObjectValue ("CENTER.Lly/elbero/android/pesdk/backend/layer/FocusUILayer$THUMB_ALIGNMENT;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer.THUMB_ALIGNMENT']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/layer/FocusUILayer$THUMB_ALIGNMENT;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string p0)
			{
				// The Java string local reference is freed in finally even if valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/layer/FocusUILayer$THUMB_ALIGNMENT;", __args);
					// Returned as Java.Lang.Enum, so callers cast to THUMB_ALIGNMENT.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer.THUMB_ALIGNMENT']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lly/elbero/android/pesdk/backend/layer/FocusUILayer$THUMB_ALIGNMENT;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.THUMB_ALIGNMENT[] Values ()
			{
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/layer/FocusUILayer$THUMB_ALIGNMENT;", null);
					// A fresh managed array of all constants each call.
					return (global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.THUMB_ALIGNMENT[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Layer.FocusUILayer.THUMB_ALIGNMENT));
				} finally {
				}
			}

			internal THUMB_ALIGNMENT (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, for example by GetObject inside the
		/// connector callbacks above.
		/// </summary>
		protected FocusUILayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/constructor[@name='FocusUILayer' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler']]"
		[Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public unsafe FocusUILayer (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java object exists for this peer, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stateHandler is sent as a null Java reference; what the Java constructor
				// does with it is outside this wrapper.
				__args [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// StartCreateInstance allocates the Java object, SetHandle takes over its local
				// reference, and FinishCreateInstance runs the StateHandler constructor on it;
				// Finish needs the handle attached first.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				// Keeps stateHandler alive until the Java constructor has used its handle.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/field[@name='INDICATOR_FADE_TIME']"
		[Register ("INDICATOR_FADE_TIME")]
		public static long IndicatorFadeTime {
			get {
				// Reads the Java static long field (JNI type J) on every access; nothing is cached
				// in managed code.
				long __v = _members.StaticFields.GetInt64Value ("INDICATOR_FADE_TIME.J");
				return __v;
			}
			set {
				try {
					// Writes the Java static field, which is shared by every layer of this class
					// in the process.
					_members.StaticFields.SetValue ("INDICATOR_FADE_TIME.J", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/field[@name='INDICATOR_SHOW_TIME']"
		[Register ("INDICATOR_SHOW_TIME")]
		public static long IndicatorShowTime {
			get {
				// Same uncached static long read as IndicatorFadeTime.
				long __v = _members.StaticFields.GetInt64Value ("INDICATOR_SHOW_TIME.J");
				return __v;
			}
			set {
				try {
					// Changing this affects all instances because it writes the Java static field.
					_members.StaticFields.SetValue ("INDICATOR_SHOW_TIME.J", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='FocusUILayer']/field[@name='TOUCH_OFFSET_IN_PIXEL']"
		[Register ("TOUCH_OFFSET_IN_PIXEL")]
		public static float TouchOffsetInPixel {
			get {
				// Reads the Java static float field (JNI type F) on each access.
				float __v = _members.StaticFields.GetSingleValue ("TOUCH_OFFSET_IN_PIXEL.F");
				return __v;
			}
			set {
				try {
					// Writes the shared Java static float, seen by all layers at once.
					_members.StaticFields.SetValue ("TOUCH_OFFSET_IN_PIXEL.F", value);
				} finally {
				}
			}
		}

		/// <java-name>ly/elbero/android/pesdk/backend/layer/FocusUILayer$WhenMappings</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/FocusUILayer$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// WhenMappings exposes only peer plumbing and a handle-wrapping constructor, with no
			/// callable members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Its own table, keyed by the nested Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/FocusUILayer$WhenMappings", typeof (WhenMappings));
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
