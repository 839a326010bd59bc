/*
 * Wraps the Java MultiAudio engine for C#. An instance is created with one of two Java
 * constructors, the default one or one that takes an output sample rate. Once created, it exposes
 * the engine's play state as a State wrapper and its playback head position as an int. Static
 * members call the Java class's static methods directly: CreateTrack builds a Track for a sample
 * rate, and two MixSample overloads add samples either one pair at a time or as whole arrays in
 * place. Every call resolves through the single _members table declared at the end.
 */
using System;

namespace CyraVik.Android.Pesdk.Backend.Encoder
{
    /// <summary>
    /// <para>The MultiAudio engine mixes several logical audio channels (tracks) into one output. For example you could use a track for background music, and another track for the recording.</para>
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/encoder/MultiAudio", DoNotGenerateAcw = true)]
    public sealed partial class MultiAudio : global::Java.Lang.Object
    {
        /// <summary>
        /// Exposes the Java constant MAX_POSSIBLE_SAMPLE_RATE as a C# const, so the value 384000 is
        /// compiled into callers; no member in this class checks sample rates against it.
        /// </summary>
        [global::Android.Runtime.Register("MAX_POSSIBLE_SAMPLE_RATE")]
        public const int MaxPossibleSampleRate = 384000;

        /// <summary>
        /// Hides the inherited class_ref and yields the JNI handle of the engine class.
        /// </summary>
        internal static new nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands this class's member table to the base, so inherited calls resolve against the
        /// engine class.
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
        /// The threshold members report the bound Java class and managed type to the base for its
        /// dispatch decisions.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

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
        /// Wraps an existing engine reference, such as one returned by Companion.Instance; transfer
        /// decides whether this wrapper takes ownership of it.
        /// </summary>
        internal MultiAudio(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Default constructor that creates a Java engine through the ()V constructor and binds it
        /// to this wrapper.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe MultiAudio() : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set by the base constructor means a Java object exists, so
            // construction stops here rather than creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // StartCreateInstance creates the Java object, SetHandle attaches it to this
                // wrapper, and FinishCreateInstance completes construction; this order lets the
                // runtime find the wrapper for the new Java object.
                var __ctor = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__ctor.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Creates a Java engine with the given output sample rate, for example 48000; the int is
        /// sent unchanged, with no C# check against MaxPossibleSampleRate.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "(I)V", "")]
        public unsafe MultiAudio(int outputSampleRate) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(outputSampleRate);
                var __ctor = _members.InstanceMethods.StartCreateInstance("(I)V", this.GetType(), __args);
                SetHandle(__ctor.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the engine's play state as a State wrapper, unlike Track.PlayState, which
        /// returns an int, so it can be checked against State.Playing, State.Paused or
        /// State.Stopped.
        /// </summary>
        public unsafe global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State PlayState
        {
            [global::Android.Runtime.RegisterAttribute("getPlayState", "()Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;", "")]
            get
            {
                const string __id = "getPlayState.()Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Int from getPlaybackHeadPosition, read fresh from Java on each access.
        /// </summary>
        public unsafe int PlaybackHeadPosition
        {
            [global::Android.Runtime.RegisterAttribute("getPlaybackHeadPosition", "()I", "")]
            get
            {
                const string __id = "getPlaybackHeadPosition.()I";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                    return __rm;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// <para>Creates a new logical audio channel.</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("createTrack", "(I)Lly/elbero/android/pesdk/backend/encoder/MultiAudio$Track;", "")]
        public static unsafe global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.Track CreateTrack(int sampleRate)
        {
            // Calls the Java static createTrack on the engine class rather than on an engine
            // instance, so the Track is made without a C# MultiAudio; Companion.CreateTrack
            // reaches the same Java method name through the companion object instead.
            const string __id = "createTrack.(I)Lly/elbero/android/pesdk/backend/encoder/MultiAudio$Track;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(sampleRate);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.Track>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// <para>Performs an addition of two samples with proper clipping</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mixSample", "(SSF)I", "")]
        public static unsafe int MixSample(short firstSample, short secondSample, float level)
        {
            // Calls the static Java mixSample with signature (SSF)I, which takes two shorts and a
            // float and returns an int, so the caller must narrow the result to short if it needs
            // one.
            const string __id = "mixSample.(SSF)I";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(firstSample);
                __args[1] = new global::Java.Interop.JniArgumentValue(secondSample);
                __args[2] = new global::Java.Interop.JniArgumentValue(level);
                var __rm = _members.StaticMethods.InvokeInt32Method(__id, __args);
                return __rm;
            }
            finally
            {
            }
        }

        /// <summary>
        /// <para>Performs an addition of two arrays of samples with proper clipping</para>
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("mixSample", "([S[SF)V", "")]
        public static unsafe void MixSample(short[] result, short[] samplesToAdd, float level)
        {
            // In-place overload: result and samplesToAdd are copied into new Java arrays, the
            // static method runs, and both are copied back, so Java's changes to result appear in
            // the caller's array.
            const string __id = "mixSample.([S[SF)V";
            var native_result = global::Android.Runtime.JNIEnv.NewArray(result);
            var native_samplesToAdd = global::Android.Runtime.JNIEnv.NewArray(samplesToAdd);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_result);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_samplesToAdd);
                __args[2] = new global::Java.Interop.JniArgumentValue(level);
                _members.StaticMethods.InvokeVoidMethod(__id, __args);
            }
            finally
            {
                // Copy-back and release run in finally, so even when Java throws, result holds
                // whatever the Java array contained and no local reference is left behind.
                if (result != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_result, result);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_result);
                }

                // samplesToAdd is copied back too, so the caller's input array is overwritten with
                // the Java array's contents after the call.
                if (samplesToAdd != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_samplesToAdd, samplesToAdd);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_samplesToAdd);
                }

                // Keeps both arrays alive until the copy-back has finished.
                GC.KeepAlive(result);
                GC.KeepAlive(samplesToAdd);
            }
        }

        /// <summary>
        /// Member table for the engine class; both the static and the instance calls in this class
        /// resolve their method IDs through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ly/elbero/android/pesdk/backend/encoder/MultiAudio", typeof(global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio));
    }
}
