/*
 * Exposes a Java canvas decoder class to .NET, and lets Java call back into managed overrides.
 * Each Java member has two paths. The public member calls into Java through the shared _members
 * table, using a name-plus-signature key. The static n_ method receives calls from Java through a
 * delegate that its Get...Handler creates once and caches, finds the managed peer and runs the
 * managed member. Reference arguments cross as raw handles, with null sent as a zero handle, and
 * are kept alive until the Java call returns; Java objects that come back are wrapped, and the
 * wrapper takes ownership of the local reference.
 */
#pragma warning disable 1591

using System;

namespace CyraVik.Android.Pesdk.Backend.Decoder.Vector {

	/// <summary>
	/// DoNotGenerateAcw means no Android callable wrapper is created for this type, so the Java
	/// class named here must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/decoder/vector/CanvasDecoder", DoNotGenerateAcw=true)]
	public class CanvasDecoder : global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder {

		/// <summary>
		/// Named as the third argument of the Register attribute on the Drawable getter, which is
		/// how the runtime finds it when binding getDrawable. It creates the delegate on the first
		/// call and keeps it in cb_getDrawable, so later calls get the same instance.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI registration")]
		static System.Delegate GetGetDrawableHandler ()
		{
			if (cb_getDrawable == null)
				cb_getDrawable = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L) n_GetDrawable);
			return cb_getDrawable;
		}

		/// <summary>
		/// Entry point when Java dispatches getDrawable to managed code; native__this is the handle
		/// of the Java object being called.
		/// </summary>
		static nint n_GetDrawable (nint jnienv, nint native__this)
		{
			// DoNotTransfer: the Java caller still owns this handle, so the lookup must neither
			// take nor free it; it yields the managed peer bound to that Java object.
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.CanvasDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to own; a null Drawable goes back as a zero
			// handle, i.e. Java null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Drawable);
		}

		/// <summary>
		/// Reading this from .NET calls Java's getDrawable. A managed subclass that overrides it is
		/// reached from Java through n_GetDrawable instead.
		/// </summary>
		public override unsafe global::Android.Graphics.Drawables.Drawable Drawable {
			[global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
			get {
				// Key used by _members to find and cache the Java method ID: the Java name, a dot,
				// then the JNI signature. It must match the Register attribute, or the lookup
				// fails.
				const string __id = "getDrawable.()Landroid/graphics/drawable/Drawable;";
				try {
					// No arguments, so null is passed for the argument array.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then owns it. A zero handle (Java null) gives a null result.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same cache-on-first-use scheme as the getDrawable handler, for isVector, whose boolean
		/// result needs no handle conversion.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI registration")]
		static System.Delegate GetIsVectorHandler ()
		{
			if (cb_isVector == null)
				cb_isVector = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_Z) n_IsVector);
			return cb_isVector;
		}

		static bool n_IsVector (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.CanvasDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsVector;
		}

		public override unsafe bool IsVector {
			[global::Android.Runtime.Register ("isVector", "()Z", "GetIsVectorHandler")]
			get {
				const string __id = "isVector.()Z";
				try {
					// A boolean result is returned as the value itself, so there is nothing to
					// wrap or release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler for decodeSize, built and cached in cb_decodeSize on the first call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI registration")]
		static System.Delegate GetDecodeSizeHandler ()
		{
			if (cb_decodeSize == null)
				cb_decodeSize = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L) n_DecodeSize);
			return cb_decodeSize;
		}

		static nint n_DecodeSize (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.CanvasDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DecodeSize ());
		}

		/// <summary>
		/// Protected, so from .NET only subclasses can call it, while Java reaches a managed
		/// override through n_DecodeSize.
		/// </summary>
		[global::Android.Runtime.Register ("decodeSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "GetDecodeSizeHandler")]
		protected override unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize DecodeSize ()
		{
			const string __id = "decodeSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// One handler per Java overload. The JNI parameter types in the field and method names
		/// keep the delegates of the two getBitmap overloads apart.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI registration")]
		static System.Delegate GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler ()
		{
			if (cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ == null)
				cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPLL_L) n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_);
			return cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// native_bounds and native_region are handles owned by the Java caller; either may be zero
		/// for a Java null.
		/// </summary>
		static nint n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ (nint jnienv, nint native__this, nint native_bounds, nint native_region)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.CanvasDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wrapped without taking ownership. A zero handle gives a null RectF, which is handed
			// to GetBitmap unchanged.
			var bounds = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_bounds, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var region = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_region, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBitmap (bounds, region));
			return __ret;
		}

		[global::Android.Runtime.Register ("getBitmap", "(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler")]
		public override unsafe global::Android.Graphics.Bitmap GetBitmap (global::Android.Graphics.RectF bounds, global::Android.Graphics.RectF region)
		{
			const string __id = "getBitmap.(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;";
			try {
				// Stack space for exactly two arguments. The order must follow the signature:
				// bounds, then region.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null rectangle is sent to Java as a zero handle, i.e. Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((bounds == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((region == null) ? IntPtr.Zero : ((global::Java.Lang.Object) region).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both wrappers reachable until Java has returned. Otherwise the garbage
				// collector could finalize them, and release their handles, while the call still
				// uses them.
				GC.KeepAlive (bounds);
				GC.KeepAlive (region);
			}
		}

		/// <summary>
		/// Handler for the (int, int, boolean, DrawableState) overload of getBitmap, cached
		/// separately from the RectF overload.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI registration")]
		static System.Delegate GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler ()
		{
			if (cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ == null)
				cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPIIZL_L) n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_);
			return cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;
		}

		/// <summary>
		/// Width, height and the flag arrive as plain values; only state needs a handle lookup.
		/// </summary>
		static nint n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ (nint jnienv, nint native__this, int boundsWidth, int boundsHeight, bool fitIntoBounds, nint native_state)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.CanvasDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var state = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_state, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetBitmap (boundsWidth, boundsHeight, fitIntoBounds, state));
			return __ret;
		}

		[global::Android.Runtime.Register ("getBitmap", "(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
		public override unsafe global::Android.Graphics.Bitmap GetBitmap (int boundsWidth, int boundsHeight, bool fitIntoBounds, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state)
		{
			const string __id = "getBitmap.(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;";
			try {
				// Four slots in signature order, matching "IIZL": int width, int height, boolean
				// flag, then the state object.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (boundsWidth);
				__args [1] = new global::Java.Interop.JniArgumentValue (boundsHeight);
				__args [2] = new global::Java.Interop.JniArgumentValue (fitIntoBounds);
				__args [3] = new global::Java.Interop.JniArgumentValue ((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only state is a Java object; the int and bool values were copied into the
				// argument slots, so they need no keeping alive.
				GC.KeepAlive (state);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI registration")]
		static System.Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_V) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// Nothing is returned, so nothing is converted back for Java.
		/// </summary>
		static void n_Invalidate (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.CanvasDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Invalidate ();
		}

		/// <summary>
		/// Virtual, with only the call into Java here. A managed subclass that overrides it is
		/// called from Java through n_Invalidate.
		/// </summary>
		[global::Android.Runtime.Register ("invalidate", "()V", "GetInvalidateHandler")]
		public virtual unsafe void Invalidate ()
		{
			const string __id = "invalidate.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Per-class table of the Java class reference and cached member IDs, keyed by the Java
		/// class name; every call into Java above goes through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/decoder/vector/CanvasDecoder", typeof (CanvasDecoder));

		/// <summary>
		/// new hides the inherited class_ref, so this yields this Java class's reference and not
		/// the base decoder's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table, so calls on this object resolve their
		/// method IDs against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class and the managed type this wrapper was bound for. The runtime compares
		/// them with the object's actual type when it chooses between virtual and nonvirtual Java
		/// calls.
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
		/// Wraps an existing Java object; transfer says whether the wrapper takes ownership of
		/// javaReference. The runtime uses it when a Java object reaches .NET.
		/// </summary>
		protected CanvasDecoder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Callback delegates, one per Java member that Java can call back into managed code. Each
		/// is null until its Get...Handler first runs, and is reused after that.
		/// </summary>
		static Delegate cb_getDrawable;
		static Delegate cb_isVector;
		static Delegate cb_decodeSize;
		static Delegate cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;
		static Delegate cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;
		static Delegate cb_invalidate;
		/// <summary>
		/// Creates a new Java object. The base call passes a zero handle, so no Java object is
		/// attached yet when the body runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/Class;)V", "")]
		public unsafe CanvasDecoder (global::Android.Content.Context context, global::Java.Lang.Class drawClass) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object came first and this managed peer
			// is being attached to it, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((drawClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawClass).Handle);
				// Passes the runtime type, so a managed subclass gets its own Java class created
				// rather than the plain CanvasDecoder.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/Class;)V", ((object) this).GetType (), __args);
				// The handle is stored before FinishCreateInstance. For a managed subclass the
				// Java constructor runs there, and any callbacks it makes can then find this peer.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/Class;)V", this, __args);
			} finally {
				// Keeps context and drawClass alive until both creation steps have used their
				// handles.
				GC.KeepAlive (context);
				GC.KeepAlive (drawClass);
			}
		}

		/// <summary>
		/// Wraps the Java companion object of this class. Its only members are the peer plumbing,
		/// and its constructor is internal, so .NET code gets instances only by wrapping existing
		/// Java objects.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/decoder/vector/CanvasDecoder$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/decoder/vector/CanvasDecoder$Companion", typeof (Companion));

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

			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
