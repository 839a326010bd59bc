/*
 * Stands in for Java decoder objects whose concrete class has no managed type, so they can be used
 * through the abstract VectorDecoder. Each member looks up its Java method on the decoder class
 * through this type's own _members, calls it as an abstract method on the wrapped handle, and
 * turns the returned local reference into a managed object.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Model;
using CyraVik.Android.Pesdk.Backend.Model.Constant;
using System;
using System.Text;

namespace CyraVik.Android.Pesdk.Backend.Decoder
{
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/VectorDecoder", DoNotGenerateAcw=true)]
	internal class VectorDecoderInvoker : VectorDecoder {

		/// <summary>
		/// Separate member table keyed to the invoker type but to the same Java class, so lookups
		/// resolve on the decoder class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/VectorDecoder", typeof (VectorDecoderInvoker));

		/// <summary>
		/// Used by the runtime to wrap a Java object handed to managed code; no Java object is
		/// created here.
		/// </summary>
		public VectorDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("decodeAsBitmap", "(IILandroid/graphics/RectF;Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetDecodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
		protected override unsafe global::Android.Graphics.Bitmap DecodeAsBitmap (int p0, int p1, global::Android.Graphics.RectF p2, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState p3)
		{
			const string __id = "decodeAsBitmap.(IILandroid/graphics/RectF;Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;";
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// InvokeAbstractObjectMethod dispatches virtually, since the Java method has no
				// body on the decoder class to call directly.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the rectangle and state wrappers alive until the JNI call returns.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		public override unsafe global::Android.Graphics.Drawables.Drawable Drawable {
			[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
			get {
				const string __id = "getDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// No arguments, so the argument pointer is null and the finally has nothing to
					// keep alive.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("decodeSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "GetDecodeSizeHandler")]
		protected override unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize DecodeSize ()
		{
			const string __id = "decodeSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the ImageSize wrapper own and later release the returned
				// JNI reference.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
