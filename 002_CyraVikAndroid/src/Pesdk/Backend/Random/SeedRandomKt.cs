/*
 * Exposes a static Java helper that adds a seeded random object to a HashSet pool and returns that
 * same object, so creation and registration fit in one expression. Its one callable member,
 * AlsoAddTo, turns both arguments into JNI handles. It then calls the static Java method through
 * the shared _members table and wraps the result as a managed object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Random
{
    /// <summary>
    /// Adds the object to the pool and returns the object itself.
    /// <para>
    /// The code line:
    /// <code>
    /// SeedRandom().alsoAddTo(pool)
    /// </code>
    /// <para>
    /// is a shortcut for
    /// <code>
    /// SeedRandom().also { it.addTo(pool) }
    /// </code>
    /// </para>
    /// </para>
    /// @return Returns the object itself.
    /// </summary>
    [global::Android.Runtime.Register("veltalix/elbero/android/pesdk/backend/random/SeedRandomKt", DoNotGenerateAcw=true)]
    public sealed class SeedRandomKt : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/random/SeedRandomKt", typeof (SeedRandomKt));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Used only to wrap an existing Java reference; nothing in this class needs an instance.
        /// </summary>
        internal SeedRandomKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The Java type parameter A, bounded by SeedRandom, surfaces here only as
        /// Java.Lang.Object, so callers pass a plain object and must cast the result back to their
        /// own type.
        /// </summary>
        [global::Java.Interop.JavaTypeParametersAttribute (new string [] {"A extends veltalix.elbero.android.pesdk.backend.random.SeedRandom"})]
        [global::Android.Runtime.Register ("alsoAddTo", "(Lly/elbero/android/pesdk/backend/random/SeedRandom;Ljava/util/HashSet;)Lly/elbero/android/pesdk/backend/random/SeedRandom;", "")]
        public static unsafe global::Java.Lang.Object? AlsoAddTo (global::Java.Lang.Object? obj, global::Java.Util.HashSet? pool)
        {
            // obj gets a fresh local reference that the finally block deletes. pool is passed by
            // its existing handle, so it needs no cleanup, and a null pool becomes a zero handle.
            IntPtr native_obj = JNIEnv.ToLocalJniHandle (obj);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_obj);
                __args [1] = new JniArgumentValue (pool == null ? IntPtr.Zero : ((global::Java.Lang.Object) pool).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("alsoAddTo.(Lly/elbero/android/pesdk/backend/random/SeedRandom;Ljava/util/HashSet;)Lly/elbero/android/pesdk/backend/random/SeedRandom;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The local reference is freed even if the Java call throws. The KeepAlive calls
                // keep both managed wrappers, and with them their Java objects, reachable until
                // the call has returned.
                JNIEnv.DeleteLocalRef (native_obj);
                GC.KeepAlive (obj);
                GC.KeepAlive (pool);
            }
        }

    }
}
