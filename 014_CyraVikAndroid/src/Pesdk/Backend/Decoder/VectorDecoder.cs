/*
 * Binds a Java decoder class to .NET so managed code can call its bitmap methods and Java code can
 * call back into managed overrides. Calls from .NET go through the shared _members table, which
 * looks up each Java method by its name and JNI signature and invokes it on this object's handle.
 * Calls from Java arrive at the static n_ methods, which the runtime reaches through the handler
 * names in each Register attribute; they turn raw handles back into managed wrappers and call the
 * matching virtual member. Both public constructors create a Java object only when no handle is
 * set yet, and DecodeAsBitmap must be supplied by a subclass or by the invoker type.
 */
using Android.Content.Res;
using Android.Net;
using Android.Runtime;
using System;
using System.Text;

namespace CyraVik.Android.Pesdk.Backend.Decoder
{
    /// <summary>
    /// Maps this type to the Java class named in the string; DoNotGenerateAcw means no extra Java
    /// wrapper class is built for it, so the existing Java class is used as is.
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/decoder/VectorDecoder", DoNotGenerateAcw = true)]
    public abstract class VectorDecoder : global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder
    {
        /// <summary>
        /// Per-type cache of the Java class reference and method IDs; every property and Invoke
        /// call below reads from it, and typeof(VectorDecoder) ties that Java class to this managed
        /// type.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ly/elbero/android/pesdk/backend/decoder/VectorDecoder", typeof(VectorDecoder));

        /// <summary>
        /// Hides the inherited class_ref so code in this assembly that asks this type for its class
        /// handle gets the decoder class and not the parent's.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Gives the binding runtime this binding's Java class handle, read from the same _members
        /// cache as JniPeerMembers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type the runtime pairs with ThresholdClass; here it is VectorDecoder itself,
        /// from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer tells whether this wrapper takes over
        /// the JNI reference, and no Java constructor runs.
        /// </summary>
        protected VectorDecoder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Callback delegates, null until their Get...Handler method first runs, then reused so
        /// each callback is wrapped only once.
        /// </summary>
        static Delegate cb_isVector;

        static Delegate cb_decodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_;

        static Delegate cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;

        static Delegate cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;

        /// <summary>
        /// Subclasses must implement this; the attribute lets Java calls to decodeAsBitmap reach
        /// the managed override through the handler named in it.
        /// </summary>
        [global::Android.Runtime.Register("decodeAsBitmap", "(IILandroid/graphics/RectF;Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetDecodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
        protected abstract global::Android.Graphics.Bitmap DecodeAsBitmap(int p0, int p1, global::Android.Graphics.RectF p2, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState p3);

        [global::Android.Runtime.Register(".ctor", "(Landroid/content/res/Resources;Landroid/net/Uri;)V", "")]
        public unsafe VectorDecoder(global::Android.Content.Res.Resources resources, global::Android.Net.Uri uri) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when the Java side created this object first and the runtime
            // is building its managed peer; then no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Two-slot argument array on the stack, in the order of the JNI constructor
                // signature; a null resources or uri is passed as a null JNI reference.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object)resources).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object)uri).Handle);
                // Creation runs in two steps around SetHandle: StartCreateInstance makes the Java
                // object for the runtime type from GetType(), SetHandle takes over its local
                // reference, and FinishCreateInstance runs the constructor with the same
                // arguments.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/res/Resources;Landroid/net/Uri;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/res/Resources;Landroid/net/Uri;)V", this, __args);
            }
            finally
            {
                // Only raw handles went into the argument array, so these keep the managed
                // wrappers from being collected before the JNI call returns.
                global::System.GC.KeepAlive(resources);
                global::System.GC.KeepAlive(uri);
            }
        }


