/*
 * Exposes a Java shape class to C#: each member forwards to the matching Java field, constructor
 * or method through _members, passing arguments as JNI values. Float arrays cross as temporary
 * Java copies. After each call that takes an array, the Java contents are copied back into the
 * managed array and the local reference is deleted, so in-place changes made on the Java side
 * reach the caller. In the other direction, Java can call Attach, Disable, Enable, OnRelease and
 * both UpdateVerticesData overloads through the n_ callbacks, which find the managed peer and run
 * its virtual method, so C# subclasses can override them. The nested Companion wraps a separate
 * Java class that offers the same normalize helpers as instance methods.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace CyraVik.Android.Opengl.Canvas;

[global::Android.Runtime.Register("ly/elbero/android/opengl/canvas/GlShape", DoNotGenerateAcw = true)]
public class GlShape : global::CyraVik.Android.Opengl.Canvas.GlObject
{
    /// <summary>
    /// Each of the seven array properties reads a Java static float-array field on every get; the
    /// "[F" suffix in the lookup string is the JNI type code for a float array. Nothing is cached,
    /// so each access builds a new wrapper over whatever array the field holds at that moment.
    /// </summary>
    [global::Android.Runtime.Register("FILL_STAGE_VERTICES_CORDS")]
    public static global::System.Collections.Generic.IList<float> FillStageVerticesCords
    {
        get
        {
            // TransferLocalRef hands the local reference returned by the field read to the new
            // wrapper, which then owns and releases it.
            return global::Android.Runtime.JavaArray<float>.FromJniHandle(_members.StaticFields.GetObjectValue("FILL_STAGE_VERTICES_CORDS.[F").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    [global::Android.Runtime.Register("FILL_VIEWPORT_VERTICES_DATA")]
    public static global::System.Collections.Generic.IList<float> FillViewportVerticesData
    {
        get
        {
            return global::Android.Runtime.JavaArray<float>.FromJniHandle(_members.StaticFields.GetObjectValue("FILL_VIEWPORT_VERTICES_DATA.[F").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// The 180, 270 and 90 degree variants and the vertically flipped one are separate Java fields,
    /// read the same way as the plain viewport data rather than derived from it here.
    /// </summary>
    [global::Android.Runtime.Register("FILL_VIEWPORT_VERTICES_DATA_180_DEG_CORRECTION")]
    public static global::System.Collections.Generic.IList<float> FillViewportVerticesData180DegCorrection
    {
        get
        {
            return global::Android.Runtime.JavaArray<float>.FromJniHandle(_members.StaticFields.GetObjectValue("FILL_VIEWPORT_VERTICES_DATA_180_DEG_CORRECTION.[F").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    [global::Android.Runtime.Register("FILL_VIEWPORT_VERTICES_DATA_270_DEG_CORRECTION")]
    public static global::System.Collections.Generic.IList<float> FillViewportVerticesData270DegCorrection
    {
        get
        {
            return global::Android.Runtime.JavaArray<float>.FromJniHandle(_members.StaticFields.GetObjectValue("FILL_VIEWPORT_VERTICES_DATA_270_DEG_CORRECTION.[F").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    [global::Android.Runtime.Register("FILL_VIEWPORT_VERTICES_DATA_90_DEG_CORRECTION")]
    public static global::System.Collections.Generic.IList<float> FillViewportVerticesData90DegCorrection
    {
        get
        {
            return global::Android.Runtime.JavaArray<float>.FromJniHandle(_members.StaticFields.GetObjectValue("FILL_VIEWPORT_VERTICES_DATA_90_DEG_CORRECTION.[F").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    [global::Android.Runtime.Register("FILL_VIEWPORT_VERTICES_DATA_VERTICAL_FLIPPED")]
    public static global::System.Collections.Generic.IList<float> FillViewportVerticesDataVerticalFlipped
    {
        get
        {
            return global::Android.Runtime.JavaArray<float>.FromJniHandle(_members.StaticFields.GetObjectValue("FILL_VIEWPORT_VERTICES_DATA_VERTICAL_FLIPPED.[F").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Same read pattern as the vertex fields, this time for the texture coordinate array.
    /// </summary>
    [global::Android.Runtime.Register("GL_ORDER_TEXTURE_CORDS")]
    public static global::System.Collections.Generic.IList<float> GlOrderTextureCords
    {
        get
        {
            return global::Android.Runtime.JavaArray<float>.FromJniHandle(_members.StaticFields.GetObjectValue("GL_ORDER_TEXTURE_CORDS.[F").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }

    /// <summary>
    /// Handle of the Java class itself, taken from _members; new hides the base class's class_ref
    /// so lookups use this type's class.
    /// </summary>
    internal static new nint class_ref
    {
        get
        {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    /// <summary>
    /// The base class resolves field and method lookups through this member table, so overriding it
    /// ties calls on this type to the right Java class.
    /// </summary>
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
    /// ThresholdClass and ThresholdType tell the base class which Java class and managed type this
    /// wrapper stands for when it dispatches calls.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override nint ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java object; transfer says whether this wrapper takes ownership of the
    /// passed reference. The runtime uses it when a Java object reaches C# without a managed peer.
    /// </summary>
    protected GlShape(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Every public constructor passes a zero handle to the base, so no Java object exists yet, and
    /// then builds one itself.
    /// </summary>
    [global::Android.Runtime.Register(".ctor", "()V", "")]
    public unsafe GlShape() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A nonzero handle here means the Java side is constructing this object and has already
        // attached it. The constructor returns at once rather than creating a second Java
        // instance.
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        try {
            // StartCreateInstance receives the runtime type, so for a C# subclass the matching
            // Java class is created rather than plain GlShape; "()V" is the JNI descriptor of a
            // no-argument constructor.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // The new local reference is handed to this object, which becomes its owner;
            // FinishCreateInstance then runs the Java constructor on it.
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        } finally {
        }
    }

    /// <summary>
    /// hasStaticData is passed as a JNI boolean; the descriptor (Z)V means one boolean argument and
    /// a void return.
    /// </summary>
    [global::Android.Runtime.Register(".ctor", "(Z)V", "")]
    public unsafe GlShape(bool hasStaticData) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        try {
            // The argument block lives on the stack only for this call, and its length must match
            // the parameter count in the descriptor.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (hasStaticData);
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
        } finally {
        }
    }

    /// <summary>
    /// The descriptor ([FZ)V means a float array followed by a boolean.
    /// </summary>
    [global::Android.Runtime.Register(".ctor", "([FZ)V", "")]
    public unsafe GlShape(float[] verticesData, bool hasStaticData) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        // The managed array is copied into a new Java array, so Java works on this copy and not on
        // the managed array itself.
        IntPtr native_verticesData = JNIEnv.NewArray(verticesData);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (native_verticesData);
            __args [1] = new JniArgumentValue (hasStaticData);
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("([FZ)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("([FZ)V", this, __args);
        } finally {
            // After the constructor runs, the Java array's contents are copied back over
            // verticesData, so any change Java made in place is visible to the caller. The local
            // reference is then released. Both steps are skipped when verticesData is null.
            if (verticesData != null) {
                JNIEnv.CopyArray(native_verticesData, verticesData);
                JNIEnv.DeleteLocalRef (native_verticesData);
            }
            // Keeps the managed array reachable until the native call and the copy-back have
            // finished.
            GC.KeepAlive(verticesData);
        }
    }

    /// <summary>
    /// Same as the two-argument array constructor, with a second array for texture data; the
    /// descriptor is ([F[FZ)V.
    /// </summary>
    [global::Android.Runtime.Register(".ctor", "([F[FZ)V", "")]
    public unsafe GlShape(float[] verticesData, float[] textureData, bool hasStaticData) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
            return;

        IntPtr native_verticesData = JNIEnv.NewArray(verticesData);
        IntPtr native_textureData = JNIEnv.NewArray(textureData);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (native_verticesData);
            __args [1] = new JniArgumentValue (native_textureData);
            __args [2] = new JniArgumentValue (hasStaticData);
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("([F[FZ)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("([F[FZ)V", this, __args);
        } finally {
            if (verticesData != null) {
                JNIEnv.CopyArray(native_verticesData, verticesData);
                JNIEnv.DeleteLocalRef (native_verticesData);
            }
            // Each array is copied back and released on its own, so a null textureData does not
            // stop verticesData from being handled, and the reverse.
            if (textureData != null) {
                JNIEnv.CopyArray(native_textureData, textureData);
                JNIEnv.DeleteLocalRef (native_textureData);
            }
            GC.KeepAlive(verticesData);
            GC.KeepAlive(textureData);
        }
    }

#pragma warning disable 0169
    /// <summary>
    /// Lazily builds the delegate that Java calls for attach and caches it in cb_attach so later
    /// lookups reuse it. The Register attribute on Attach names this method as its connector.
    /// </summary>
    private static global::System.Delegate GetAttachHandler ()
    {
        if (cb_attach == null)
            cb_attach = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Attach);
        return cb_attach;
    }

    /// <summary>
    /// Entry point when Java calls attach on an object whose class has a managed override.
    /// </summary>
    private static void n_Attach (nint jnienv, nint native__this)
    {
        // DoNotTransfer is used because the reference belongs to the Java caller. The lookup
        // returns the existing managed peer, so that peer's virtual Attach, or a subclass
        // override, runs.
        global::CyraVik.Android.Opengl.Canvas.GlShape __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlShape> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        __this.Attach ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Calls the Java attach through virtual dispatch. A C# subclass can override this, and
    /// base.Attach() inside such an override reaches the Java implementation instead of looping
    /// back.
    /// </summary>
    [global::Android.Runtime.Register("attach", "()V", "GetAttachHandler")]
    public virtual unsafe void Attach()
    {
        try {
            // Passes null for the arguments because attach takes none.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("attach.()V", this, null);
        } finally {
        }
    }

#pragma warning disable 0169
    /// <summary>
    /// Same lazy, cached connector pattern, here for disable.
    /// </summary>
    static global::System.Delegate GetDisableHandler ()
    {
        if (cb_disable == null)
            cb_disable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disable);
        return cb_disable;
    }

    /// <summary>
    /// Finds the managed peer and runs Disable, so a C# override handles the call coming from Java.
    /// </summary>
    static void n_Disable (nint jnienv, nint native__this)
    {
        global::CyraVik.Android.Opengl.Canvas.GlShape __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlShape> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        __this.Disable ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Calls the Java disable with the same virtual dispatch as Attach.
    /// </summary>
    [global::Android.Runtime.Register("disable", "()V", "GetDisableHandler")]
    public virtual unsafe void Disable()
    {
        try {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("disable.()V", this, null);
        } finally {
        }
    }

#pragma warning disable 0169
    /// <summary>
    /// Connector for enable, cached in its own static field like the others.
    /// </summary>
    private static global::System.Delegate GetEnable_Lly_elbero_android_opengl_canvas_GlProgram_Handler ()
    {
        if (cb_enable_Lly_elbero_android_opengl_canvas_GlProgram_ == null)
            cb_enable_Lly_elbero_android_opengl_canvas_GlProgram_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Enable_Lly_elbero_android_opengl_canvas_GlProgram_);
        return cb_enable_Lly_elbero_android_opengl_canvas_GlProgram_;
    }

    /// <summary>
    /// Both handles arrive as Java references that the caller owns.
    /// </summary>
    private static void n_Enable_Lly_elbero_android_opengl_canvas_GlProgram_ (nint jnienv, nint native__this, nint native_program)
    {
        global::CyraVik.Android.Opengl.Canvas.GlShape __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlShape> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        // program is either null or mapped to its managed wrapper, and it is passed on unchanged,
        // so Enable overrides must accept null.
        global::CyraVik.Android.Opengl.Canvas.GlProgram? program = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlProgram> (native_program, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
        __this.Enable (program);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlShape']/method[@name='enable' and count(parameter)=1 and parameter[1][@type='cyravik.android.opengl.canvas.GlProgram']]"
    [global::Android.Runtime.Register("enable", "(Lly/elbero/android/opengl/canvas/GlProgram;)V", "GetEnable_Lly_elbero_android_opengl_canvas_GlProgram_Handler")]
    public virtual unsafe void Enable(global::CyraVik.Android.Opengl.Canvas.GlProgram? program)
    {
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null program is sent to Java as a zero handle, which Java receives as null.
            __args [0] = new JniArgumentValue ((object?) program == null ? IntPtr.Zero : ((global::Java.Lang.Object) program).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("enable.(Lly/elbero/android/opengl/canvas/GlProgram;)V", this, __args);
        } finally {
            // Keeps program's wrapper alive until the Java call has returned.
            global::System.GC.KeepAlive (program);
        }
    }

    /// <summary>
    /// Runs the Java static method on a temporary copy of absolutePosData. The method returns
    /// nothing, so its effect reaches the caller only through the copy-back into absolutePosData in
    /// the finally block.
    /// </summary>
    [global::Android.Runtime.Register("normalizeToTextureCords", "([FFF)V", "")]
    public static unsafe void NormalizeToTextureCords(float[] absolutePosData, float width, float height)
    {
        IntPtr native_absolutePosData = JNIEnv.NewArray(absolutePosData);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (native_absolutePosData);
            __args [1] = new JniArgumentValue (width);
            __args [2] = new JniArgumentValue (height);
            // A static call, so no instance is needed; ([FFF)V means a float array, two floats and
            // a void return.
            _members.StaticMethods.InvokeVoidMethod ("normalizeToTextureCords.([FFF)V", __args);
        } finally {
            if (absolutePosData != null) {
                JNIEnv.CopyArray(native_absolutePosData, absolutePosData);
                JNIEnv.DeleteLocalRef (native_absolutePosData);
            }
            GC.KeepAlive(absolutePosData);
        }
    }

    /// <summary>
    /// Overload that adds doFlip as a fourth JNI argument and otherwise follows the three-argument
    /// version.
    /// </summary>
    [global::Android.Runtime.Register("normalizeToTextureCords", "([FFFZ)V", "")]
    public static unsafe void NormalizeToTextureCords(float[] absolutePosData, float width, float height, bool doFlip)
    {
        IntPtr native_absolutePosData = JNIEnv.NewArray(absolutePosData);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (native_absolutePosData);
            __args [1] = new JniArgumentValue (width);
            __args [2] = new JniArgumentValue (height);
            __args [3] = new JniArgumentValue (doFlip);
            _members.StaticMethods.InvokeVoidMethod ("normalizeToTextureCords.([FFFZ)V", __args);
        } finally {
            if (absolutePosData != null) {
                JNIEnv.CopyArray(native_absolutePosData, absolutePosData);
                JNIEnv.DeleteLocalRef (native_absolutePosData);
            }
            GC.KeepAlive(absolutePosData);
        }
    }

    /// <summary>
    /// Follows the same copy-in, call, copy-back path as NormalizeToTextureCords but calls the Java
    /// vertex method. With a null array there is nothing to copy back.
    /// </summary>
    [global::Android.Runtime.Register("normalizeToVertexCords", "([FFF)V", "")]
    public static unsafe void NormalizeToVertexCords(float[] absolutePosData, float width, float height)
    {
        IntPtr native_absolutePosData = JNIEnv.NewArray(absolutePosData);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (native_absolutePosData);
            __args [1] = new JniArgumentValue (width);
            __args [2] = new JniArgumentValue (height);
            _members.StaticMethods.InvokeVoidMethod ("normalizeToVertexCords.([FFF)V", __args);
        } finally {
            if (absolutePosData != null) {
                JNIEnv.CopyArray(native_absolutePosData, absolutePosData);
                JNIEnv.DeleteLocalRef (native_absolutePosData);
            }
            GC.KeepAlive(absolutePosData);
        }
    }

#pragma warning disable 0169
    /// <summary>
    /// Connector for onRelease, cached in cb_onRelease.
    /// </summary>
    private static global::System.Delegate GetOnReleaseHandler ()
    {
        if (cb_onRelease == null)
            cb_onRelease = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRelease);
        return cb_onRelease;
    }

    /// <summary>
    /// Lets a Java call to onRelease reach a C# override.
    /// </summary>
    private static void n_OnRelease (nint jnienv, nint native__this)
    {
        global::CyraVik.Android.Opengl.Canvas.GlShape __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlShape> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        __this.OnRelease ();
    }
#pragma warning restore 0169

    /// <summary>
    /// Overrides the base class's OnRelease and forwards it to the Java onRelease.
    /// </summary>
    [global::Android.Runtime.Register("onRelease", "()V", "GetOnReleaseHandler")]
    protected override unsafe void OnRelease()
    {
        try {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("onRelease.()V", this, null);
        } finally {
        }
    }

#pragma warning disable 0169
    /// <summary>
    /// Connector for the single-array updateVerticesData overload.
    /// </summary>
    private static global::System.Delegate GetUpdateVerticesData_arrayFHandler ()
    {
        if (cb_updateVerticesData_arrayF == null)
            cb_updateVerticesData_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateVerticesData_arrayF);
        return cb_updateVerticesData_arrayF;
    }

    /// <summary>
    /// Java calls this with its own array; native_verticesData stays owned by Java.
    /// </summary>
    private static void n_UpdateVerticesData_arrayF (nint jnienv, nint native__this, nint native_verticesData)
    {
        global::CyraVik.Android.Opengl.Canvas.GlShape __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlShape> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        // The Java array is copied into a new managed array, so the override works on a copy.
        float[] verticesData = (float[]?) global::Android.Runtime.JNIEnv.GetArray (native_verticesData, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (float));
        __this.UpdateVerticesData (verticesData);
        // Writes the managed copy back into the Java array, so in-place edits made by the override
        // reach the Java caller. Nothing is copied when the array is null.
        if (verticesData != null)
            global::Android.Runtime.JNIEnv.CopyArray (verticesData, native_verticesData);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlShape']/method[@name='updateVerticesData' and count(parameter)=1 and parameter[1][@type='float[]']]"
    [global::Android.Runtime.Register("updateVerticesData", "([F)V", "GetUpdateVerticesData_arrayFHandler")]
    public virtual unsafe void UpdateVerticesData(float[] verticesData)
    {
        IntPtr native_verticesData = JNIEnv.NewArray(verticesData);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_verticesData);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("updateVerticesData.([F)V", this, __args);
        } finally {
            if (verticesData != null) {
                JNIEnv.CopyArray(native_verticesData, verticesData);
                JNIEnv.DeleteLocalRef (native_verticesData);
            }
            GC.KeepAlive(verticesData);
        }
    }

#pragma warning disable 0169
    /// <summary>
    /// Connector for the two-array updateVerticesData overload.
    /// </summary>
    private static global::System.Delegate GetUpdateVerticesData_arrayFarrayFHandler ()
    {
        if (cb_updateVerticesData_arrayFarrayF == null)
            cb_updateVerticesData_arrayFarrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateVerticesData_arrayFarrayF);
        return cb_updateVerticesData_arrayFarrayF;
    }

    /// <summary>
    /// Works like the single-array callback, but with two arrays, each copied in before
    /// UpdateVerticesData and copied back out after it.
    /// </summary>
    private static void n_UpdateVerticesData_arrayFarrayF (nint jnienv, nint native__this, nint native_shapePos, nint native_texturePos)
    {
        global::CyraVik.Android.Opengl.Canvas.GlShape __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlShape> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        float[] shapePos = (float[]?) global::Android.Runtime.JNIEnv.GetArray (native_shapePos, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (float));
        float[] texturePos = (float[]?) global::Android.Runtime.JNIEnv.GetArray (native_texturePos, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (float));
        __this.UpdateVerticesData (shapePos, texturePos);
        // The two copy-backs are independent, so a null shapePos still lets texturePos be written
        // back.
        if (shapePos != null)
            global::Android.Runtime.JNIEnv.CopyArray (shapePos, native_shapePos);
        if (texturePos != null)
            global::Android.Runtime.JNIEnv.CopyArray (texturePos, native_texturePos);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlShape']/method[@name='updateVerticesData' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float[]']]"
    [global::Android.Runtime.Register("updateVerticesData", "([F[F)V", "GetUpdateVerticesData_arrayFarrayFHandler")]
    public virtual unsafe void UpdateVerticesData(float[] shapePos, float[] texturePos)
    {
        // Both arrays are copied to Java before the call; the finally block copies each one back
        // and frees its local reference.
        IntPtr native_shapePos = JNIEnv.NewArray(shapePos);
        IntPtr native_texturePos = JNIEnv.NewArray(texturePos);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (native_shapePos);
            __args [1] = new JniArgumentValue (native_texturePos);
            // Uses the same virtual dispatch as Attach, so overrides and base calls behave the
            // same way.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("updateVerticesData.([F[F)V", this, __args);
        } finally {
            if (shapePos != null) {
                JNIEnv.CopyArray(native_shapePos, shapePos);
                JNIEnv.DeleteLocalRef (native_shapePos);
            }
            if (texturePos != null) {
                JNIEnv.CopyArray(native_texturePos, texturePos);
                JNIEnv.DeleteLocalRef (native_texturePos);
            }
            GC.KeepAlive(shapePos);
            GC.KeepAlive(texturePos);
        }
    }

    /// <summary>
    /// Binds this class to its Java class name. All field, constructor and method lookups above go
    /// through it, keyed by name plus JNI descriptor.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlShape", typeof (GlShape));
    /// <summary>
    /// Wrapper for the nested Java class; the $ in the name marks nesting in JNI. It has only an
    /// internal wrapping constructor, so C# code gets instances from existing Java references
    /// rather than creating them.
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/opengl/canvas/GlShape$Companion", DoNotGenerateAcw=true)]
    public sealed class Companion : global::Java.Lang.Object
    {
        internal static new nint class_ref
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

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Only wraps an existing Java object; no public constructor creates a Java Companion.
        /// </summary>
        internal Companion(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.opengl.canvas']/class[@name='GlShape.Companion']/method[@name='normalizeToTextureCords' and count(parameter)=3 and parameter[1][@type='float[]'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
        [global::Android.Runtime.Register("normalizeToTextureCords", "([FFF)V", "")]
        public unsafe void NormalizeToTextureCords(float[] absolutePosData, float width, float height)
        {
            IntPtr native_absolutePosData = JNIEnv.NewArray(absolutePosData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_absolutePosData);
                __args [1] = new JniArgumentValue (width);
                __args [2] = new JniArgumentValue (height);
                // Uses a nonvirtual call because the wrapper is sealed and cannot be overridden.
                // Unlike the static GlShape methods, this needs a Companion instance.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("normalizeToTextureCords.([FFF)V", this, __args);
            } finally {
                if (absolutePosData != null) {
                    JNIEnv.CopyArray(native_absolutePosData, absolutePosData);
                    JNIEnv.DeleteLocalRef (native_absolutePosData);
                }
                GC.KeepAlive(absolutePosData);
            }
        }

        /// <summary>
        /// Adds doFlip as the fourth JNI argument; the rest matches the three-argument version.
        /// </summary>
        [global::Android.Runtime.Register("normalizeToTextureCords", "([FFFZ)V", "")]
        public unsafe void NormalizeToTextureCords(float[] absolutePosData, float width, float height, bool doFlip)
        {
            IntPtr native_absolutePosData = JNIEnv.NewArray(absolutePosData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_absolutePosData);
                __args [1] = new JniArgumentValue (width);
                __args [2] = new JniArgumentValue (height);
                __args [3] = new JniArgumentValue (doFlip);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("normalizeToTextureCords.([FFFZ)V", this, __args);
            } finally {
                if (absolutePosData != null) {
                    JNIEnv.CopyArray(native_absolutePosData, absolutePosData);
                    JNIEnv.DeleteLocalRef (native_absolutePosData);
                }
                GC.KeepAlive(absolutePosData);
            }
        }

        /// <summary>
        /// Same copy-in, call, copy-back pattern, applied to vertex coordinates.
        /// </summary>
        [global::Android.Runtime.Register("normalizeToVertexCords", "([FFF)V", "")]
        public unsafe void NormalizeToVertexCords(float[] absolutePosData, float width, float height)
        {
            IntPtr native_absolutePosData = JNIEnv.NewArray(absolutePosData);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_absolutePosData);
                __args [1] = new JniArgumentValue (width);
                __args [2] = new JniArgumentValue (height);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("normalizeToVertexCords.([FFF)V", this, __args);
            } finally {
                if (absolutePosData != null) {
                    JNIEnv.CopyArray(native_absolutePosData, absolutePosData);
                    JNIEnv.DeleteLocalRef (native_absolutePosData);
                }
                GC.KeepAlive(absolutePosData);
            }
        }
        
        /// <summary>
        /// A separate member table for the nested class, so its lookups never go through GlShape's
        /// _members.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlShape$Companion", typeof (global::CyraVik.Android.Opengl.Canvas.GlShape.Companion));
    }

    /// <summary>
    /// Cached callback delegates, one per Java-callable method, each filled the first time its
    /// handler is requested. Keeping them in static fields holds them alive for as long as Java may
    /// call through them.
    /// </summary>
    static Delegate? cb_attach;
    static Delegate? cb_disable;
    static Delegate? cb_enable_Lly_elbero_android_opengl_canvas_GlProgram_;
    static Delegate? cb_onRelease;
    static Delegate? cb_updateVerticesData_arrayF;
    static Delegate? cb_updateVerticesData_arrayFarrayF;
}
