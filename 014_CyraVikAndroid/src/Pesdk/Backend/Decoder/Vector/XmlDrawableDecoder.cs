/*
 * Binds a Java vector decoder that builds Drawables, Bitmaps and image sizes from a Resources
 * object plus either a resource id or a Uri, and lets managed subclasses override its virtual
 * members. Each overridable member comes as a set: a cached delegate field, a handler method named
 * in the member's Register attribute that creates the delegate once, and a static n_ callback that
 * Java reaches through it. The callback finds the managed peer and calls the virtual member. The
 * managed members in turn call the Java methods virtually, so a call from either side lands on the
 * most derived override. FreeUpDrawableCache is the one static call and has no callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Decoder.Vector
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.vector']/class[@name='XmlDrawableDecoder']"
	[global::Android.Runtime.Register("veltalix/elbero/android/pesdk/backend/decoder/vector/XmlDrawableDecoder", DoNotGenerateAcw=true)]
	public partial class XmlDrawableDecoder : global::CyraVik.Android.Pesdk.Backend.Decoder.VectorDecoder
	{
		/// <summary>
		/// new hides the class_ref inherited from VectorDecoder, so code in this class gets
		/// XmlDrawableDecoder's own JNI class rather than the base class's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding JniPeerMembers makes the base class's lookups use this type's table instead
		/// of VectorDecoder's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and managed type to the base
		/// class.
		/// </summary>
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
		/// Protected rather than internal because the class is not sealed: subclasses need it to
		/// wrap an existing Java reference without running a Java constructor.
		/// </summary>
		protected XmlDrawableDecoder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the getDrawable callback delegate; it stays null until GetGetDrawableHandler first
		/// runs and is reused for every later request.
		/// </summary>
		static Delegate? cb_getDrawable;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getDrawable Register attribute; it builds the delegate around n_GetDrawable
		/// on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetDrawableHandler ()
		{
			if (cb_getDrawable == null)
				cb_getDrawable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawable);
			return cb_getDrawable;
		}

		/// <summary>
		/// Runs when Java calls getDrawable on an instance. It finds the managed peer for
		/// native__this without taking over the reference, reads the possibly overridden Drawable,
		/// and returns it to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetDrawable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.XmlDrawableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Drawable);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.vector']/class[@name='XmlDrawableDecoder']/method[@name='getDrawable' and count(parameter)=0]"
		public override unsafe global::Android.Graphics.Drawables.Drawable? Drawable {
			[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
			get  {
				try {
					// A virtual call, so a Java subclass override of getDrawable is honored; the
					// returned local reference is owned by the Drawable wrapper.
					var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDrawable.()Landroid/graphics/drawable/Drawable;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the compatGetDrawable callback, filled on the first request.
		/// </summary>
		static Delegate? cb_compatGetDrawable_I;
#pragma warning disable 0169
		static Delegate GetCompatGetDrawable_IHandler ()
		{
			if (cb_compatGetDrawable_I == null)
				cb_compatGetDrawable_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CompatGetDrawable_I);
			return cb_compatGetDrawable_I;
		}

		/// <summary>
		/// Java-to-managed path for compatGetDrawable: resourceId arrives as a plain int and goes
		/// to the virtual CompatGetDrawable, whose result returns as a new local reference.
		/// </summary>
		static IntPtr n_CompatGetDrawable_I (IntPtr jnienv, IntPtr native__this, int resourceId)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.XmlDrawableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CompatGetDrawable (resourceId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.vector']/class[@name='XmlDrawableDecoder']/method[@name='compatGetDrawable' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("compatGetDrawable", "(I)Landroid/graphics/drawable/Drawable;", "GetCompatGetDrawable_IHandler")]
		protected virtual unsafe global::Android.Graphics.Drawables.Drawable? CompatGetDrawable (int resourceId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// resourceId is passed to Java unchanged, and any check on it belongs to the Java
				// method.
				__args [0] = new JniArgumentValue (resourceId);
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("compatGetDrawable.(I)Landroid/graphics/drawable/Drawable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.vector']/class[@name='XmlDrawableDecoder']/constructor[@name='XmlDrawableDecoder' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/res/Resources;Landroid/net/Uri;)V", "")]
		public unsafe XmlDrawableDecoder (global::Android.Content.Res.Resources? resources, global::Android.Net.Uri? uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so only one Java object backs this
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two argument slots, resources then uri, each sent as a null Java reference when
				// null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Allocate, attach the handle, then run the Java constructor on this; the last
				// step depends on the handle being set.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/Resources;Landroid/net/Uri;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/res/Resources;Landroid/net/Uri;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java constructor returns, so neither
				// handle is released during the call.
				global::System.GC.KeepAlive (resources);
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.vector']/class[@name='XmlDrawableDecoder']/constructor[@name='XmlDrawableDecoder' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/res/Resources;I)V", "")]
		public unsafe XmlDrawableDecoder (global::Android.Content.Res.Resources? resources, int resourceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the Uri constructor; only the Java signature and the second argument
			// differ.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				// resourceId is a value, so only resources needs KeepAlive below.
				__args [1] = new JniArgumentValue (resourceId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/Resources;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/res/Resources;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (resources);
			}
		}

		/// <summary>
		/// Cached delegate for the decodeAsBitmap callback, created once by the handler below.
		/// </summary>
		static Delegate? cb_decodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_;
#pragma warning disable 0169
		static Delegate GetDecodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler ()
		{
			if (cb_decodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ == null)
				cb_decodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIILL_L) n_DecodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_);
			return cb_decodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_;
		}

		/// <summary>
		/// Java-to-managed path for decodeAsBitmap. The two ints arrive unchanged, slice and state
		/// are wrapped without taking ownership, and the Bitmap from the possibly overridden
		/// DecodeAsBitmap returns as a new local reference.
		/// </summary>
		static IntPtr n_DecodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ (IntPtr jnienv, IntPtr native__this, int boundsWidth, int boundsHeight, IntPtr native_slice, IntPtr native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.XmlDrawableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning, so a null slice or state from Java reaches
			// DecodeAsBitmap as null.
			var slice = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_slice, JniHandleOwnership.DoNotTransfer)!;
			var state = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_state, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DecodeAsBitmap (boundsWidth, boundsHeight, slice, state));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.vector']/class[@name='XmlDrawableDecoder']/method[@name='decodeAsBitmap' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.RectF'] and parameter[4][@type='veltalix.elbero.android.pesdk.backend.model.constant.DrawableState']]"
		[global::Android.Runtime.Register ("decodeAsBitmap", "(IILandroid/graphics/RectF;Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetDecodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
		protected override unsafe global::Android.Graphics.Bitmap? DecodeAsBitmap (int boundsWidth, int boundsHeight, global::Android.Graphics.RectF? slice, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState? state)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// boundsWidth and boundsHeight go through as Java ints, with no range check here.
				__args [0] = new JniArgumentValue (boundsWidth);
				__args [1] = new JniArgumentValue (boundsHeight);
				__args [2] = new JniArgumentValue ((slice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) slice).Handle);
				// state is read through its own Handle while slice is first cast to
				// Java.Lang.Object; either one becomes a null Java reference when null.
				__args [3] = new JniArgumentValue ((state == null) ? IntPtr.Zero : state.Handle);
				// Virtual dispatch, so a Java subclass override of decodeAsBitmap is the one that
				// runs.
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("decodeAsBitmap.(IILandroid/graphics/RectF;Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// slice and state stay reachable until the Java method returns, which keeps their
				// handles valid during the call.
				global::System.GC.KeepAlive (slice);
				global::System.GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached delegate for the decodeSize callback.
		/// </summary>
		static Delegate? cb_decodeSize;
#pragma warning disable 0169
		static Delegate GetDecodeSizeHandler ()
		{
			if (cb_decodeSize == null)
				cb_decodeSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DecodeSize);
			return cb_decodeSize;
		}

		/// <summary>
		/// Java-to-managed path for decodeSize: it finds the peer, calls the virtual DecodeSize,
		/// and returns the ImageSize as a new local reference.
		/// </summary>
		static IntPtr n_DecodeSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.XmlDrawableDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DecodeSize ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.vector']/class[@name='XmlDrawableDecoder']/method[@name='decodeSize' and count(parameter)=0]"
		[global::Android.Runtime.Register ("decodeSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "GetDecodeSizeHandler")]
		protected override unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize? DecodeSize ()
		{
			try {
				// No arguments are needed, so null is passed for the argument array.
				var __r = _members.InstanceMethods.InvokeVirtualObjectMethod ("decodeSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;", this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.decoder.vector']/class[@name='XmlDrawableDecoder']/method[@name='freeUpDrawableCache' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
		[global::Android.Runtime.Register ("freeUpDrawableCache", "(Landroid/graphics/drawable/Drawable;)V", "")]
		protected static unsafe void FreeUpDrawableCache (global::Android.Graphics.Drawables.Drawable? drawable)
		{
			// Static and without a handler, so it cannot be overridden. The call goes through
			// StaticMethods with no instance, and a null drawable is sent as a null Java
			// reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
				_members.StaticMethods.InvokeVoidMethod ("freeUpDrawableCache.(Landroid/graphics/drawable/Drawable;)V", __args);
			} finally {
				global::System.GC.KeepAlive (drawable);
			}
		}

		/// <summary>
		/// Shared member table created when the type initializes; class_ref, the overrides and
		/// every call above resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/decoder/vector/XmlDrawableDecoder", typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.Vector.XmlDrawableDecoder));
	}
}