        [global::Android.Runtime.Register(".ctor", "(Landroid/content/res/Resources;I)V", "")]
        public unsafe VectorDecoder(global::Android.Content.Res.Resources resources, int resourceId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the Uri constructor: an object already created from Java keeps its
            // handle.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object)resources).Handle);
                // The resource id is a plain JNI int, so only resources needs the KeepAlive below.
                __args[1] = new global::Java.Interop.JniArgumentValue(resourceId);
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/res/Resources;I)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/res/Resources;I)V", this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(resources);
            }
        }

        /// <summary>
        /// Called by the runtime when it registers isVector; builds the callback delegate on the
        /// first call and returns the cached one afterwards.
        /// </summary>
        static Delegate GetIsVectorHandler()
        {
            if (cb_isVector == null)
                cb_isVector = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsVector);
            return cb_isVector;
        }

        /// <summary>
        /// Java entry point: finds the managed wrapper for the Java object without taking over its
        /// reference, then reads IsVector, so a managed override's value goes back to Java.
        /// </summary>
        static bool n_IsVector(IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.VectorDecoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VectorDecoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsVector;
        }

        public override unsafe bool IsVector
        {
            [global::Android.Runtime.Register("isVector", "()Z", "GetIsVectorHandler")]
            get
            {
                const string __id = "isVector.()Z";
                try
                {
                    // Calls isVector virtually on the Java object, so a Java subclass's version
                    // runs; no arguments are passed, so the finally has nothing to keep alive.
                    bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Lazily wraps the decodeAsBitmap callback for registration, like the other handler
        /// methods.
        /// </summary>
        static Delegate GetDecodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler()
        {
            if (cb_decodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ == null)
                cb_decodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIILL_L)n_DecodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_);
            return cb_decodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_;
        }

        /// <summary>
        /// Converts the handles to managed wrappers without taking ownership, calls the abstract
        /// DecodeAsBitmap, and returns the bitmap as a new local JNI reference; a null bitmap
        /// becomes a null handle.
        /// </summary>
        static IntPtr n_DecodeAsBitmap_IILandroid_graphics_RectF_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_(IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.VectorDecoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VectorDecoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.RectF p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF>(native_p2, JniHandleOwnership.DoNotTransfer);
            global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState p3 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState>(native_p3, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.DecodeAsBitmap(p0, p1, p2, p3));
            return __ret;
        }

        static Delegate GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler()
        {
            if (cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ == null)
                cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_);
            return cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;
        }

        /// <summary>
        /// Java entry point for getBitmap with two rectangles; both are wrapped without taking
        /// ownership before the managed GetBitmap runs.
        /// </summary>
        static IntPtr n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_(IntPtr jnienv, IntPtr native__this, IntPtr native_bounds, IntPtr native_region)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.VectorDecoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VectorDecoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.RectF bounds = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF>(native_bounds, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.RectF region = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF>(native_region, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetBitmap(bounds, region));
            return __ret;
        }

        [global::Android.Runtime.Register("getBitmap", "(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler")]
        public override unsafe global::Android.Graphics.Bitmap GetBitmap(global::Android.Graphics.RectF bounds, global::Android.Graphics.RectF region)
        {
            // The id joins the Java method name with its signature; _members uses it to look up
            // and cache the method ID.
            const string __id = "getBitmap.(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((bounds == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bounds).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue((region == null) ? IntPtr.Zero : ((global::Java.Lang.Object)region).Handle);
                // Virtual dispatch, so an override in a Java subclass runs instead of the
                // decoder's own getBitmap.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands the returned local reference to the new wrapper; a null
                // result from Java comes back as null.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps bounds and region alive until Java has finished with their handles.
                global::System.GC.KeepAlive(bounds);
                global::System.GC.KeepAlive(region);
            }
        }

        static Delegate GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler()
        {
            if (cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ == null)
                cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIIZL_L)n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_);
            return cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;
        }

        /// <summary>
        /// Java entry point for the size-based getBitmap; width, height and the flag arrive as
        /// plain values and only state needs wrapping.
        /// </summary>
        static IntPtr n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_(IntPtr jnienv, IntPtr native__this, int boundsWidth, int boundsHeight, bool fitIntoBounds, IntPtr native_state)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.VectorDecoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.VectorDecoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState>(native_state, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.GetBitmap(boundsWidth, boundsHeight, fitIntoBounds, state));
            return __ret;
        }

        [global::Android.Runtime.Register("getBitmap", "(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
        public override unsafe global::Android.Graphics.Bitmap GetBitmap(int boundsWidth, int boundsHeight, bool fitIntoBounds, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state)
        {
            const string __id = "getBitmap.(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(boundsWidth);
                __args[1] = new global::Java.Interop.JniArgumentValue(boundsHeight);
                // Sent as a JNI boolean, matching the Z in the signature.
                __args[2] = new global::Java.Interop.JniArgumentValue(fitIntoBounds);
                __args[3] = new global::Java.Interop.JniArgumentValue((state == null) ? IntPtr.Zero : ((global::Java.Lang.Object)state).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only state is a Java object; the ints and bool were copied into the array by
                // value and need no KeepAlive.
                global::System.GC.KeepAlive(state);
            }
        }

    }
}
