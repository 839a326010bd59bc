/*
 * Exposes a Java enum of camera anti-banding modes to C# through JNI: its AUTO, OFF, RATE_50HZ and
 * RATE_60HZ constants, a FALLBACK_LIST string array, a per-constant string value field, and the
 * get, valueOf and values lookups. Every member goes through the shared _members table, which
 * binds this type to the Java class and resolves each field or method by an id made of the member
 * name and its JNI type descriptor. The getters pass TransferLocalRef, so the local reference from
 * each field read or call is handed to the peer layer. Strings sent to Java are made as local
 * references and deleted in finally blocks, so each call leaves none behind.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace CyraVik.Android.Acs.Constants
{
    /// <summary>
    /// <para>
    /// Anti-banding mode of the camera.
    /// </para>
    /// </summary>
    [global::Android.Runtime.Register ("ly/elbero/android/acs/constants/AntiBanding", DoNotGenerateAcw=true)]
    public sealed class AntiBanding : global::Java.Lang.Enum {

    /// <summary>
    /// Reads the Java static field AUTO on each access; the id joins the field name with its type
    /// descriptor, and both must match the Java declaration exactly or the lookup fails at run
    /// time.
    /// </summary>
    [global::Android.Runtime.Register ("AUTO")]
    public static global::CyraVik.Android.Acs.Constants.AntiBanding Auto {
      get {
        const string __id = "AUTO.Lly/elbero/android/acs/constants/AntiBanding;";

        var __m = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.AntiBanding> (__m.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Exposes the Java String[] static field as a managed list; JavaArray.FromJniHandle takes over
    /// the local reference read from the field.
    /// </summary>
    [global::Android.Runtime.Register ("FALLBACK_LIST")]
    public static global::System.Collections.Generic.IList<string?>? FallbackList {
      get {
        const string __id = "FALLBACK_LIST.[Ljava/lang/String;";

        var __m = _members.StaticFields.GetObjectValue (__id);
        return global::Android.Runtime.JavaArray<string>.FromJniHandle (__m.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("OFF")]
    public static global::CyraVik.Android.Acs.Constants.AntiBanding Off {
      get {
        const string __id = "OFF.Lly/elbero/android/acs/constants/AntiBanding;";

        var __m = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.AntiBanding> (__m.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("RATE_50HZ")]
    public static global::CyraVik.Android.Acs.Constants.AntiBanding Rate50hz {
      get {
        const string __id = "RATE_50HZ.Lly/elbero/android/acs/constants/AntiBanding;";

        var __m = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.AntiBanding> (__m.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("RATE_60HZ")]
    public static global::CyraVik.Android.Acs.Constants.AntiBanding Rate60hz {
      get {
        const string __id = "RATE_60HZ.Lly/elbero/android/acs/constants/AntiBanding;";

        var __m = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.AntiBanding> (__m.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Reads and writes the Java instance field value on this enum constant; the getter converts
    /// the returned Java string to a managed string and releases its local reference.
    /// </summary>
    [global::Android.Runtime.Register ("value")]
    public string? Value {
      get {
        const string __id = "value.Ljava/lang/String;";

        var __v = _members.InstanceFields.GetObjectValue (__id, this);
        return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
      }
      set {
        const string __id = "value.Ljava/lang/String;";

        // The setter makes a temporary Java string; the finally block deletes that local reference
        // even if SetValue throws, and the field keeps its own reference once it is set.
        IntPtr native_value = JNIEnv.NewString (value);
        try {
            _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
        } finally {
            JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Calls the Java static get(String) and wraps its result; the argument sits in a one-slot
    /// stack buffer as a local Java string that is deleted afterwards. How the text maps to a
    /// constant is decided by the Java method.
    /// </summary>
    [global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/AntiBanding;", "")]
    public static unsafe global::CyraVik.Android.Acs.Constants.AntiBanding Get (string? @string)
    {
        const string __id = "get.(Ljava/lang/String;)Lly/elbero/android/acs/constants/AntiBanding;";
        IntPtr native_string = JNIEnv.NewString (@string);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_string);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.AntiBanding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef (native_string);
        }
    }

    /// <summary>
    /// Calls the Java enum valueOf, which needs the exact constant name, for example "RATE_50HZ";
    /// an unknown name makes Java throw IllegalArgumentException, which comes back through the JNI
    /// call as an exception.
    /// </summary>
    [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/AntiBanding;", "")]
    public static unsafe global::CyraVik.Android.Acs.Constants.AntiBanding ValueOf (string? name)
    {
        const string __id = "valueOf.(Ljava/lang/String;)Lly/elbero/android/acs/constants/AntiBanding;";
        IntPtr native_name = JNIEnv.NewString (name);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_name);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.AntiBanding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef (native_name);
        }
    }

    /// <summary>
    /// Calls the Java values(), which returns a new array of all constants in declaration order;
    /// JNIEnv.GetArray turns each element into its managed peer.
    /// </summary>
    [global::Android.Runtime.Register ("values", "()[Lly/elbero/android/acs/constants/AntiBanding;", "")]
    public static unsafe global::CyraVik.Android.Acs.Constants.AntiBanding[] Values ()
    {
        const string __id = "values.()[Lly/elbero/android/acs/constants/AntiBanding;";
        try {
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (global::CyraVik.Android.Acs.Constants.AntiBanding[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Acs.Constants.AntiBanding));
        } finally {
        }
    }

    /// <summary>
    /// Binds this type to its Java class; every field and method id above is resolved against it,
    /// and class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/constants/AntiBanding", typeof (AntiBanding));

    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }

    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }

    /// <summary>
    /// Used when the peer layer wraps an existing Java object, such as the handles the getters
    /// above return; being internal, callers get constants only through the static members.
    /// </summary>
    internal AntiBanding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }
}
}
