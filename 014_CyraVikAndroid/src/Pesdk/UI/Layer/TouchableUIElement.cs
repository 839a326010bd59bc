/*
 * Wraps a Java touchable UI element so managed code can use it. Each property and method packs its
 * arguments into JNI argument values and calls the matching Java method through one static
 * peer-member table, which looks members up by "name.signature" keys, and the Java object does the
 * work. Java can call back into a managed override of IsTouchInsideTolerance(float, float) through
 * a cached delegate. The overloads that take a float array copy it into a new Java array and,
 * after the call, copy any changes back into the managed array. An invoker subclass stands in for
 * Java instances that have no managed peer type.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace CyraVik.Android.Pesdk.UI.Layer {
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/TouchableUIElement", DoNotGenerateAcw=true)]
	public abstract partial class TouchableUIElement : global::CyraVik.Android.Pesdk.UI.Layer.UIElement {
		/// <summary>
		/// Marshaling delegate for Java-to-managed calls of isTouchInsideTolerance(FF), kept so it
		/// is built once.
		/// </summary>
		static Delegate cb_isTouchInsideTolerance_FF;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsTouchInsideTolerance(float, float), so the runtime
		/// can find it when binding a managed override. It creates the delegate on the first
		/// request and returns the cached one after that.
		/// </summary>
		static Delegate GetIsTouchInsideTolerance_FFHandler ()
		{
			if (cb_isTouchInsideTolerance_FF == null)
				cb_isTouchInsideTolerance_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_Z) n_IsTouchInsideTolerance_FF);
			return cb_isTouchInsideTolerance_FF;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed peer for the incoming handle without
		/// taking over that reference. It then makes a virtual call, so a managed subclass override
		/// runs.
		/// </summary>
		static bool n_IsTouchInsideTolerance_FF (IntPtr jnienv, IntPtr native__this, float screenPosX, float screenPosY)
		{
			global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsTouchInsideTolerance (screenPosX, screenPosY);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Every Java lookup in this class goes through this table, including static fields,
		/// constructors and instance methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/TouchableUIElement", typeof (TouchableUIElement));

		/// <summary>
		/// Backed by a static float field on the Java class, so a write changes the tolerance for
		/// every instance at once.
		/// </summary>
		[Register ("TOUCH_TOLERANCE_IN_DP")]
		public static float TouchToleranceInDp {
			get {
				var __o = _members.StaticFields.GetSingleValue ("TOUCH_TOLERANCE_IN_DP.F");
				return __o;
			}
			set {
				const string __id = "TOUCH_TOLERANCE_IN_DP.F";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and the transfer argument decides who owns the reference.
		/// </summary>
		protected TouchableUIElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe TouchableUIElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be attached, for example when the Java side created this peer.
			// In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass create its own Java class. The handle
				// is attached between the start and finish steps, and the local reference is
				// handed over to this object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The getter and setter use non-virtual calls, so they always run the Java class's own
		/// getId and setId.
		/// </summary>
		public unsafe int Id {
			[Register ("getId", "()I", "")]
			get {
				const string __id = "getId.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setId", "(I)V", "")]
			set {
				const string __id = "setId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the element's touchable flag on the Java side, using the same
		/// non-virtual call pattern as Id.
		/// </summary>
		public unsafe bool Touchable {
			[Register ("getTouchable", "()Z", "")]
			get {
				const string __id = "getTouchable.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTouchable", "(Z)V", "")]
			set {
				const string __id = "setTouchable.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The Java implementation decides whether the point can get a touch. Only the two
		/// coordinates cross the boundary.
		/// </summary>
		[Register ("canRespondToTouchAt", "(FF)Z", "")]
		public unsafe bool CanRespondToTouchAt (float screenPosX, float screenPosY)
		{
			const string __id = "canRespondToTouchAt.(FF)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (screenPosX);
				__args [1] = new JniArgumentValue (screenPosY);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("canRespondToTouchAt", "([F)Z", "")]
		public unsafe bool CanRespondToTouchAt (float[] screenPos)
		{
			// The Java method may write into the array it receives. For that reason the finally
			// block copies the Java array back into screenPos, even when the call throws.
			IntPtr native_screenPos = JNIEnv.NewArray (screenPos);
			const string __id = "canRespondToTouchAt.([F)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_screenPos);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Copy-back and release happen only when a managed array was passed in.
				// GC.KeepAlive keeps screenPos reachable until the copy-back is done.
				if (screenPos != null) {
					JNIEnv.CopyArray (native_screenPos, screenPos);
					JNIEnv.DeleteLocalRef (native_screenPos);
				}
				GC.KeepAlive (screenPos);
			}
		}

		/// <summary>
		/// The distance is computed in pixels on the Java side from the given screen position.
		/// </summary>
		[Register ("getTouchDistanceInPixel", "(FF)F", "")]
		public unsafe float GetTouchDistanceInPixel (float screenPosX, float screenPosY)
		{
			const string __id = "getTouchDistanceInPixel.(FF)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (screenPosX);
				__args [1] = new JniArgumentValue (screenPosY);
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("getTouchDistanceInPixel", "([F)F", "")]
		public unsafe float GetTouchDistanceInPixel (float[] screenPos)
		{
			// Uses the same array round-trip as the other array overloads: copy in, call, copy
			// back, then free the local reference.
			IntPtr native_screenPos = JNIEnv.NewArray (screenPos);
			const string __id = "getTouchDistanceInPixel.([F)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_screenPos);
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
				if (screenPos != null) {
					JNIEnv.CopyArray (native_screenPos, screenPos);
					JNIEnv.DeleteLocalRef (native_screenPos);
				}
				GC.KeepAlive (screenPos);
			}
		}

		/// <summary>
		/// This is the only virtual member here. InvokeVirtualBooleanMethod dispatches to a Java
		/// subclass override, and the handler named in Register lets Java reach a managed override.
		/// </summary>
		[Register ("isTouchInsideTolerance", "(FF)Z", "GetIsTouchInsideTolerance_FFHandler")]
		public virtual unsafe bool IsTouchInsideTolerance (float screenPosX, float screenPosY)
		{
			const string __id = "isTouchInsideTolerance.(FF)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (screenPosX);
				__args [1] = new JniArgumentValue (screenPosY);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[Register ("isTouchInsideTolerance", "([F)Z", "")]
		public unsafe bool IsTouchInsideTolerance (float[] screenPos)
		{
			// This array overload makes a non-virtual call, so it runs the Java class's own array
			// version.
			IntPtr native_screenPos = JNIEnv.NewArray (screenPos);
			const string __id = "isTouchInsideTolerance.([F)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_screenPos);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				if (screenPos != null) {
					JNIEnv.CopyArray (native_screenPos, screenPos);
					JNIEnv.DeleteLocalRef (native_screenPos);
				}
				GC.KeepAlive (screenPos);
			}
		}

		[Register ("ly/elbero/android/pesdk/ui/layer/TouchableUIElement$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The class reference and the members below use the Companion's own _members table.
			/// That table hides the outer class's table, so lookups resolve against the companion
			/// class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// No public constructor exists, so a Companion is only ever made around a Java object
			/// that already exists.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/TouchableUIElement$Companion", typeof (Companion));
		}

	}

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/TouchableUIElement", DoNotGenerateAcw=true)]
	internal partial class TouchableUIElementInvoker : TouchableUIElement {

		/// <summary>
		/// Used when Java returns an instance whose concrete class has no managed peer, so the
		/// abstract base still gets a concrete wrapper.
		/// </summary>
		public TouchableUIElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Registered under the invoker type but bound to the same Java class as the base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/TouchableUIElement", typeof (TouchableUIElementInvoker));

		[Register ("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDraw (global::Android.Graphics.Canvas p0)
		{
			const string __id = "onDraw.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas is sent to Java as a null reference. Otherwise the canvas's own
				// handle is passed.
				__args [0] = new JniArgumentValue ((object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The abstract call runs whatever onDraw the Java object's concrete class
				// provides. KeepAlive stops the canvas from being collected while the call runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
