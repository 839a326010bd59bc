/*
 * Exposes a Java GL program class to .NET by forwarding each call through JNI to the Java peer
 * named in the Register attribute. The static _members table resolves the Java class and its
 * methods by name and signature. Public methods pack their arguments into a stack buffer and
 * invoke the Java method. The n_ callbacks let Java call back into managed overrides; each is
 * reached through a delegate that is built on first request and then cached. The parameterless
 * constructor must start the Java instance, attach its handle and finish construction, in that
 * order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Opengl.Programs
{
    [global::Android.Runtime.Register("veltalix/elbero/android/pesdk/backend/opengl/programs/GlProgramTextDesignColorCut", DoNotGenerateAcw=true)]
    public class GlProgramTextDesignColorCut : global::CyraVik.Android.Opengl.Canvas.GlProgram
    {
        /// <summary>
        /// Peer-member table shared by every member below; it resolves Java type and method IDs
        /// from this class name, so the string must match the Java class exactly or lookups fail at
        /// run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/opengl/programs/GlProgramTextDesignColorCut", typeof (GlProgramTextDesignColorCut));

        /// <summary>
        /// The "new" modifier hides the base GlProgram's class_ref, so code using this type gets
        /// this Java class's handle instead of the base class's.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdClass, this lets the runtime tell an instance of this exact bound
        /// type from a managed subclass, which decides how virtual Java calls are dispatched.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected override global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the JNI reference. GetObject uses this constructor when Java hands back an instance.
        /// </summary>
        protected GlProgramTextDesignColorCut (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static global::System.Delegate? cb_onHandlesInvalid;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate Java uses to reach n_OnHandlesInvalid only on the first request and
        /// keeps it in cb_onHandlesInvalid, so every later registration reuses that one instance;
        /// the method name is the third argument of the Register attribute on OnHandlesInvalid.
        /// </summary>
        static global::System.Delegate GetOnHandlesInvalidHandler ()
        {
            if (cb_onHandlesInvalid == null)
                cb_onHandlesInvalid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_OnHandlesInvalid);
            return cb_onHandlesInvalid;
        }

        static void n_OnHandlesInvalid (IntPtr jnienv, IntPtr native__this)
        {
            // Finds the managed wrapper for the Java object without taking ownership of its
            // reference, then calls the virtual method so that a managed override runs.
            var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramTextDesignColorCut> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.OnHandlesInvalid ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("onHandlesInvalid", "()V", "GetOnHandlesInvalidHandler")]
        public override unsafe void OnHandlesInvalid ()
        {
            try {
                // Passes null arguments because the "()V" signature takes none; a managed override
                // that calls base lands here and runs the Java implementation.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("onHandlesInvalid.()V", this, null);
            } finally {
            }
        }

        static global::System.Delegate? cb_setUniformBackground_color_FFFF;
#pragma warning disable 0169
        static global::System.Delegate GetSetUniformBackground_color_FFFFHandler ()
        {
            if (cb_setUniformBackground_color_FFFF == null)
                cb_setUniformBackground_color_FFFF = JNINativeWrapper.CreateDelegate((_JniMarshal_PPFFFF_V) n_SetUniformBackground_color_FFFF);
            return cb_setUniformBackground_color_FFFF;
        }

        static void n_SetUniformBackground_color_FFFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2, float p3)
        {
            // The four floats arrive as plain JNI values and are handed on in the same p0 to p3
            // order.
            var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramTextDesignColorCut> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.SetUniformBackground_color (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("setUniformBackground_color", "(FFFF)V", "GetSetUniformBackground_color_FFFFHandler")]
        public virtual unsafe void SetUniformBackground_color (float p0, float p1, float p2, float p3)
        {
            try {
                // The four floats fill a stack-allocated argument array in the order p0 to p3,
                // matching "(FFFF)V"; the buffer ends with the method, so there is nothing to
                // free.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformBackground_color.(FFFF)V", this, __args);
            } finally {
            }
        }

        static global::System.Delegate? cb_setUniformBackground_color_arrayF;
#pragma warning disable 0169
        static global::System.Delegate GetSetUniformBackground_color_arrayFHandler ()
        {
            if (cb_setUniformBackground_color_arrayF == null)
                cb_setUniformBackground_color_arrayF = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetUniformBackground_color_arrayF);
            return cb_setUniformBackground_color_arrayF;
        }

        static void n_SetUniformBackground_color_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Opengl.Programs.GlProgramTextDesignColorCut> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java float array into a new managed array and runs the managed method.
            // The elements are then copied back so that changes made by managed code appear in the
            // Java array. A null Java array gives a null p0 and skips the copy-back.
            var p0 = (float[]?) global::Android.Runtime.JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(float));
            __this.SetUniformBackground_color (p0);
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("setUniformBackground_color", "([F)V", "GetSetUniformBackground_color_arrayFHandler")]
        public virtual unsafe void SetUniformBackground_color (float[]? p0)
        {
            // Makes a Java copy of the managed array for the call.
            IntPtr native_p0 = JNIEnv.NewArray (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformBackground_color.([F)V", this, __args);
            } finally {
                // After the Java call, the elements are copied back into p0 so the caller sees any
                // writes Java made, and the local reference is released. KeepAlive keeps p0
                // reachable until that copy-back is done.
                if (p0 != null) {
                    JNIEnv.CopyArray (native_p0, p0);
                    JNIEnv.DeleteLocalRef (native_p0);
                }
                GC.KeepAlive (p0);
            }
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe GlProgramTextDesignColorCut () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already attached means the Java object exists, and creating a
            // second one would orphan it.
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                // GetType() is passed so that a managed subclass gets its matching Java class.
                // SetHandle takes ownership of the returned local reference, and it runs before
                // FinishCreateInstance so the Java constructor can be reached through this
                // wrapper.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }
    }
}
