/*
 * Gives .NET callers a sealed wrapper over a Java random-number source that implements
 * ISeedRandom, forwarding every member through JNI with the shared _members table. The seed is
 * read and written on the Java object. The underlying PseudoRandom generator comes back as a
 * managed wrapper, and Get asks the Java side for a number in the range. The managed side holds no
 * state beyond the Java handle, so setting Seed and calling Get both act on the same Java
 * instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Random
{
    /// <summary>
    /// Useful to get a random number between a minimum and a maximum.
    /// <para>
    /// The random number is calculated independently from the last one (see method '<see cref="M:veltalix.elbero.android.pesdk.backend.random.PseudoRangeRandom.get()"/>').
    /// In this way a list can be shuffled in a reproducible.
    /// </para>
    /// </summary>
    [global::Android.Runtime.Register("veltalix/elbero/android/pesdk/backend/random/PseudoRangeRandom", DoNotGenerateAcw=true)]
    public sealed class PseudoRangeRandom : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Random.ISeedRandom
    {
        /// <summary>
        /// Shared JNI lookup table; the class name string must match the Java class for any member
        /// call to resolve.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/random/PseudoRangeRandom", typeof (PseudoRangeRandom));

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

        protected override global::System.IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Internal because instances come from existing Java references through GetObject; the
        /// class offers no public way to create one from .NET.
        /// </summary>
        internal PseudoRangeRandom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        public unsafe global::CyraVik.Android.Pesdk.Backend.Random.PseudoRandom? PseudoRandom {
            // Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.backend.random']/class[@name='PseudoRangeRandom']/method[@name='getPseudoRandom' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getPseudoRandom", "()Lly/elbero/android/pesdk/backend/random/PseudoRandom;", "")]get {
                try {
                    global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPseudoRandom.()Lly/elbero/android/pesdk/backend/random/PseudoRandom;", this, null);
                    // TransferLocalRef lets the returned wrapper take over, and later release, the
                    // local reference produced by the call.
                    return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Random.PseudoRandom> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        public unsafe long Seed {
            // Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.backend.random']/class[@name='PseudoRangeRandom']/method[@name='getSeed' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getSeed", "()J", "")]get {
                try {
                    // The getter is invoked as an abstract method, so the call runs whatever
                    // getSeed the Java object's class provides.
                    long __ret = _members.InstanceMethods.InvokeAbstractInt64Method ("getSeed.()J", this, null);
                    return __ret;
                } finally {
                }
            }

            // Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.backend.random']/class[@name='PseudoRangeRandom']/method[@name='setSeed' and count(parameter)=1 and parameter[1][@type='long']]"
            [global::Android.Runtime.Register ("setSeed", "(J)V", "")]set {
                try {
                    // The long goes in as a single jlong argument, matching the "(J)V" signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("setSeed.(J)V", this, __args);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/package[@name='veltalix.elbero.android.pesdk.backend.random']/class[@name='PseudoRangeRandom']/method[@name='get' and count(parameter)=0]"
        [global::Android.Runtime.Register ("get", "()I", "")]
        public unsafe int Get ()
        {
            try {
                // The non-virtual call binds directly to this Java class's own get, which fits the
                // sealed managed type having no overrides to reach.
                int __ret = _members.InstanceMethods.InvokeNonvirtualInt32Method ("get.()I", this, null);
                return __ret;
            } finally {
            }
        }

    }
}
