/*
 * Wraps the Java enum of MultiAudio play states, along with that enum's Java companion object. The
 * three constants are read as Java static fields on each access. A constant's int is fetched
 * through getValue, and the enum helpers valueOf and values are called as static Java methods. The
 * nested Companion goes from an int to a State through its own Java get method. Each lookup goes
 * through a _members table that binds one Java class.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Encoder
{
    public partial class MultiAudio
    {

        /// <summary>
        /// <para>The play states of the MultiAudio engine.<para/><b>STOPPED</b> : Stopped State <para/><b>PAUSED</b> : Paused State<para/><b>PLAYING</b> : Started State<para/></para>
        /// </summary>
        [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/encoder/MultiAudio$State", DoNotGenerateAcw = true)]
        public sealed class State : global::Java.Lang.Enum
        {
            /// <summary>
            /// Reads the static PAUSED field from Java on every get and passes the field reference
            /// to GetObject, which takes ownership of the local reference and returns the managed
            /// wrapper.
            /// </summary>
            [Register("PAUSED")]
            public static global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State Paused
            {
                get { return GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State>(_members.StaticFields.GetObjectValue("PAUSED.Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            /// <summary>
            /// Same pattern as Paused for the PLAYING constant; no value is cached in C#.
            /// </summary>
            [Register("PLAYING")]
            public static global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State Playing
            {
                get { return GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State>(_members.StaticFields.GetObjectValue("PLAYING.Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            /// <summary>
            /// Same pattern for STOPPED; because each read crosses JNI, checking the state in a
            /// tight loop pays that cost on every pass.
            /// </summary>
            [Register("STOPPED")]
            public static global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State Stopped
            {
                get { return GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State>(_members.StaticFields.GetObjectValue("STOPPED.Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;").Handle, JniHandleOwnership.TransferLocalRef); }
            }
            /// <summary>
            /// Hides the inherited class_ref and yields the JNI handle of the enum class.
            /// </summary>
            internal static new nint class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Hands the enum's member table to the base, so inherited members resolve against this
            /// Java class.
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
            /// The threshold members let the base class compare the runtime type with this bound
            /// type when it chooses how to dispatch.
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
            /// Used to wrap an enum constant returned from Java; there is no public constructor,
            /// since the constants exist only on the Java side.
            /// </summary>
            internal State(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java getValue, which is a separate method from Java's ordinal(), so the
            /// two numbers need not match; State.Companion.Get takes an int and returns a State.
            /// </summary>
            public unsafe int Value
            {
                [global::Android.Runtime.RegisterAttribute("getValue", "()I", "")]
                get
                {
                    const string __id = "getValue.()I";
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
            /// Converts the name to a Java string, calls the enum's static valueOf and wraps the
            /// result. The name must match the Java spelling, such as "PAUSED" rather than the C#
            /// name Paused. An unknown name makes Java's valueOf throw, and that reaches C# as a
            /// Java exception.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;", "")]
            public static unsafe global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State ValueOf(string p0)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;";
                // Creates a Java string local reference from p0, which the finally block releases
                // even if valueOf throws.
                var native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees the string reference so that repeated calls do not fill the JNI local
                    // reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            /// <summary>
            /// Calls Java's static values and converts the returned Java array into a new managed
            /// State array, one wrapper per element.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute("values", "()[Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;", "")]
            public static unsafe global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State[] Values()
            {
                const string __id = "values.()[Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;";
                try
                {
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                    // GetArray takes over the returned array reference and builds the managed
                    // array with State as the element type.
                    return (global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State));
                }
                finally
                {
                }
            }

            /// <summary>
            /// Member table for the enum class, shared by every State member above.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ly/elbero/android/pesdk/backend/encoder/MultiAudio$State", typeof(global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State));

            /// <summary>
            /// Wrapper for the Java companion object nested in the enum; its only call here is Get.
            /// </summary>
            [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/encoder/MultiAudio$State$Companion", DoNotGenerateAcw = true)]
            public sealed class Companion : global::Java.Lang.Object
            {
                /// <summary>
                /// Class handle for the nested companion class, which is separate from the enum's
                /// own handle.
                /// </summary>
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

                /// <summary>
                /// Reports this companion's class and managed type to the base, as the other
                /// wrappers do.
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
                /// Wraps an existing companion reference handed over from Java.
                /// </summary>
                internal Companion(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Passes the int to the Java get method on this companion and wraps the returned
                /// State through GetObject, which yields null if Java returns null.
                /// </summary>
                [global::Android.Runtime.RegisterAttribute("get", "(I)Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;", "")]
                public unsafe global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State Get(int value)
                {
                    const string __id = "get.(I)Lly/elbero/android/pesdk/backend/encoder/MultiAudio$State;";
                    try
                    {
                        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                        __args[0] = new global::Java.Interop.JniArgumentValue(value);
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                        return GetObject<global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                    }
                }


                /// <summary>
                /// Member table for the nested companion class, kept apart from the enum's table so
                /// that method IDs resolve against the right Java class.
                /// </summary>
                static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ly/elbero/android/pesdk/backend/encoder/MultiAudio$State$Companion", typeof(global::CyraVik.Android.Pesdk.Backend.Encoder.MultiAudio.State.Companion));
            }
        }
    }
}
