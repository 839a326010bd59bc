/*
 * Exposes a Java crop-and-rotate UI layer to C#. It offers a set of static tuning values read and
 * written directly on the Java class, plus instance members that call into Java or, for a managed
 * subclass, are called back from Java. Each static property looks up its Java static field through
 * _members by a name-and-type key, so a write changes the value for every user of the class in the
 * process. Each overridable member pairs a virtual method that calls Java with a cached connector
 * delegate and an n_ callback that Java uses to reach a managed override.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Layer
{
	/// <summary>
	/// <para>UI Layer for the crop/rotate part of the pesdk.<br></br>
	/// </para>
	/// </summary>
	/// <java-name>
	/// ly/elbero/android/pesdk/backend/layer/TransformUILayer
	/// </java-name>
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/layer/TransformUILayer", DoNotGenerateAcw = true)]
	public class TransformUILayer : global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer
	{
		/// <summary>
		/// One connector delegate per overridable Java method. Each is created on first request by
		/// the matching Get...Handler and then kept, so it is reused and stays reachable while Java
		/// may call it.
		/// </summary>
		static System.Delegate cb_isRelativeToCrop;
		static System.Delegate cb_onDrawUI_Landroid_graphics_Canvas_;
		static System.Delegate cb_onFitRectInvalidAfterAspectChange;
		static System.Delegate cb_onFitRectInvalidAfterRotation;
		static System.Delegate cb_setImageRect_Landroid_graphics_Rect_;

		[global::Android.Runtime.Register ("BORDER_THICKNESS")]
		public static float BorderThickness {
			get {
				// The letter after the dot is the JNI field type. F means a Java float, which is
				// read as a C# float.
				const string __id = "BORDER_THICKNESS.F";

				try {
					// Reads the Java static field on every access, and nothing is cached on the
					// managed side.
					var __v = _members.StaticFields.GetSingleValue (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "BORDER_THICKNESS.F";

				try {
					// Writes the Java static field itself, so all Java code using this class sees
					// the new value, not only managed callers.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("CENTER_LINE_THICKNESS")]
		public static float CenterLineThickness {
			get {
				// Same key format as BorderThickness. The name before the dot must match the Java
				// field exactly or the lookup fails.
				const string __id = "CENTER_LINE_THICKNESS.F";

				try {
					var __v = _members.StaticFields.GetSingleValue (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "CENTER_LINE_THICKNESS.F";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("EDGE_COLOR")]
		public static int EdgeColor {
			get {
				const string __id = "EDGE_COLOR.I";

				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "EDGE_COLOR.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("EDGE_HEIGHT")]
		public static float EdgeHeight {
			get {
				const string __id = "EDGE_HEIGHT.F";

				try {
					// Float sizes such as this one use GetSingleValue. The accessor must agree
					// with the type letter in the key.
					var __v = _members.StaticFields.GetSingleValue (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "EDGE_HEIGHT.F";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("EDGE_THICKNESS")]
		public static float EdgeThickness {
			get {
				const string __id = "EDGE_THICKNESS.F";

				try {
					// Read fresh from Java each time, so a change made by Java code is visible
					// here right away.
					var __v = _members.StaticFields.GetSingleValue (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "EDGE_THICKNESS.F";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("EDGE_WIDTH")]
		public static float EdgeWidth {
			get {
				const string __id = "EDGE_WIDTH.F";

				try {
					var __v = _members.StaticFields.GetSingleValue (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "EDGE_WIDTH.F";

				try {
					// No range check is done on the managed side, and any float is passed straight
					// to the Java field.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("LINE_COLOR")]
		public static int LineColor {
			get {
				const string __id = "LINE_COLOR.I";

				try {
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "LINE_COLOR.I";

				try {
					// The colour is stored as an int exactly as given, with no conversion.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("LINE_HEIGHT_OFFSET")]
		public static float LineHeightOffset {
			get {
				const string __id = "LINE_HEIGHT_OFFSET.F";

				try {
					var __v = _members.StaticFields.GetSingleValue (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "LINE_HEIGHT_OFFSET.F";

				try {
					// Like the other offsets, the value is written to Java as given, without
					// checks.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("LINE_WIDTH_OFFSET")]
		public static float LineWidthOffset {
			get {
				const string __id = "LINE_WIDTH_OFFSET.F";

				try {
					var __v = _members.StaticFields.GetSingleValue (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "LINE_WIDTH_OFFSET.F";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("MIN_CROP_RECT_SIZE")]
		public static float MinCropRectSize {
			get {
				const string __id = "MIN_CROP_RECT_SIZE.F";

				try {
					// Returns the Java field as it currently stands.
					var __v = _members.StaticFields.GetSingleValue (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "MIN_CROP_RECT_SIZE.F";

				try {
					// Passed through unchecked, so the setter enforces no minimum of its own, even
					// for a negative or zero value.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("OUTER_LINE_COLOR")]
		public static int OuterLineColor {
			get {
				const string __id = "OUTER_LINE_COLOR.I";

				try {
					// Int colour fields use GetInt32Value, while float fields use GetSingleValue.
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "OUTER_LINE_COLOR.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("OUTER_RANGE_COLOR")]
		public static int OuterRangeColor {
			get {
				const string __id = "OUTER_RANGE_COLOR.I";

				try {
					// Same int read path as OuterLineColor.
					var __v = _members.StaticFields.GetInt32Value (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "OUTER_RANGE_COLOR.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("TOUCH_OFFSET")]
		public static float TouchOffset {
			get {
				const string __id = "TOUCH_OFFSET.F";

				try {
					// Float read, with the same pattern as the other sizes.
					var __v = _members.StaticFields.GetSingleValue (__id);
					return __v;
				} finally {
				}
			}
			set {
				const string __id = "TOUCH_OFFSET.F";

				try {
					// Writes the float to the Java static field shared by the whole process.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the base class_ref and returns the JNI class reference of this Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overridden to provide stable hash prior to Java object instantiation.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overriden to ensure correct stable type identification without instantiation.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this binding is declared for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overriden since the runtime requires this method to function properly in its type system.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports typeof(TransformUILayer), as passed to _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without calling a Java constructor.
		/// </summary>
		protected TransformUILayer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public unsafe TransformUILayer (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side has already bound a handle to this peer during
			// activation.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null stateHandler is sent to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// Allocates the Java object for the runtime type, then stores the handle before
				// the constructor runs. This way, callbacks made during Java construction can find
				// this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", GetType (), __args);
				// The peer takes ownership of the local reference from the allocation.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				// Keeps the stateHandler wrapper alive until the JNI calls that use its raw handle
				// have finished.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		static Delegate GetIsRelativeToCropHandler ()
		{
			// Created once; the cast fixes the marshal shape to (env, this) returning a boolean.
			if (cb_isRelativeToCrop == null)
				cb_isRelativeToCrop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRelativeToCrop);
			return cb_isRelativeToCrop;
		}

		static Boolean n_IsRelativeToCrop (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns the managed property, so an override of IsRelativeToCrop in a subclass
			// answers Java's isRelativeToCrop call.
			return __this.IsRelativeToCrop;
		}

		public virtual unsafe bool IsRelativeToCrop {
			[global::Android.Runtime.Register ("isRelativeToCrop", "()Z", "GetIsRelativeToCropHandler")]
			get {
				const string __id = "isRelativeToCrop.()Z";

				try {
					// Dispatches virtually for this exact type and nonvirtually for managed
					// subclasses, so an override that reads base.IsRelativeToCrop reaches Java
					// without recursing.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("isFinite", "(F)Z", "")]
		public static unsafe bool IsFinite (float f)
		{
			// A static Java method: no instance or handle is involved, and the float goes in by
			// value.
			const string __id = "isFinite.(F)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (f);
				// Returns the Java boolean result unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate GetOnDrawUI_Landroid_graphics_Canvas_Handler ()
		{
			// Cached like the other connectors; the cast matches (env, this, object) with no
			// return value.
			if (cb_onDrawUI_Landroid_graphics_Canvas_ == null)
				cb_onDrawUI_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDrawUI_Landroid_graphics_Canvas_);
			return cb_onDrawUI_Landroid_graphics_Canvas_;
		}

		static void n_OnDrawUI_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The canvas arrives as a borrowed JNI reference. DoNotTransfer wraps it without
			// taking ownership, and the managed override then receives it.
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnDrawUI (canvas);
		}

		[global::Android.Runtime.Register ("onDrawUI", "(Landroid/graphics/Canvas;)V", "GetOnDrawUI_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDrawUI (global::Android.Graphics.Canvas canvas)
		{
			const string __id = "onDrawUI.(Landroid/graphics/Canvas;)V";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null canvas is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the canvas wrapper alive until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (canvas);
			}
		}

		static Delegate GetOnFitRectInvalidAfterAspectChangeHandler ()
		{
			if (cb_onFitRectInvalidAfterAspectChange == null)
				cb_onFitRectInvalidAfterAspectChange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFitRectInvalidAfterAspectChange);
			return cb_onFitRectInvalidAfterAspectChange;
		}

		static void n_OnFitRectInvalidAfterAspectChange (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Lets Java reach a managed override of OnFitRectInvalidAfterAspectChange.
			__this.OnFitRectInvalidAfterAspectChange ();
		}

		[global::Android.Runtime.Register ("onFitRectInvalidAfterAspectChange", "()V", "GetOnFitRectInvalidAfterAspectChangeHandler")]
		protected virtual unsafe void OnFitRectInvalidAfterAspectChange ()
		{
			const string __id = "onFitRectInvalidAfterAspectChange.()V";

			try {
				// Protected and virtual, so a subclass can react to this notification. Calling
				// base runs the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetOnFitRectInvalidAfterRotationHandler ()
		{
			if (cb_onFitRectInvalidAfterRotation == null)
				cb_onFitRectInvalidAfterRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFitRectInvalidAfterRotation);
			return cb_onFitRectInvalidAfterRotation;
		}

		static void n_OnFitRectInvalidAfterRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Forwards Java's rotation notification to the managed method, which may be
			// overridden.
			__this.OnFitRectInvalidAfterRotation ();
		}

		[global::Android.Runtime.Register ("onFitRectInvalidAfterRotation", "()V", "GetOnFitRectInvalidAfterRotationHandler")]
		protected virtual unsafe void OnFitRectInvalidAfterRotation ()
		{
			const string __id = "onFitRectInvalidAfterRotation.()V";

			try {
				// Runs the Java implementation when it is not overridden, or when a managed
				// override calls base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate GetSetImageRect_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setImageRect_Landroid_graphics_Rect_ == null)
				cb_setImageRect_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetImageRect_Landroid_graphics_Rect_);
			return cb_setImageRect_Landroid_graphics_Rect_;
		}

		static void n_SetImageRect_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.TransformUILayer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming rect as a borrowed reference before handing it to the possibly
			// overridden SetImageRect.
			global::Android.Graphics.Rect rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_rect, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetImageRect (rect);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='TransformUILayer']/method[@name='setImageRect' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("setImageRect", "(Landroid/graphics/Rect;)V", "GetSetImageRect_Landroid_graphics_Rect_Handler")]
		public virtual unsafe void SetImageRect (global::Android.Graphics.Rect rect)
		{
			const string __id = "setImageRect.(Landroid/graphics/Rect;)V";

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				// Passes the rect handle, or a null reference when rect is null, and dispatches
				// virtually or nonvirtually as for the other members.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the rect wrapper alive until Java is done with its handle.
				global::System.GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// Resolves and caches the field, method and constructor IDs used above, keyed by name and
		/// JNI signature for this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/TransformUILayer", typeof (TransformUILayer));
	}
}
