/*
 * Exposes a Java abstract image-decoder class to managed code and lets managed subclasses stand in
 * for it on the Java side. Calls from C# go out through the shared _members table, which resolves
 * Java methods and fields by "name.signature" strings. Calls from Java go through the Register
 * connector names to the static Get…Handler methods; each builds a delegate once, caches it in a
 * cb_ field, and routes it to an n_ method that finds the managed object and calls its member. The
 * abstract members have no Java-side call, so a subclass must supply them. The constructors create
 * and bind the Java object before it is used.
 */
using System;
using System.ComponentModel;
using System.IO;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using CyraVik.Android.Pesdk.Backend.Model;
using CyraVik.Android.Pesdk.Backend.Model.Constant;
using Math = System.Math;
using String = System.String;

namespace CyraVik.Android.Pesdk.Backend.Decoder 
{
    /// <summary>
    /// Binds this abstract wrapper to its Java class; DoNotGenerateAcw means no extra Java type is
    /// emitted for it here, so Java sees the existing class and managed subclasses derive from it.
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/decoder/Decoder", DoNotGenerateAcw=true)]
    public abstract class Decoder : global::Java.Lang.Object {
        /// <summary>
        /// Raw handle of the Java class reference that _members holds; it is read from the shared
        /// table, not looked up again on each call.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this type's method and field table, so the inherited Java.Lang.Object
        /// machinery uses the same cached IDs as the members below.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class that this wrapper layer stands for, taken from _members; it is the same
        /// handle that class_ref returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type registered with _members for this wrapper; the runtime compares an
        /// instance's real type against it to tell this class from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
        
