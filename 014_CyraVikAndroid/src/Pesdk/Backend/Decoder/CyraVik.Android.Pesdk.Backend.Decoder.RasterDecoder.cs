/*
 * Managed peers for the Java decoder class named in the Register attributes. RasterDecoder is
 * abstract. It forwards IsVector and both GetBitmap overloads to Java through JNI, and it
 * registers static callbacks so that Java can call managed overrides of those members. Calls in
 * both directions share the static _members table, which binds the Java class to this type and
 * finds methods by their name-and-signature key. RasterDecoderInvoker is a concrete subclass that
 * can wrap a Java object of the abstract type and supplies Drawable and DecodeSize by calling that
 * object's own implementation. Each constructor first creates the Java object and then binds this
 * wrapper to it.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Decoder {
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/RasterDecoder", DoNotGenerateAcw=true)]
	public abstract class RasterDecoder : global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder {
		/// <summary>
		/// Cached delegate for the Java-to-managed isVector callback. GetIsVectorHandler fills it
		/// on the first request and returns the same delegate afterwards.
		/// </summary>
		static Delegate cb_isVector;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsVector names this method, so the runtime uses it to hook a
		/// managed override to Java. JNINativeWrapper wraps n_IsVector with exception handling
		/// around the native call.
		/// </summary>
		static Delegate GetIsVectorHandler ()
		{
			if (cb_isVector == null)
				cb_isVector = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVector);
			return cb_isVector;
		}

		/// <summary>
		/// Java reaches this through JNI. It finds the managed object behind native__this with
		/// DoNotTransfer, because that reference belongs to the caller's JNI frame, and returns
		/// IsVector so that a managed override answers.
		/// </summary>
		static bool n_IsVector (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.RasterDecoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.RasterDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVector;
		}
#pragma warning restore 0169

		static Delegate cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;
#pragma warning disable 0169
		static Delegate GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler ()
		{
			if (cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ == null)
				cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_);
			return cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// Callback for getBitmap(RectF, RectF). Each argument handle is wrapped without taking
		/// ownership, and a zero handle gives null. The managed result becomes a new JNI local
		/// reference, IntPtr.Zero for a null Bitmap, which Java receives as the return value.
		/// </summary>
		static IntPtr n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bounds, IntPtr native_region)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.RasterDecoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.RasterDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF bounds = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_bounds, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF region = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_region, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap __ret = __this.GetBitmap (bounds, region);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static Delegate cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;
#pragma warning disable 0169
		static Delegate GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler ()
		{
			if (cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ == null)
				cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIZL_L) n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_);
			return cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;
		}

		/// <summary>
		/// Callback for the (int, int, boolean, DrawableState) overload. The primitives arrive as
		/// C# values already, so only this and the state handle need wrapping.
		/// </summary>
		static IntPtr n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ (IntPtr jnienv, IntPtr native__this, int boundsWidth, int boundsHeight, bool fitIntoBounds, IntPtr native_state)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.RasterDecoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.RasterDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_state, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap __ret = __this.GetBitmap (boundsWidth, boundsHeight, fitIntoBounds, state);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected RasterDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every call in this class. It ties the Java class name to this managed type, so
		/// method lookups and the threshold properties below resolve against that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/RasterDecoder", typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.RasterDecoder));
		internal static IntPtr class_ref {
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

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RasterDecoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this object is being built around an existing Java
			// instance. Creating a second Java object would leave one of them unbound, so
			// construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass create its own registered Java class
				// instead of this one. The handle is attached with TransferLocalRef before
				// FinishCreateInstance runs the Java constructor, so the wrapper is bound before
				// that constructor executes.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/res/Resources;Landroid/net/Uri;)V", "")]
		public unsafe RasterDecoder (global::Android.Content.Res.Resources resources, global::Android.Net.Uri uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The arguments sit on the stack as raw handles. A null resources or uri goes
				// across as a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resources == null ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				__args [1] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/Resources;Landroid/net/Uri;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/res/Resources;Landroid/net/Uri;)V", this, __args);
			} finally {
				// Keeps the wrappers reachable until the JNI call returns. Only their raw handles
				// are in __args, and collecting a wrapper early could release the reference that
				// the call is still using.
				GC.KeepAlive (resources);
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/res/Resources;I)V", "")]
		public unsafe RasterDecoder (global::Android.Content.Res.Resources resources, int resourceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resources == null ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				// The int is passed by value, so only resources needs GC.KeepAlive below.
				__args [1] = new JniArgumentValue (resourceId);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/Resources;I)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/res/Resources;I)V", this, __args);
			} finally {
				GC.KeepAlive (resources);
			}
		}

		/// <summary>
		/// Reads Java's isVector through a virtual call. When this is a managed subclass, _members
		/// calls this class's Java implementation directly, so an override that calls base does not
		/// come back to itself.
		/// </summary>
		public override unsafe bool IsVector {
			[global::Android.Runtime.Register ("isVector", "()Z", "GetIsVectorHandler")]
			get {
				const string __id = "isVector.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("getBitmap", "(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler")]
		public override unsafe global::Android.Graphics.Bitmap GetBitmap (global::Android.Graphics.RectF? bounds, global::Android.Graphics.RectF? region)
		{
			const string __id = "getBitmap.(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null rectangles become zero handles, which the Java method receives as null.
				__args [0] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				__args [1] = new JniArgumentValue (region == null ? IntPtr.Zero : ((global::Java.Lang.Object) region).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned local reference is handed to the wrapper with TransferLocalRef, so
				// the wrapper releases it. A null Java result gives null here.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (bounds);
				GC.KeepAlive (region);
			}
		}

		[global::Android.Runtime.Register ("getBitmap", "(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
		public override unsafe global::Android.Graphics.Bitmap GetBitmap (int boundsWidth, int boundsHeight, bool fitIntoBounds, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState? state)
		{
			// Same call pattern for the size-based overload. Width, height and the fit flag cross
			// JNI as primitives, so only state must be kept alive.
			const string __id = "getBitmap.(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (boundsWidth);
				__args [1] = new JniArgumentValue (boundsHeight);
				__args [2] = new JniArgumentValue (fitIntoBounds);
				__args [3] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (state);
			}
		}
	}

	/// <summary>
	/// Maps to the same Java class as RasterDecoder and gives a concrete managed type for a Java
	/// object of that abstract class. Its own _members is keyed to this type, so its ThresholdType
	/// differs from the base class.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/RasterDecoder", DoNotGenerateAcw=true)]
	internal class RasterDecoderInvoker : RasterDecoder {

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/RasterDecoder", typeof (RasterDecoderInvoker));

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

		public RasterDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// InvokeAbstractObjectMethod dispatches virtually, so getDrawable runs the Java object's
		/// own implementation. The returned wrapper owns the result reference.
		/// </summary>
		public override unsafe global::Android.Graphics.Drawables.Drawable Drawable {
			[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
			get {
				const string __id = "getDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the Java object's decodeSize and wraps the ImageSize it returns, giving null if
		/// Java returns null.
		/// </summary>
		[global::Android.Runtime.Register ("decodeSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "GetDecodeSizeHandler")]
		protected override unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize DecodeSize ()
		{
			const string __id = "decodeSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;";
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
