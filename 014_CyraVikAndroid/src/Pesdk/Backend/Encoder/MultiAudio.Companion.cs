/*
 * Exposes the Java companion object of MultiAudio to C# so that its instance members can be called
 * from managed code. Each member looks up a Java method by name and JNI signature through the
 * shared static _members table. It packs the arguments into a stack-allocated JniArgumentValue
 * buffer and calls the method nonvirtually on this companion's Java handle. Object results are
 * wrapped with GetObject, which takes over the returned local reference, and primitive results
 * come back unchanged. The array overload of MixSample copies two short arrays into Java, then
 * copies them back and frees their local references when the call ends, whether it succeeds or
 * throws.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Encoder
{
    public partial class MultiAudio
    {

        /// <summary>
        /// <para>A Companion as an object to provide similar functionality as a static Java class</para>
        /// </summary>
        [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/encoder/MultiAudio$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : global::Java.Lang.Object
        {
            /// <summary>
            /// Hides the inherited member of the same name and yields the JNI class handle of the
            /// Java companion class, resolved through _members from the class name given there.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the Java.Lang.Object base this type's member table, so inherited machinery
            /// resolves members against the companion class rather than a base class.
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
            /// ThresholdClass and ThresholdType report this Java class and managed type to the base
            /// class, which compares them with the runtime type when it decides how to dispatch
            /// calls.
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
            /// Wraps an existing Java reference; transfer tells the base whether this wrapper takes
            /// ownership of it. No public constructor exists, so wrappers come only from references
            /// that Java hands back.
            /// </summary>
            internal Companion(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java getInstance on the companion each time it is read, with no caching in
            /// C#; GetObject maps the returned handle to a wrapper, and a null Java result gives
            /// null.
            /// </summary>
            public unsafe global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio Instance
            {
                [global::Android.Runtime.RegisterAttribute("getInstance", "()Lly/elbero/android/pesdk/backend/encoder/MultiAudio;", "")]
                get
                {
                    const string __id = "getInstance.()Lly/elbero/android/pesdk/backend/encoder/MultiAudio;";
                    try
                    {
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                    }
                }
            }

            /// <summary>
            /// Asks the Java companion to build a Track for the given sample rate; the int crosses
            /// unchanged, with no range check against MaxPossibleSampleRate on this side.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("createTrack", "(I)Lly/elbero/android/pesdk/backend/encoder/MultiAudio$Track;", "")]
            public unsafe global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.Track CreateTrack(int sampleRate)
            {
                const string __id = "createTrack.(I)Lly/elbero/android/pesdk/backend/encoder/MultiAudio$Track;";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(sampleRate);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.Track>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            [global::Android.Runtime.RegisterAttribute("mixSample", "(SSF)I", "")]
            public unsafe int MixSample(short firstSample, short secondSample, float level)
            {
                const string __id = "mixSample.(SSF)I";
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                    __args[0] = new global::Java.Interop.JniArgumentValue(firstSample);
                    __args[1] = new global::Java.Interop.JniArgumentValue(secondSample);
                    __args[2] = new global::Java.Interop.JniArgumentValue(level);
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, __args);
                    return __rm;
                }
                finally
                {
                }
            }

            /// <summary>
            /// Array overload: both managed arrays are copied into fresh Java arrays before the
            /// call, because Java cannot read managed memory directly.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("mixSample", "([S[SF)V", "")]
            public unsafe void MixSample(short[] result, short[] samplesToAdd, float level)
            {
                const string __id = "mixSample.([S[SF)V";
                // Each managed array is copied into a new Java short array, which creates a local
                // reference that the finally block below must free.
                var native_result = global::Android.Runtime.JNIEnv.NewArray(result);
                var native_samplesToAdd = global::Android.Runtime.JNIEnv.NewArray(samplesToAdd);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_result);
                    __args[1] = new global::Java.Interop.JniArgumentValue(native_samplesToAdd);
                    __args[2] = new global::Java.Interop.JniArgumentValue(level);
                    // This is a void call, so any effect reaches the caller only through the
                    // arrays that the finally block copies back.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Copies the Java array contents back over result so that values written by
                    // Java become visible to the caller, then frees the local reference; this also
                    // runs when the call threw.
                    if (result != null)
                    {
                        global::Android.Runtime.JNIEnv.CopyArray(native_result, result);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(native_result);
                    }

                    // samplesToAdd is copied back the same way, so anything Java changed in it
                    // also overwrites the managed array.
                    if (samplesToAdd != null)
                    {
                        global::Android.Runtime.JNIEnv.CopyArray(native_samplesToAdd, samplesToAdd);
                        global::Android.Runtime.JNIEnv.DeleteLocalRef(native_samplesToAdd);
                    }

                    // Keeps both arrays reachable until the copy-back has finished, so the garbage
                    // collector cannot reclaim them during the native call.
                    GC.KeepAlive(result);
                    GC.KeepAlive(samplesToAdd);
                }
            }

            /// <summary>
            /// Member table for the Java companion class, built once per type; the class handle and
            /// every method ID used above are resolved and cached through it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ly/elbero/android/pesdk/backend/encoder/MultiAudio$Companion", typeof(global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.Companion));
        }
    }
}