        /// <java-name>drawable</java-name>
        public abstract global::Android.Graphics.Drawables.Drawable Drawable {
            // Abstract with a registered handler: Java calls to getDrawable on a managed subclass
            // reach the override through GetGetDrawableHandler and n_GetDrawable.
            [global::Android.Runtime.Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
            get;
        }
        
        /// <java-name>bitmap</java-name>
        [global::Android.Runtime.Register ("getBitmap", "(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler")]
        public abstract global::Android.Graphics.Bitmap GetBitmap (global::Android.Graphics.RectF p0, global::Android.Graphics.RectF p1);

        /// <summary>
        /// Both GetBitmap overloads are abstract, so a managed subclass must implement them; the
        /// JNI signature here is two ints, a boolean and a DrawableState in, and a Bitmap out.
        /// </summary>
        [global::Android.Runtime.Register ("getBitmap", "(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
        public abstract global::Android.Graphics.Bitmap GetBitmap (int p0, int p1, bool p2, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState p3);

        /// <summary>
        /// Abstract like Drawable; Java reaches the managed override through GetIsVectorHandler and
        /// n_IsVector, which returns it as a JNI boolean.
        /// </summary>
        public abstract bool IsVector {
            [global::Android.Runtime.Register ("isVector", "()Z", "GetIsVectorHandler")]
            get;
        }
        
        /// <summary>
        /// Holds the delegate built on first demand so later lookups of the same handler reuse one
        /// instance and the delegate stays reachable while native code holds it.
        /// </summary>
        static Delegate cb_getDrawable;
#pragma warning disable 0169
        /// <summary>
        /// Resolved by name from the "GetGetDrawableHandler" connector in the Register attribute,
        /// so renaming this method breaks the Java-to-managed route; it builds the delegate lazily
        /// through JNINativeWrapper.
        /// </summary>
        static Delegate GetGetDrawableHandler ()
        {
            if (cb_getDrawable == null)
                cb_getDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrawable);
            return cb_getDrawable;
        }
        
        /// <summary>
        /// Java-to-managed entry: jnienv and native__this come from the JNI caller, so the handle
        /// is looked up with DoNotTransfer and stays owned by that call frame.
        /// </summary>
        static IntPtr n_GetDrawable (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Drawable is handed back to Java as a new local reference, which the JVM releases
            // when the native call returns.
            return JNIEnv.ToLocalJniHandle ( __this.Drawable);
        }
#pragma warning restore 0169
        /// <summary>
        /// Wraps a static boolean field of the Java class, so reads and writes are shared by every
        /// Decoder in the process rather than per instance.
        /// </summary>
        [global::Android.Runtime.Register ("ENABLE_HARD_CACHE")]
        public static bool EnableHardCache {
            get {
                // The field ID string is "name.type"; "Z" is the JNI code for boolean, so this
                // reads ENABLE_HARD_CACHE as a Java boolean.
                return _members.StaticFields.GetBooleanValue ("ENABLE_HARD_CACHE.Z");
            }
            set {
                try {
                    // Writes straight into the Java static field; the change applies to any later
                    // Java code that reads it.
                    _members.StaticFields.SetValue ("ENABLE_HARD_CACHE.Z", value);
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Cached delegate for the getInputStream callback, created once by
        /// GetGetInputStreamHandler.
        /// </summary>
        static Delegate cb_getInputStream;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getInputStream; it makes Java calls on a managed subclass run the
        /// overridden InputStream getter.
        /// </summary>
        static Delegate GetGetInputStreamHandler ()
        {
            if (cb_getInputStream == null)
                cb_getInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputStream);
            return cb_getInputStream;
        }
        
        /// <summary>
        /// Turns the managed Stream returned by InputStream back into something Java can read.
        /// </summary>
        static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // InputStreamAdapter wraps the managed Stream as a java.io.InputStream and returns a
            // local handle to it, the reverse of what the getter below does.
            return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Virtual so a managed subclass can supply its own stream; without an override the getter
        /// runs the Java implementation.
        /// </summary>
        public virtual unsafe global::System.IO.Stream InputStream {
            [global::Android.Runtime.Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
            get {
                const string __id = "getInputStream.()Ljava/io/InputStream;";
                try {
                    // For a managed subclass, InvokeVirtualObjectMethod calls the Java method
                    // non-virtually, so a base call from an override does not loop back into the
                    // override through Java dispatch.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // InputStreamInvoker wraps the returned Java InputStream as a System.IO.Stream
                    // and takes over the local reference through TransferLocalRef.
                    return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Cached delegate for the isStateful callback, built on the first request from Java.
        /// </summary>
        static Delegate cb_isStateful;
#pragma warning disable 0169
        static Delegate GetIsStatefulHandler ()
        {
            if (cb_isStateful == null)
                cb_isStateful = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStateful);
            return cb_isStateful;
        }
        
        /// <summary>
        /// Returns the managed IsStateful value to Java; an override in a subclass is what Java
        /// then sees.
        /// </summary>
        static bool n_IsStateful (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStateful;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Virtual, with the same dispatch as InputStream: an override replaces the Java answer,
        /// and the base call reaches the Java method.
        /// </summary>
        public virtual unsafe bool IsStateful {
            [global::Android.Runtime.Register ("isStateful", "()Z", "GetIsStatefulHandler")]
            get {
                const string __id = "isStateful.()Z";
                try {
                    // "()Z" means no arguments and a boolean result, so the value comes back
                    // directly with no handle to release.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Cached delegate behind GetIsVectorHandler, used only because IsVector is abstract and
        /// must be answerable from Java.
        /// </summary>
        static Delegate cb_isVector;
#pragma warning disable 0169
        static Delegate GetIsVectorHandler ()
        {
            if (cb_isVector == null)
                cb_isVector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVector);
            return cb_isVector;
        }
        
        /// <summary>
        /// Java calls to isVector land here and are forwarded to the managed abstract property.
        /// </summary>
        static bool n_IsVector (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsVector;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached delegate for the getResources callback.
        /// </summary>
        static Delegate cb_getResources;
#pragma warning disable 0169
        static Delegate GetGetResourcesHandler ()
        {
            if (cb_getResources == null)
                cb_getResources = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResources);
            return cb_getResources;
        }
        
        /// <summary>
        /// Hands the Resources from the managed getter back to Java as a local reference.
        /// </summary>
        static IntPtr n_GetResources (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.Resources);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Protected, so only this class and its subclasses read it; a subclass can override which
        /// Resources object Java receives.
        /// </summary>
        protected virtual unsafe global::Android.Content.Res.Resources Resources {
            [global::Android.Runtime.Register ("getResources", "()Landroid/content/res/Resources;", "GetGetResourcesHandler")]
            get {
                const string __id = "getResources.()Landroid/content/res/Resources;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject reuses or creates a managed Resources wrapper for the returned
                    // handle and takes ownership of the local reference.
                    return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Cached delegate for the getRotation callback.
        /// </summary>
        static Delegate cb_getRotation;
#pragma warning disable 0169
        static Delegate GetGetRotationHandler ()
        {
            if (cb_getRotation == null)
                cb_getRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotation);
            return cb_getRotation;
        }
        
        /// <summary>
        /// Passes the managed Rotation value to Java; an int needs no handle conversion.
        /// </summary>
        static int n_GetRotation (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Rotation;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Virtual int from Java getRotation; the signature "()I" means no arguments and an int
        /// result.
        /// </summary>
        public virtual unsafe int Rotation {
            [global::Android.Runtime.Register ("getRotation", "()I", "GetGetRotationHandler")]
            get {
                const string __id = "getRotation.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Has an empty connector and no handler, so Java calls to getSize never reach managed code
        /// and this getter cannot be overridden from C#.
        /// </summary>
        public unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize Size { 
            [global::Android.Runtime.Register ("getSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "")]
            get {
                const string __id = "getSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;";
                try {
                    // InvokeNonvirtualObjectMethod always runs this class's Java getSize, whatever
                    // the runtime type of the instance.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Cached delegate for the getUri callback.
        /// </summary>
        static Delegate cb_getUri;
#pragma warning disable 0169
        static Delegate GetGetUriHandler ()
        {
            if (cb_getUri == null)
                cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
            return cb_getUri;
        }
        
        /// <summary>
        /// Gives Java the managed Uri as a new local reference.
        /// </summary>
        static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.Uri);
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Virtual Uri read from Java getUri; the returned local reference is owned and released by
        /// the GetObject wrapping.
        /// </summary>
        public virtual unsafe global::Android.Net.Uri Uri {
            [global::Android.Runtime.Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
            get {
                const string __id = "getUri.()Landroid/net/Uri;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached delegate for the calculateExactSample callback; the FFZ suffix is its JNI
        /// argument list of two floats and a boolean.
        /// </summary>
        static Delegate cb_calculateExactSample_FFZ;
#pragma warning disable 0169
        static Delegate GetCalculateExactSample_FFZHandler ()
        {
            if (cb_calculateExactSample_FFZ == null)
                cb_calculateExactSample_FFZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, bool, float>) n_CalculateExactSample_FFZ);
            return cb_calculateExactSample_FFZ;
        }

        /// <summary>
        /// Java passes the three primitives straight through, so no argument needs handle lookup
        /// before the managed method runs.
        /// </summary>
        static float n_CalculateExactSample_FFZ (IntPtr jnienv, IntPtr native__this, float boundsWidth, float boundsHeight, bool fitIntoBounds)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CalculateExactSample (boundsWidth, boundsHeight, fitIntoBounds);
        }
#pragma warning restore 0169

        /// <summary>
        /// "(FFZ)F" reads as float, float, boolean in and float out, matching the three parameters
        /// and the return type.
        /// </summary>
        [global::Android.Runtime.Register ("calculateExactSample", "(FFZ)F", "GetCalculateExactSample_FFZHandler")]
        protected virtual unsafe float CalculateExactSample (float boundsWidth, float boundsHeight, bool fitIntoBounds)
        {
            const string __id = "calculateExactSample.(FFZ)F";
            try {
                // A three-slot stack buffer holds the JNI arguments for this one call, which is
                // why the method is unsafe.
                var __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (boundsWidth);
                __args [1] = new JniArgumentValue (boundsHeight);
                __args [2] = new JniArgumentValue (fitIntoBounds);
                // A managed override runs in place of this when one exists; otherwise the Java
                // calculation produces the float.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
                return __rm;
            } finally {
            }
        }
        
        /// <summary>
        /// Static with an empty connector: it only calls out to Java and cannot be overridden.
        /// </summary>
        [global::Android.Runtime.Register ("createCache", "(Landroid/net/Uri;)V", "")]
        public static unsafe void CreateCache (global::Android.Net.Uri uri)
        {
            const string __id = "createCache.(Landroid/net/Uri;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null uri is passed as IntPtr.Zero, which Java receives as null; how Java
                // treats null is up to the Java method.
                __args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps the uri wrapper alive until the call has finished, because only its raw
                // handle was put in the argument buffer.
                global::System.GC.KeepAlive (uri);
            }
        }
        
        /// <summary>
        /// Cached delegate for the decodeSize callback.
        /// </summary>
        static Delegate cb_decodeSize;
#pragma warning disable 0169
        static Delegate GetDecodeSizeHandler ()
        {
            if (cb_decodeSize == null)
                cb_decodeSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DecodeSize);
            return cb_decodeSize;
        }
        
        /// <summary>
        /// Java calls to decodeSize run the subclass's DecodeSize and receive its ImageSize as a
        /// local reference.
        /// </summary>
        static IntPtr n_DecodeSize (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle ( __this.DecodeSize ());
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract and protected: each concrete decoder must say how to find the image size, and
        /// Java reaches that code through GetDecodeSizeHandler.
        /// </summary>
        [global::Android.Runtime.Register ("decodeSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "GetDecodeSizeHandler")]
        protected abstract global::CyraVik.Android.Pesdk.Backend.Model.ImageSize DecodeSize ();
        /// <summary>
        /// Static helper on the Java side, called with a bitmap, a RectF and an int sample size; it
        /// returns a new wrapper for whatever Bitmap Java hands back.
        /// </summary>
        [global::Android.Runtime.Register ("fallbackCrop", "(Landroid/graphics/Bitmap;Landroid/graphics/RectF;I)Landroid/graphics/Bitmap;", "")]
        protected static unsafe global::Android.Graphics.Bitmap FallbackCrop (global::Android.Graphics.Bitmap bitmap, global::Android.Graphics.RectF slice, int sampleSize)
        {
            const string __id = "fallbackCrop.(Landroid/graphics/Bitmap;Landroid/graphics/RectF;I)Landroid/graphics/Bitmap;";
            try {
                var __args = stackalloc JniArgumentValue [3];
                // Null bitmap or slice arguments become IntPtr.Zero, so Java sees null for them.
                __args [0] = new JniArgumentValue ((bitmap == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
                __args [1] = new JniArgumentValue ((slice == null) ? IntPtr.Zero : ((global::Java.Lang.Object) slice).Handle);
                __args [2] = new JniArgumentValue (sampleSize);
                // InvokeObjectMethod on StaticMethods needs no instance; the class comes from
                // _members.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both reference arguments are kept alive through the call so their handles stay
                // valid while Java uses them.
                global::System.GC.KeepAlive (bitmap);
                global::System.GC.KeepAlive (slice);
            }
        }
        
        /// <summary>
        /// Cached delegate for the fixExifRotation callback.
        /// </summary>
        static Delegate cb_fixExifRotation;
#pragma warning disable 0169
        static Delegate GetFixExifRotationHandler ()
        {
            if (cb_fixExifRotation == null)
                cb_fixExifRotation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FixExifRotation);
            return cb_fixExifRotation;
        }
        
        /// <summary>
        /// Void callback: Java runs the managed FixExifRotation and nothing is returned.
        /// </summary>
        static void n_FixExifRotation (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.FixExifRotation ();
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Virtual with no arguments or result, so any effect lies in state held by the Java object
        /// or by an override.
        /// </summary>
        [global::Android.Runtime.Register ("fixExifRotation", "()V", "GetFixExifRotationHandler")]
        public virtual unsafe void FixExifRotation ()
        {
            const string __id = "fixExifRotation.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
        
        /// <summary>
        /// Cached delegate for the GetBitmap overload that takes two RectF values.
        /// </summary>
        static Delegate cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;
#pragma warning disable 0169
        static Delegate GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler ()
        {
            if (cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ == null)
                cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_);
            return cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;
        }
        
        /// <summary>
        /// Both RectF handles belong to the Java caller, so they are wrapped with DoNotTransfer
        /// before the abstract GetBitmap is called.
        /// </summary>
        static IntPtr n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetObject may reuse an existing wrapper for the same Java object rather than make a
            // new one.
            global::Android.Graphics.RectF p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Graphics.RectF p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The Bitmap from the managed override is returned to Java as a fresh local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBitmap (p0, p1));
            return __ret;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Cached delegate for the GetBitmap overload that takes two ints, a boolean and a
        /// DrawableState.
        /// </summary>
        static Delegate cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;
#pragma warning disable 0169
        static Delegate GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler ()
        {
            if (cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ == null)
                cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, IntPtr, IntPtr>) n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_);
            return cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;
        }

        /// <summary>
        /// The three primitive arguments arrive as values; only the DrawableState handle needs
        /// wrapping.
        /// </summary>
        static IntPtr n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2, IntPtr native_p3)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The DrawableState stays owned by the Java caller, hence DoNotTransfer.
            global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState p3 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_p3, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBitmap (p0, p1, p2, p3));
            return __ret;
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Static overload of getInputStream that takes a Uri; unlike the InputStream property it
        /// needs no Decoder instance.
        /// </summary>
        [global::Android.Runtime.Register ("getInputStream", "(Landroid/net/Uri;)Ljava/io/InputStream;", "")]
        public static unsafe global::System.IO.Stream GetInputStream (global::Android.Net.Uri uri)
        {
            const string __id = "getInputStream.(Landroid/net/Uri;)Ljava/io/InputStream;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The Java stream is wrapped as a System.IO.Stream, and the caller then owns that
                // Stream.
                return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (uri);
            }
        }
        
        /// <summary>
        /// Cached delegate for the getStateList callback.
        /// </summary>
        static Delegate cb_getStateList;
#pragma warning disable 0169
        static Delegate GetGetStateListHandler ()
        {
            if (cb_getStateList == null)
                cb_getStateList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStateList);
            return cb_getStateList;
        }
        
        /// <summary>
        /// Routes Java getStateList to the managed override and returns the array it builds.
        /// </summary>
        static IntPtr n_GetStateList (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.NewArray copies the managed DrawableState[] into a new Java array, since Java
            // cannot use the managed array directly.
            return JNIEnv.NewArray ( __this.GetStateList ());
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Virtual, so a subclass can report its own states; the base call reads them from Java.
        /// </summary>
        [global::Android.Runtime.Register ("getStateList", "()[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", "GetGetStateListHandler")]
        public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState[] GetStateList ()
        {
            const string __id = "getStateList.()[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;";
            try {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetArray copies the Java array into a new managed DrawableState[] and releases
                // the local reference it received.
                return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState));
            } finally {
            }
        }
        
        /// <summary>
        /// Static like GetInputStream and with the same Uri-to-Stream conversion, but it calls
        /// getUncachedInputStream; what "uncached" means lies in the Java method.
        /// </summary>
        [global::Android.Runtime.Register ("getUncachedInputStream", "(Landroid/net/Uri;)Ljava/io/InputStream;", "")]
        public static unsafe global::System.IO.Stream GetUncachedInputStream (global::Android.Net.Uri uri)
        {
            const string __id = "getUncachedInputStream.(Landroid/net/Uri;)Ljava/io/InputStream;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (uri);
            }
        }
        
        /// <summary>
        /// Non-virtual with an empty connector: it always runs the Java invalidateSize and cannot
        /// be overridden from C#.
        /// </summary>
        [global::Android.Runtime.Register ("invalidateSize", "()V", "")]
        public unsafe void InvalidateSize ()
        {
            const string __id = "invalidateSize.()V";
            try {
                // InvokeNonvirtualVoidMethod skips Java virtual dispatch, so a Java subclass
                // override of invalidateSize is not called here either.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
        
        /// <summary>
        /// Cached delegate for the recycle callback.
        /// </summary>
        static Delegate cb_recycle;
#pragma warning disable 0169
        static Delegate GetRecycleHandler ()
        {
            if (cb_recycle == null)
                cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recycle);
            return cb_recycle;
        }
        
        /// <summary>
        /// Java calls to recycle run the managed Recycle, so an override must call the base to keep
        /// the Java behaviour.
        /// </summary>
        static void n_Recycle (IntPtr jnienv, IntPtr native__this)
        {
            global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Recycle ();
        }
#pragma warning restore 0169
        
        /// <summary>
        /// Virtual void call into Java recycle; a subclass may override it to add its own release
        /// work.
        /// </summary>
        [global::Android.Runtime.Register ("recycle", "()V", "GetRecycleHandler")]
        public virtual unsafe void Recycle ()
        {
            const string __id = "recycle.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }
        
        /// <summary>
        /// Static factory for a Uri from a Resources object and an int resource ID, built by the
        /// Java method.
        /// </summary>
        [global::Android.Runtime.Register ("resourceToUri", "(Landroid/content/res/Resources;I)Landroid/net/Uri;", "")]
        public static unsafe global::Android.Net.Uri ResourceToUri (global::Android.Content.Res.Resources resources, int resID)
        {
            const string __id = "resourceToUri.(Landroid/content/res/Resources;I)Landroid/net/Uri;";
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null Resources is sent as IntPtr.Zero; resID passes as a plain int.
                __args [0] = new JniArgumentValue ((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
                __args [1] = new JniArgumentValue (resID);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only resources holds a handle here, so it is the only argument that needs
                // KeepAlive.
                global::System.GC.KeepAlive (resources);
            }
        }
        /// <summary>
        /// Shared by every member above; it holds the Java class reference and caches method and
        /// field IDs by their "name.signature" strings after the first lookup.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/Decoder", typeof (Decoder));
        
        /// <summary>
        /// Managed view of the Java nested enum SOURCE; Decoder reads and writes it through the
        /// SourceType field.
        /// </summary>
        [Register ("ly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE", DoNotGenerateAcw=true)]
        internal protected sealed class SOURCE : global::Java.Lang.Enum {
            /// <summary>
            /// Class handle for SOURCE, taken from this nested type's own _members, not from the
            /// outer Decoder table.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

			/// <summary>
			/// Each constant getter reads the Java static field on every access and wraps the
			/// returned handle; GetObject may reuse an existing wrapper for the same constant.
			/// </summary>
			[global::Android.Runtime.Register ("GENERATIVE")]
			public static global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE Generative {
				get {
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE> (_members.StaticFields.GetObjectValue ("GENERATIVE.Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("NONE")]
			public static global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE None {
				get {
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE> (_members.StaticFields.GetObjectValue ("NONE.Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("RESOURCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE Resource {
				get {
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE> (_members.StaticFields.GetObjectValue ("RESOURCE.Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("URI")]
			public static global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE Uri {
				get {
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE> (_members.StaticFields.GetObjectValue ("URI.Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns Java.Lang.Enum, not SOURCE, so callers must cast; an unknown name is handled
			/// by Java valueOf.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;";
				// The managed string is copied into a new Java string, whose local reference must
				// be freed by hand.
				var jname = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (jname);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the Java string local reference even if the call throws, so repeated
					// lookups do not fill the local reference table.
					JNIEnv.DeleteLocalRef (jname);
				}
			}


			/// <summary>
			/// Each call fetches a fresh Java array of all constants and copies it into a new
			/// managed SOURCE[].
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE[] Values ()
			{
				const string __id = "values.()[Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray takes over the local reference to the Java array and wraps each
					// element as a SOURCE.
					return (global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE));
				} finally {
				}
			}

			/// <summary>
			/// Separate member table for SOURCE so its static field and method lookups resolve
			/// against the nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE", typeof (SOURCE));

			/// <summary>
			/// Used by the runtime when it wraps an existing Java SOURCE handle; transfer says
			/// whether the wrapper takes over that reference.
			/// </summary>
			internal SOURCE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Gives the runtime SOURCE's own member table, keeping its lookups apart from
			/// Decoder's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			/// <summary>
			/// Java class of SOURCE, read from its member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type registered for SOURCE in its member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

		}
		
		/// <summary>
		/// Wraps a Java Decoder that already exists, such as one returned from a Java call; no Java
		/// constructor runs here.
		/// </summary>
		protected Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps the Java int instance field resourceId; each get or set goes through JNI to the
		/// Java object, so nothing is stored in the managed wrapper.
		/// </summary>
		[global::Android.Runtime.Register ("resourceId")]
		protected int ResourceId {
			get {
				return _members.InstanceFields.GetInt32Value ("resourceId.I", this);
			}
			set {
				try {
					_members.InstanceFields.SetValue ("resourceId.I", this, value);
				} finally {
				}
			}
		}
		
		/// <summary>
		/// Maps the Java instance field sourceType of enum type SOURCE; reads wrap the stored
		/// constant on each access.
		/// </summary>
		[global::Android.Runtime.Register ("sourceType")]
		protected global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE SourceType {
			get {
				// The field value comes back as a local reference, which GetObject takes over.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder.SOURCE> (_members.InstanceFields.GetObjectValue ("sourceType.Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A local reference to value is made for the write and deleted in finally; the
				// Java field keeps its own reference, so deleting the local one does not clear it.
				var __id = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value); try { _members.InstanceFields.SetValue ("sourceType.Lly/elbero/android/pesdk/backend/decoder/Decoder$SOURCE;", this, new JniObjectReference (__id)); } finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (__id); }			}
		}

		/// <summary>
		/// No-argument constructor that creates a new Java Decoder for this wrapper.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Decoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the object is being created from the Java side and bound
			// to an existing Java object, so no second one is made.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// Uses GetType(), so a managed subclass gets a Java object of its own Java type
				// rather than the abstract Decoder.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds this wrapper to the new Java object before the Java constructor finishes,
				// so callbacks made during construction can find it.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the no-argument "()V" constructor for the object set
				// up above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		
		
		/// <summary>
		/// Creates the Java object from Resources and a Uri; either argument may be null, in which
		/// case Java receives null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/res/Resources;Landroid/net/Uri;)V", "")]
		public unsafe Decoder (global::Android.Content.Res.Resources resources, global::Android.Net.Uri uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Both references go in as raw handles, which is why KeepAlive runs for each in
				// finally.
				__args [0] = new JniArgumentValue ((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/Resources;Landroid/net/Uri;)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/res/Resources;Landroid/net/Uri;)V", this, __args);
			} finally {
				// Keeps resources and uri reachable until the Java constructor has returned.
				global::System.GC.KeepAlive (resources);
				global::System.GC.KeepAlive (uri);
			}
		}
		
		
		/// <summary>
		/// Creates the Java object from Resources and an int resource ID; whether Java stores the
		/// ID in the resourceId field is up to its constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/res/Resources;I)V", "")]
		public unsafe Decoder (global::Android.Content.Res.Resources resources, int resourceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				// The int passes by value, so only resources needs handle conversion and
				// KeepAlive.
				__args [1] = new JniArgumentValue (resourceId);
				var __id = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/res/Resources;I)V", GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/res/Resources;I)V", this, __args);
			} finally {
				// Only resources is a managed wrapper whose handle is in the argument buffer, so
				// it alone must stay alive through construction.
				global::System.GC.KeepAlive (resources);
			}
		}
	}
}
