/*
 * Binds a final Java chunk drawer so managed code can draw a painted layer or path onto an Android
 * `Canvas`, draw through GL with a matrix, and read its paint and point-count values. Each call
 * goes non-virtually through the shared `_members` table. Object arguments are passed as JNI
 * handles and kept alive until the call returns. The `int[]` argument of `DrawGl` is copied into a
 * Java array and back again afterwards. The public constructor creates a new Java object, while
 * the internal one wraps an existing handle.
 */
using System;
using Android.Runtime;
using CyraVik.Android.Opengl.Canvas;

namespace CyraVik.Android.Pesdk.Backend.Brush.Drawer {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/brush/drawer/PaintChunkDrawer", DoNotGenerateAcw=true)]
	public sealed partial class PaintChunkDrawer : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member for class lookup and method-ID caching by "name.signature".
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/brush/drawer/PaintChunkDrawer", typeof (PaintChunkDrawer));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used by the runtime to wrap an existing Java object; `transfer` sets who owns the
		/// reference.
		/// </summary>
		internal PaintChunkDrawer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("drawPaintedLayer", "(Landroid/graphics/Canvas;)V", "")]
		public unsafe void DrawPaintedLayer (global::Android.Graphics.Canvas? canvas)
		{
			const string __id = "drawPaintedLayer.(Landroid/graphics/Canvas;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null `canvas` is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		[global::Android.Runtime.Register ("drawGl", "(Landroid/graphics/Matrix;F[I)F", "")]
		public unsafe float DrawGl (global::Android.Graphics.Matrix? matrix, float startLength, int[]? limit)
		{
			const string __id = "drawGl.(Landroid/graphics/Matrix;F[I)F";
			// The managed array is copied into a new Java `int[]` before the call. A null `limit`
			// yields a zero handle, so Java receives null.
			IntPtr native_limit = global::Android.Runtime.JNIEnv.NewArray (limit);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (startLength);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_limit);
				// The float that Java returns is passed through unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
				// This runs even when the call throws. If `limit` was null, no Java array exists,
				// so there is nothing to copy or delete.
				if (limit != null) {
					// Copies the Java array back, so elements written by Java show up in the
					// caller's array. For example, if `limit` is `{10}` and Java stores 3, the
					// caller then sees `{3}`.
					global::Android.Runtime.JNIEnv.CopyArray (native_limit, limit);
					// Frees the temporary Java array right away instead of leaving it until the
					// native frame ends.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_limit);
				}
				global::System.GC.KeepAlive (matrix);
				global::System.GC.KeepAlive (limit);
			}
		}

		[global::Android.Runtime.Register ("drawPath", "(Landroid/graphics/Canvas;F)F", "")]
		public unsafe float DrawPath (global::Android.Graphics.Canvas? canvas, float startLength)
		{
			const string __id = "drawPath.(Landroid/graphics/Canvas;F)F";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (startLength);
				// Returns the Java float result as is; `startLength` is passed in unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		[global::Android.Runtime.Register ("getChunkDrawGlProgram", "(Lly/elbero/android/opengl/textures/GlTexture;)Lly/elbero/android/opengl/canvas/GlProgram;", "")]
		public unsafe global::CyraVik.Android.Opengl.Canvas.GlProgram? GetChunkDrawGlProgram (global::CyraVik.Android.Opengl.Textures.GlTexture? chunkTexture)
		{
			const string __id = "getChunkDrawGlProgram.(Lly/elbero/android/opengl/textures/GlTexture;)Lly/elbero/android/opengl/canvas/GlProgram;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((chunkTexture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chunkTexture).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned program, taking over the local reference; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlProgram> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (chunkTexture);
			}
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PaintChunkDrawer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and is activating this
			// peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// Allocates the Java object for the runtime type, then adopts its local reference
				// as this wrapper's handle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register ("setupForGl", "()V", "")]
		public unsafe void SetupForGl ()
		{
			const string __id = "setupForGl.()V";
			try {
				// No arguments and no result; state changes stay inside the Java object.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		public unsafe int ApproximatelyPointCount {
			[global::Android.Runtime.Register ("getApproximatelyPointCount", "()I", "")]
			get {
				const string __id = "getApproximatelyPointCount.()I";
			try {
				// Reads the Java int directly; no reference handling is needed for a primitive.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		public unsafe global::Android.Graphics.Paint? LayerPaint {
			[global::Android.Runtime.Register ("getLayerPaint", "()Landroid/graphics/Paint;", "")]
			get {
				const string __id = "getLayerPaint.()Landroid/graphics/Paint;";
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference; a null Java paint gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}
	}
}
