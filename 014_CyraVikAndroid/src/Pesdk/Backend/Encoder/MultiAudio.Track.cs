/*
 * Wraps a Java track object of the MultiAudio engine: one logical audio channel with its own
 * sample rate, playback rate, mute flag and timing values. Building one needs an owning
 * MultiAudio, which is passed as the first Java constructor argument. After that, each property
 * and method is a thin JNI call on the track's handle, and getters and setters cross into Java on
 * every access with nothing cached in C#. Audio goes in through Write, which copies a managed
 * short buffer into a Java array for the call and copies it back afterwards. Play, Stop, Flush,
 * ReloadStaticData and Release are plain void calls with no checks on the C# side.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Encoder
{
    public partial class MultiAudio
    {
        /// <summary>
        /// <para>Wrapper class for the AudioTracks of this MultiAudio engine.</para>
        /// </summary>
        [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/encoder/MultiAudio$Track", DoNotGenerateAcw = true)]
        public sealed class Track : global::Java.Lang.Object
        {
            /// <summary>
            /// Hides the inherited class_ref and yields the JNI handle of the track class.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the base the track's member table, which is used for every call below.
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
            /// The threshold members tell the base which Java class and managed type this wrapper
            /// binds, for its dispatch decisions.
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
            /// Wraps a track reference that Java returned, for example from CreateTrack; transfer
            /// says whether this wrapper now owns that reference.
            /// </summary>
            internal Track(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Builds a new Java track tied to the given MultiAudio, passing the owner's handle as
            /// the first constructor argument and the sample rate as the second.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute(".ctor", "(Lly/elbero/android/pesdk/backend/encoder/MultiAudio;I)V", "")]
            public unsafe Track(global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio __self, int sampleRate) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // Built from the declaring type's JNI name, which gives
                // "(Lly/elbero/android/pesdk/backend/encoder/MultiAudio;I)V", the same as the
                // registered signature.
                string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName(GetType().DeclaringType) + ";I)V";
                // Skips Java construction when the base constructor has already bound a handle, so
                // one wrapper never gets two Java objects.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    // A null __self is sent as a zero handle, so Java receives null instead of C#
                    // throwing here.
                    __args[0] = new global::Java.Interop.JniArgumentValue(__self == null ? IntPtr.Zero : ((global::Java.Lang.Object)__self).Handle);
                    __args[1] = new global::Java.Interop.JniArgumentValue(sampleRate);
                    // StartCreateInstance creates the Java object for this signature, and
                    // SetHandle ties that handle to this wrapper before FinishCreateInstance runs,
                    // so the wrapper is registered for the Java object by the time construction
                    // completes.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                    SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // Keeps the owner reachable until the Java constructor has returned, since
                    // only its raw handle was passed.
                    GC.KeepAlive(__self);
                }
            }

            /// <summary>
            /// Mapped to getEnableExternalTickTime and setEnableExternalTickTime; the flag lives
            /// only in Java, and each read or write is its own JNI call.
            /// </summary>
            public unsafe bool EnableExternalTickTime
            {
                [global::Android.Runtime.RegisterAttribute("getEnableExternalTickTime", "()Z", "")]
                get
                {
                    const string __id = "getEnableExternalTickTime.()Z";
                    try
                    {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }

                // The bool crosses as a JNI boolean, which is signature Z.
                [global::Android.Runtime.RegisterAttribute("setEnableExternalTickTime", "(Z)V", "")]
                set
                {
                    const string __id = "setEnableExternalTickTime.(Z)V";
                    try
                    {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                        __args[0] = new global::Java.Interop.JniArgumentValue(value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// A long (JNI J) that is read and written through Java; C# applies no unit or range
            /// check, so the value reaches Java unchanged.
            /// </summary>
            public unsafe long ExternalTickTime
            {
                [global::Android.Runtime.RegisterAttribute("getExternalTickTime", "()J", "")]
                get
                {
                    const string __id = "getExternalTickTime.()J";
                    try
                    {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }

                [global::Android.Runtime.RegisterAttribute("setExternalTickTime", "(J)V", "")]
                set
                {
                    const string __id = "setExternalTickTime.(J)V";
                    try
                    {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                        __args[0] = new global::Java.Interop.JniArgumentValue(value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Mute flag stored in the Java track; writing and then reading takes two JNI calls and
            /// returns Java's current value.
            /// </summary>
            public unsafe bool Muted
            {
                [global::Android.Runtime.RegisterAttribute("getMuted", "()Z", "")]
                get
                {
                    const string __id = "getMuted.()Z";
                    try
                    {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }

                [global::Android.Runtime.RegisterAttribute("setMuted", "(Z)V", "")]
                set
                {
                    const string __id = "setMuted.(Z)V";
                    try
                    {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                        __args[0] = new global::Java.Interop.JniArgumentValue(value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                    }
                    finally
                    {
                    }
                }
            }

            public unsafe int PlayState
            {
                [global::Android.Runtime.RegisterAttribute("getPlayState", "()I", "")]
                get
                {
                    const string __id = "getPlayState.()I";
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
            /// Read through getPlaybackPositionInNano as a JNI long; each read crosses into Java,
            /// so two reads can return different values.
            /// </summary>
            public unsafe long PlaybackPositionInNano
            {
                [global::Android.Runtime.RegisterAttribute("getPlaybackPositionInNano", "()J", "")]
                get
                {
                    const string __id = "getPlaybackPositionInNano.()J";
                    try
                    {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Playback rate as an int with a setter; like SampleRate, it is passed to Java without
            /// any check in C#.
            /// </summary>
            public unsafe int PlaybackRate
            {
                [global::Android.Runtime.RegisterAttribute("getPlaybackRate", "()I", "")]
                get
                {
                    const string __id = "getPlaybackRate.()I";
                    try
                    {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }

                [global::Android.Runtime.RegisterAttribute("setPlaybackRate", "(I)V", "")]
                set
                {
                    const string __id = "setPlaybackRate.(I)V";
                    try
                    {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                        __args[0] = new global::Java.Interop.JniArgumentValue(value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Read as a double (JNI D), unlike the long position and timestamp values elsewhere on
            /// this class, so convert before comparing them.
            /// </summary>
            public unsafe double PresentationTimeInNanoseconds
            {
                [global::Android.Runtime.RegisterAttribute("getPresentationTimeInNanoseconds", "()D", "")]
                get
                {
                    const string __id = "getPresentationTimeInNanoseconds.()D";
                    try
                    {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Int from getRemainingCapacity, read fresh on each access, so a value read before
            /// Write can be stale afterwards.
            /// </summary>
            public unsafe int RemainingCapacity
            {
                [global::Android.Runtime.RegisterAttribute("getRemainingCapacity", "()I", "")]
                get
                {
                    const string __id = "getRemainingCapacity.()I";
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
            /// Sample rate of this track; the setter sends any int to Java, and no C# code here
            /// compares it with MultiAudio.MaxPossibleSampleRate.
            /// </summary>
            public unsafe int SampleRate
            {
                [global::Android.Runtime.RegisterAttribute("getSampleRate", "()I", "")]
                get
                {
                    const string __id = "getSampleRate.()I";
                    try
                    {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                        return __rm;
                    }
                    finally
                    {
                    }
                }

                [global::Android.Runtime.RegisterAttribute("setSampleRate", "(I)V", "")]
                set
                {
                    const string __id = "setSampleRate.(I)V";
                    try
                    {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                        __args[0] = new global::Java.Interop.JniArgumentValue(value);
                        _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Raw int from getState, a separate Java call from getPlayState; the two numbers are
            /// neither combined nor mapped to MultiAudio.State here.
            /// </summary>
            public unsafe int State
            {
                [global::Android.Runtime.RegisterAttribute("getState", "()I", "")]
                get
                {
                    const string __id = "getState.()I";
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
            /// Flush, Play, Release, ReloadStaticData and Stop are each a single void JNI call with
            /// no arguments, so any state change happens in Java and no C# check of the track's
            /// state comes first.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("flush", "()V", "")]
            public unsafe void Flush()
            {
                const string __id = "flush.()V";
                try
                {
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
                }
                finally
                {
                }
            }

            [global::Android.Runtime.RegisterAttribute("play", "()V", "")]
            public unsafe void Play()
            {
                const string __id = "play.()V";
                try
                {
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Release acts on the Java track only; it does not dispose this C# wrapper, which is a
            /// separate step.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("release", "()V", "")]
            public unsafe void Release()
            {
                const string __id = "release.()V";
                try
                {
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
                }
                finally
                {
                }
            }

            [global::Android.Runtime.RegisterAttribute("reloadStaticData", "()V", "")]
            public unsafe void ReloadStaticData()
            {
                const string __id = "reloadStaticData.()V";
                try
                {
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
                }
                finally
                {
                }
            }

            [global::Android.Runtime.RegisterAttribute("stop", "()V", "")]
            public unsafe void Stop()
            {
                const string __id = "stop.()V";
                try
                {
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Sends a block of 16-bit samples with a timestamp and returns Java's int result; the
            /// buffer is copied into a new Java array before the call and copied back afterwards.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("write", "([SJ)I", "")]
            public unsafe int Write(short[] audioData, long presentationTimeUs)
            {
                const string __id = "write.([SJ)I";
                // Creates the Java short array from audioData; for a 1024-sample buffer this
                // copies 1024 shorts (2048 bytes) into Java memory on every call.
                var native_audioData = global::Android.Runtime.JNIEnv.NewArray(audioData);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_audioData);
                    __args[1] = new global::Java.Interop.JniArgumentValue(presentationTimeUs);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, __args);
                    return __rm;
                }
                finally
                {
                    // Copies the Java array back over audioData and then frees the local
                    // reference; this runs even when the call throws, so a 1024-sample buffer is
                    // copied twice per Write.
                    if (audioData != null)
                    {
                        global::Android.Runtime.JNIEnv.CopyArray(native_audioData, audioData);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(native_audioData);
                    }

                    // Keeps audioData reachable until the copy-back above has finished.
                    GC.KeepAlive(audioData);
                }
            }

            /// <summary>
            /// Member table for the track class; every method ID used above is resolved through it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ly/elbero/android/pesdk/backend/encoder/MultiAudio$Track", typeof(global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.Track));
        }
    }
}
