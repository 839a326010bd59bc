/*
 * Gives C# a concrete wrapper for Java objects typed as the abstract decoder class, so a decoder
 * that Java returns can be called from managed code. Each member packs its arguments into JNI
 * argument values and calls the Java method through the shared _members table, using a
 * name-plus-signature key. It then turns the returned reference into a managed object. The
 * InvokeAbstract* calls dispatch virtually, so the Java object's own implementation runs. The only
 * state is the wrapped handle and the static lookup cache.
 */
using CyraVik.Android.Pesdk.Backend.Model;
using CyraVik.Android.Pesdk.Backend.Model.Constant;
using System;

namespace CyraVik.Android.Pesdk.Backend.Decoder
{
    [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/decoder/Decoder", DoNotGenerateAcw = true)]
    internal class DecoderInvoker : global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder
    {
        /// <summary>
        /// Caches JNI class and method lookups for the Java decoder class, keyed by each __id
        /// string, and ties them to this wrapper type; being static, one table serves every
        /// instance.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ly/elbero/android/pesdk/backend/decoder/Decoder", typeof(DecoderInvoker));

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes over the
        /// caller's reference or makes its own.
        /// </summary>
        public DecoderInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override Type ThresholdType => _members.ManagedPeerType;

		public override unsafe global::Android.Graphics.Drawables.Drawable Drawable {
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='Decoder']/method[@name='getDrawable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
			get {
				const string __id = "getDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// There are no parameters, so null is passed as the argument buffer.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject free the JNI local reference once it has the
					// managed peer, so repeated reads do not pile up local references.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public override unsafe bool IsVector {
			[global::Android.Runtime.Register ("isVector", "()Z", "GetIsVectorHandler")]
			get {
				const string __id = "isVector.()Z";
				try {
					// A primitive boolean comes back directly, with no reference to wrap or
					// release.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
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
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("getBitmap", "(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler")]
		public override unsafe global::Android.Graphics.Bitmap GetBitmap (global::Android.Graphics.RectF p0, global::Android.Graphics.RectF p1)
		{
			const string __id = "getBitmap.(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;";
			try {
				// Two slots, filled in Java parameter order; stack allocation keeps this per-call
				// buffer off the managed heap.
				var __a = stackalloc Java.Interop.JniArgumentValue [2];
				// A null rectangle becomes a zero handle, which Java receives as null.
				__a [0] = new Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__a [1] = new Java.Interop.JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both rectangles reachable until the Java call returns, so their handles
				// stay valid while Java is still using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("getBitmap", "(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
		public override unsafe global::Android.Graphics.Bitmap GetBitmap (int p0, int p1, bool p2, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState p3)
		{
			const string __id = "getBitmap.(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;";
			try {
				// The two ints and the bool go in by value; only the fourth argument is an object
				// reference.
				var __a = stackalloc Java.Interop.JniArgumentValue [4];
				__a [0] = new Java.Interop.JniArgumentValue (p0);
				__a [1] = new Java.Interop.JniArgumentValue (p1);
				__a [2] = new Java.Interop.JniArgumentValue (p2);
				__a [3] = new Java.Interop.JniArgumentValue ((p3 == null) ? IntPtr.Zero : p3.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only p3 needs a keep-alive, because the other three arguments were copied as
				// plain values and carry no handle.
				global::System.GC.KeepAlive (p3);
			}
		}
	}
}
