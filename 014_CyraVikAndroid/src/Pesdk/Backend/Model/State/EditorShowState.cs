/*
 * Exposes a Java editor-state object to C# through JNI, forwarding its properties and methods to
 * Java methods or fields on the peer object without holding managed copies of their values. All
 * calls go through one static peer-members table bound to the Java class path, using nonvirtual
 * invocation keyed by a "name.signature" string that must match the Java declaration exactly.
 * Scalar arguments are packed into stack-allocated JNI argument buffers, managed arrays are copied
 * into fresh Java arrays and copied back after the call, and object arguments are kept alive until
 * the call returns. The nested Event class supplies string event names, and Companion only wraps
 * its Java counterpart.
 */
using System;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	/// <summary>
	/// Register ties this managed type to the Java class path, and DoNotGenerateAcw means no Java
	/// callable wrapper is produced for it, so it wraps instances of the existing Java class rather
	/// than defining a new one.
	/// </summary>
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/state/EditorShowState", DoNotGenerateAcw=true)]
	public sealed class EditorShowState : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexState {
		/// <summary>
		/// Shared member table for the Java class; it looks up and caches JNI method and field IDs
		/// by the "name.signature" keys used below, so a mistyped key fails only when that member
		/// is first used at run time, not at compile time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/EditorShowState", typeof (EditorShowState));

		/// <summary>
		/// Raw JNI handle of the Java class; the new modifier hides the base type's member of the
		/// same name so this type reports its own class rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this type's member table to the runtime so lookups made on behalf of this wrapper
		/// resolve against the Java EditorShowState class.
		/// </summary>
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

		/// <summary>
		/// Wraps an already existing Java object handle; transfer tells whether this wrapper takes
		/// over the caller's JNI reference or leaves it untouched, and no Java constructor runs.
		/// </summary>
		internal EditorShowState (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}


		[global::Android.Runtime.Register ("DEFAULT_CANVAS_MODE")]
		public static int DefaultCanvasMode {
			get {
				var __v = _members.StaticFields.GetInt32Value ("DEFAULT_CANVAS_MODE.I");
				return __v;
			}
			set {
				try {
					_members.StaticFields.SetValue ("DEFAULT_CANVAS_MODE.I", value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Constructs a State of type EditorShowState
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EditorShowState () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call above passed a zero handle with DoNotTransfer, so normally no Java
			// object exists yet; if a handle is already attached, returning here keeps the Java
			// constructor from running a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance runs the Java no-argument constructor "()V" for the runtime
				// type and returns a local reference; SetHandle with TransferLocalRef makes that
				// the wrapper's own reference and releases the local one, and it must happen
				// before FinishCreateInstance, which works on this wrapper's now bound handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each get or set calls getCanvasMode or setCanvasMode on the Java object with no value
		/// held here; nonvirtual invocation calls this class's Java implementation directly. The
		/// "(I)V" setter is a different Java overload from SetCanvasMode below, which takes an int
		/// array.
		/// </summary>
		public unsafe int CanvasMode {
			[global::Android.Runtime.Register ("getCanvasMode", "()I", "")]
			get {
				const string __id = "getCanvasMode.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCanvasMode", "(I)V", "")]
			set {
				const string __id = "setCanvasMode.(I)V";

				try {
					// One-slot stack buffer holding the JNI argument; it only has to outlive the
					// synchronous call on the next lines.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);

					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Z is the JNI boolean code; Java names the accessors isForeground and setForeground, and
		/// both are bound into this one C# property.
		/// </summary>
		public unsafe bool Foreground {
			[global::Android.Runtime.Register ("isForeground", "()Z", "")]
			get {
				const string __id = "isForeground.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setForeground", "(Z)V", "")]
			set {
				const string __id = "setForeground.(Z)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);

					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read calls Java again and wraps the returned local reference in a Rect, which takes
		/// ownership of it through TransferLocalRef.
		/// </summary>
		public unsafe global::Android.Graphics.Rect ImageRect {
			[global::Android.Runtime.Register ("getImageRect", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getImageRect.()Landroid/graphics/Rect;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns if this EditorModel is in the process to close/finish.
		/// </summary>
		public unsafe bool IsFinishingNow {
			[global::Android.Runtime.Register ("isFinishingNow", "()Z", "")]
			get {
				const string __id = "isFinishingNow.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only boolean query; like the other getters it is not cached, so re-read it after
		/// calling the lifecycle methods below instead of keeping an earlier result.
		/// </summary>
		public unsafe bool IsPreviewReady {
			[global::Android.Runtime.Register ("isPreviewReady", "()Z", "")]
			get {
				const string __id = "isPreviewReady.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only from C#; there is no setter, and CallReady is the method here named for
		/// marking the backend ready.
		/// </summary>
		public unsafe bool IsReady {
			[global::Android.Runtime.Register ("isReady", "()Z", "")]
			get {
				const string __id = "isReady.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// F is the JNI float code, which maps to System.Single, hence
		/// InvokeNonvirtualSingleMethod.
		/// </summary>
		public unsafe float LayerDownScaleFactor {
			[global::Android.Runtime.Register ("getLayerDownScaleFactor", "()F", "")]
			get {
				const string __id = "getLayerDownScaleFactor.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Java uses isPausedForPermissionRequest and setPausedForPermissionRequest, combined here
		/// into one property with the same per-access JNI round trip.
		/// </summary>
		public unsafe bool PausedForPermissionRequest {
			[global::Android.Runtime.Register ("isPausedForPermissionRequest", "()Z", "")]
			get {
				const string __id = "isPausedForPermissionRequest.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPausedForPermissionRequest", "(Z)V", "")]
			set {
				const string __id = "setPausedForPermissionRequest.(Z)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);

					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as ImageRect: a fresh JNI call on each read, with the returned Rect handle
		/// handed over to the wrapper.
		/// </summary>
		public unsafe global::Android.Graphics.Rect RealStageRect {
			[global::Android.Runtime.Register ("getRealStageRect", "()Landroid/graphics/Rect;", "")]
			get {
				const string __id = "getRealStageRect.()Landroid/graphics/Rect;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only float; scale and position are set through SetTransformation or
		/// AnimateTransformation rather than through properties here.
		/// </summary>
		public unsafe float Rotation {
			[global::Android.Runtime.Register ("getRotation", "()F", "")]
			get {
				const string __id = "getRotation.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe float Scale {
			[global::Android.Runtime.Register ("getScale", "()F", "")]
			get {
				const string __id = "getScale.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Int property with both accessors forwarding to Java; unlike StageWidth and StageHeight
		/// it can be written from C#.
		/// </summary>
		public unsafe int StageBottomCut {
			[global::Android.Runtime.Register ("getStageBottomCut", "()I", "")]
			get {
				const string __id = "getStageBottomCut.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setStageBottomCut", "(I)V", "")]
			set {
				const string __id = "setStageBottomCut.(I)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);

					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only int queried on every access; GetVisibleStage, RealStageRect and SetPreviewSize
		/// also deal with stage and preview geometry.
		/// </summary>
		public unsafe int StageHeight {
			[global::Android.Runtime.Register ("getStageHeight", "()I", "")]
			get {
				const string __id = "getStageHeight.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int StageWidth {
			[global::Android.Runtime.Register ("getStageWidth", "()I", "")]
			get {
				const string __id = "getStageWidth.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Java returns a java.util.ArrayList; JavaList.FromJniHandle wraps that handle and takes
		/// over the local reference, so the IList is a view over the Java list, and each element
		/// access goes through JNI.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawer> UiOverlayDrawers {
			[global::Android.Runtime.Register ("getUiOverlayDrawers", "()Ljava/util/ArrayList;", "")]
			get {
				const string __id = "getUiOverlayDrawers.()Ljava/util/ArrayList;";

				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawer>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorShowState']/method[@name='animateTransformation' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='float[]'] and parameter[5][@type='float[]']]"
		[global::Android.Runtime.Register ("animateTransformation", "(IIF[F[F)V", "")]
		public unsafe void AnimateTransformation (int delay, int time, float scale, float[] sourcePos, float[] destinationPos)
		{
			// NewArray allocates a Java float array and copies the managed values into it; a null
			// managed array yields a zero handle, which Java receives as null.
			IntPtr native_sourcePos = global::Android.Runtime.JNIEnv.NewArray (sourcePos);
			IntPtr native_destinationPos = global::Android.Runtime.JNIEnv.NewArray (destinationPos);
			// Signature: two ints (delay, time), a float (scale), two float arrays, void return;
			// the five argument slots below must follow this order.
			const string __id = "animateTransformation.(IIF[F[F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (delay);
				__args [1] = new JniArgumentValue (time);
				__args [2] = new JniArgumentValue (scale);
				__args [3] = new JniArgumentValue (native_sourcePos);
				__args [4] = new JniArgumentValue (native_destinationPos);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Contents are copied back into the caller's managed array before the local
				// reference is freed, so writes made by Java show up in sourcePos; a null array
				// had no Java array, so both steps are skipped.
				if (sourcePos != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sourcePos, sourcePos);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sourcePos);
				}
				if (destinationPos != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_destinationPos, destinationPos);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_destinationPos);
				}
				// Keeps both managed arrays reachable until the JNI call and the copy-back have
				// finished.
				GC.KeepAlive (sourcePos);
				GC.KeepAlive (destinationPos);
			}
		}

		/// <summary>
		/// Void call with no arguments; the C# side only makes the call and observes no result from
		/// it.
		/// </summary>
		[global::Android.Runtime.Register ("callPreviewDirty", "()V", "")]
		public unsafe void CallPreviewDirty ()
		{
			const string __id = "callPreviewDirty.()V";

			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Mark the backend as Ready.
		/// </summary>
		[global::Android.Runtime.Register ("callReady", "()V", "")]
		public unsafe void CallReady ()
		{
			// Void call with no arguments.
			const string __id = "callReady.()V";

			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// The drawer is cast to Java.Lang.Object to get its JNI handle, so an implementation not
		/// derived from Java.Lang.Object throws InvalidCastException; null goes as a zero handle.
		/// KeepAlive keeps the wrapper, and with it the handle, valid until the call returns.
		/// </summary>
		[global::Android.Runtime.Register ("disableUiDrawback", "(Lly/elbero/android/pesdk/backend/views/UIOverlayDrawer;)V", "")]
		public unsafe void DisableUiDrawback (global::CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawer? uiOverlayDrawer)
		{
			const string __id = "disableUiDrawback.(Lly/elbero/android/pesdk/backend/views/UIOverlayDrawer;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) uiOverlayDrawer)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (uiOverlayDrawer);
			}
		}

		/// <summary>
		/// Same marshalling as DisableUiDrawback; both take drawers of the same interface type as
		/// the elements of UiOverlayDrawers.
		/// </summary>
		[global::Android.Runtime.Register ("enableUiDrawback", "(Lly/elbero/android/pesdk/backend/views/UIOverlayDrawer;)V", "")]
		public unsafe void EnableUiDrawback (global::CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawer? uiOverlayDrawer)
		{
			const string __id = "enableUiDrawback.(Lly/elbero/android/pesdk/backend/views/UIOverlayDrawer;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) uiOverlayDrawer)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (uiOverlayDrawer);
			}
		}

		[global::Android.Runtime.Register ("finishNow", "()V", "")]
		public unsafe void FinishNow ()
		{
			const string __id = "finishNow.()V";

			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("fitImageToStage", "(Z)V", "")]
		public unsafe void FitImageToStage (bool animated)
		{
			// The bool is passed as a JNI boolean in a single argument slot.
			const string __id = "fitImageToStage.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animated);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Return all class object from all registered RoxOperations.
		/// </summary>
		[global::Android.Runtime.Register ("getRoxOperationClasses", "()[Ljava/lang/Class;", "")]
		public unsafe global::Java.Lang.Class[]? GetRoxOperationClasses ()
		{
			const string __id = "getRoxOperationClasses.()[Ljava/lang/Class;";

			try {
				// JNIEnv.GetArray builds a managed Class array from the returned Java array,
				// releasing the local reference; the cast result is null when Java returns null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (global::Java.Lang.Class[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Class));
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getVisibleStage", "(Landroid/graphics/Rect;)Landroid/graphics/Rect;", "")]
		public unsafe global::Android.Graphics.Rect? GetVisibleStage (global::Android.Graphics.Rect? rect)
		{
			// The input rect is passed by handle, so Java receives the caller's Rect object
			// itself; a null rect goes as a zero handle.
			const string __id = "getVisibleStage.(Landroid/graphics/Rect;)Landroid/graphics/Rect;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) rect)?.Handle ?? IntPtr.Zero);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The returned Rect is wrapped from the new local reference, and KeepAlive below
				// holds the input rect until after the call.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (rect);
			}
		}

		[global::Android.Runtime.Register ("glPreviewRendered", "()V", "")]
		public unsafe void GlPreviewRendered ()
		{
			// Void call with no arguments.
			const string __id = "glPreviewRendered.()V";

			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("hasCanvasMode", "(I)Z", "")]
		public unsafe bool HasCanvasMode (int canvasMode)
		{
			// Tests a single int mode, unlike SetCanvasMode, which takes several at once.
			const string __id = "hasCanvasMode.(I)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (canvasMode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("imageHasTransparencySupport", "()Z", "")]
		public unsafe bool ImageHasTransparencySupport ()
		{
			const string __id = "imageHasTransparencySupport.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("invalidateCrop", "()V", "")]
		public unsafe void InvalidateCrop ()
		{
			const string __id = "invalidateCrop.()V";

			try {
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// An explicit null test instead of the ?. form used elsewhere, with the same result: a
		/// null loadState is passed as a zero handle.
		/// </summary>
		[global::Android.Runtime.Register ("invalidateImageRect", "(Lly/elbero/android/pesdk/backend/model/state/LoadState;)V", "")]
		public unsafe void InvalidateImageRect (global::CyraVik.Android.Pesdk.Backend.Model.State.LoadState? loadState)
		{
			const string __id = "invalidateImageRect.(Lly/elbero/android/pesdk/backend/model/state/LoadState;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((loadState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loadState).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (loadState);
			}
		}

		/// <summary>
		/// Notify a canceled layer events.
		/// </summary>
		[global::Android.Runtime.Register ("notifyCanceledLayerEvent", "()V", "")]
		public unsafe void NotifyCanceledLayerEvent ()
		{
			const string __id = "notifyCanceledLayerEvent.()V";

			try {
				// Void notification with no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Notify the state about layer double tapped.
		/// </summary>
		[global::Android.Runtime.Register ("notifyLayerDoubleTapped", "()V", "")]
		public unsafe void NotifyLayerDoubleTapped ()
		{
			const string __id = "notifyLayerDoubleTapped.()V";

			try {
				// Void notification with no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Notify the stage about the current touch operations are now finished.
		/// </summary>
		[global::Android.Runtime.Register ("notifyLayerTouchEnd", "()V", "")]
		public unsafe void NotifyLayerTouchEnd ()
		{
			const string __id = "notifyLayerTouchEnd.()V";

			try {
				// Void notification with no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Notify the stage about the current touch operation are now started.
		/// </summary>
		[global::Android.Runtime.Register ("notifyLayerTouchStart", "()V", "")]
		public unsafe void NotifyLayerTouchStart ()
		{
			const string __id = "notifyLayerTouchStart.()V";

			try {
				// Void notification with no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("notifyOnPause", "()V", "")]
		public unsafe void NotifyOnPause ()
		{
			const string __id = "notifyOnPause.()V";

			try {
				// Void call with no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("notifyOnResume", "()V", "")]
		public unsafe void NotifyOnResume ()
		{
			const string __id = "notifyOnResume.()V";

			try {
				// Void call with no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("notifyOnShutdown", "()V", "")]
		public unsafe void NotifyOnShutdown ()
		{
			const string __id = "notifyOnShutdown.()V";

			try {
				// Void call with no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("onImageRotationChanged", "(Lly/elbero/android/pesdk/backend/model/state/TransformSettings;)V", "")]
		public unsafe void OnImageRotationChanged (global::CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings? transformSettings)
		{
			const string __id = "onImageRotationChanged.(Lly/elbero/android/pesdk/backend/model/state/TransformSettings;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero-handle marshalling as InvalidateImageRect; KeepAlive keeps the
				// settings wrapper alive for the call.
				__args [0] = new JniArgumentValue ((transformSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformSettings).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (transformSettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorShowState']/method[@name='setCanvasMode' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[global::Android.Runtime.Register ("setCanvasMode", "([I)V", "")]
		public unsafe void SetCanvasMode (params int[] canvasMode)
		{
			// Because of params, SetCanvasMode(1, 2) builds the managed array {1, 2}, which is
			// copied into a Java int array for the "([I)V" overload, chosen by signature string
			// rather than by the CanvasMode setter's "(I)V".
			IntPtr native_canvasMode = global::Android.Runtime.JNIEnv.NewArray (canvasMode);
			const string __id = "setCanvasMode.([I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_canvasMode);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies back into the caller's array and frees the Java array; a null array
				// yields a zero handle above and skips this.
				if (canvasMode != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_canvasMode, canvasMode);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_canvasMode);
				}
				GC.KeepAlive (canvasMode);
			}
		}

		[global::Android.Runtime.Register ("setPreviewSize", "(IIII)Lly/elbero/android/pesdk/backend/model/state/EditorShowState;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState? SetPreviewSize (int left, int top, int width, int height)
		{
			const string __id = "setPreviewSize.(IIII)Lly/elbero/android/pesdk/backend/model/state/EditorShowState;";

			try {
				// Four int slots in the order left, top, width, height, matching "(IIII)".
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject returns a managed wrapper for the returned Java object, reusing an
				// existing one if the runtime already has it registered; with no null-forgiving
				// operator, a null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("setTransformation", "(F[F[F)V", "")]
		public unsafe void SetTransformation (float scale, float[] sourcePoint, float[] destinationPoint)
		{
			// Same array handling as AnimateTransformation, without delay and time: a float scale
			// followed by two float arrays, "(F[F[F)V".
			IntPtr native_sourcePoint = global::Android.Runtime.JNIEnv.NewArray (sourcePoint);
			IntPtr native_destinationPoint = global::Android.Runtime.JNIEnv.NewArray (destinationPoint);
			const string __id = "setTransformation.(F[F[F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (scale);
				__args [1] = new JniArgumentValue (native_sourcePoint);
				__args [2] = new JniArgumentValue (native_destinationPoint);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Copies any Java-side changes back into sourcePoint before freeing the local
				// reference; each array is handled on its own, so one null array does not skip the
				// other.
				if (sourcePoint != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_sourcePoint, sourcePoint);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sourcePoint);
				}
				if (destinationPoint != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_destinationPoint, destinationPoint);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_destinationPoint);
				}
				GC.KeepAlive (sourcePoint);
				GC.KeepAlive (destinationPoint);
			}
		}

		/// <summary>
		/// Trigger a redraw for all UI Objects.
		/// </summary>
		[global::Android.Runtime.Register ("triggerUiOverlayRedraw", "()V", "")]
		public unsafe void TriggerUiOverlayRedraw ()
		{
			const string __id = "triggerUiOverlayRedraw.()V";

			try {
				// Void call with no arguments.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>Represents the Java type <c>ly/elbero/android/pesdk/backend/model/state/EditorShowState$Companion</c>.</summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/EditorShowState$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the nested Java class; the $ in the path is how JNI names
			/// a nested class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/EditorShowState$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Only a wrapping constructor exists, so C# code gets Companion instances from Java
			/// handles rather than creating them.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


		}
		/// <summary>
		/// Holds event name strings and a static INSTANCE. The C# consts are compiled into calling
		/// assemblies, so a changed value needs callers rebuilt, and they are not read from Java at
		/// run time; each value is "EditorShowState." plus the Java field name.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/EditorShowState$Event", DoNotGenerateAcw=true)]
		public sealed class Event : global::Java.Lang.Object {
			[global::Android.Runtime.Register ("CANCELED_LAYER_EVENT")]
			public const string CanceledLayerEvent = (string) "EditorShowState.CANCELED_LAYER_EVENT";

			[global::Android.Runtime.Register ("CANVAS_MODE")]
			public const string CanvasMode = (string) "EditorShowState.CANVAS_MODE";

			[global::Android.Runtime.Register ("CHANGE_SIZE")]
			public const string ChangeSize = (string) "EditorShowState.CHANGE_SIZE";

			[global::Android.Runtime.Register ("EDIT_MODE")]
			public const string EditMode = (string) "EditorShowState.EDIT_MODE";

			[global::Android.Runtime.Register ("IMAGE_RECT")]
			public const string ImageRect = (string) "EditorShowState.IMAGE_RECT";

			[global::Android.Runtime.Register ("IS_READY")]
			public const string IsReady = (string) "EditorShowState.IS_READY";

			[global::Android.Runtime.Register ("LAYER_DOUBLE_TAPPED")]
			public const string LayerDoubleTapped = (string) "EditorShowState.LAYER_DOUBLE_TAPPED";

			[global::Android.Runtime.Register ("LAYER_TOUCH_END")]
			public const string LayerTouchEnd = (string) "EditorShowState.LAYER_TOUCH_END";

			[global::Android.Runtime.Register ("LAYER_TOUCH_START")]
			public const string LayerTouchStart = (string) "EditorShowState.LAYER_TOUCH_START";

			[global::Android.Runtime.Register ("PAUSE")]
			public const string Pause = (string) "EditorShowState.PAUSE";

			[global::Android.Runtime.Register ("PREVIEW_DIRTY")]
			public const string PreviewDirty = (string) "EditorShowState.PREVIEW_DIRTY";

			[global::Android.Runtime.Register ("PREVIEW_IS_READY")]
			public const string PreviewIsReady = (string) "EditorShowState.PREVIEW_IS_READY";

			[global::Android.Runtime.Register ("PREVIEW_RENDERED")]
			public const string PreviewRendered = (string) "EditorShowState.PREVIEW_RENDERED";

			[global::Android.Runtime.Register ("RESUME")]
			public const string Resume = (string) "EditorShowState.RESUME";

			[global::Android.Runtime.Register ("SHUTDOWN")]
			public const string Shutdown = (string) "EditorShowState.SHUTDOWN";

			[global::Android.Runtime.Register ("STAGE_OVERLAP")]
			public const string StageOverlap = (string) "EditorShowState.STAGE_OVERLAP";

			[global::Android.Runtime.Register ("TRANSFORMATION")]
			public const string Transformation = (string) "EditorShowState.TRANSFORMATION";

			[global::Android.Runtime.Register ("UI_OVERLAY_INVALID")]
			public const string UiOverlayInvalid = (string) "EditorShowState.UI_OVERLAY_INVALID";

			/// <summary>
			/// Declared after the constants; const fields are compile-time values, so they do not
			/// depend on this static initializer.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/EditorShowState$Event", typeof (Event));

			/// <summary>
			/// Reads the Java static field INSTANCE on every access, keyed by name plus its object
			/// signature "L...;", and wraps the returned local reference.
			/// </summary>
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState.Event Instance {
				get {
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState.Event> (_members.StaticFields.GetObjectValue ("INSTANCE.Lly/elbero/android/pesdk/backend/model/state/EditorShowState$Event;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			internal static new IntPtr class_ref {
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

			/// <summary>
			/// Wrapping constructor only; an Event wrapper comes from an existing Java handle, such
			/// as the one read by Instance.
			/// </summary>
			internal Event (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}


		}
	}
}
