/*
 * Exposes a Java enum of camera facing directions to C#: its BACK, EXTERNAL and FRONT constants,
 * the int value field each constant carries, and the valueOf and values lookups. All access goes
 * through JNI via the static _members table, keyed by member name plus JNI type descriptor. The
 * payload field is a primitive int, so unlike string fields no local references are made or freed
 * when it is read or written. Static getters and lookups hand their local references to the peer
 * layer through TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Object = Java.Lang.Object;

namespace CyraVik.Android.Acs.Constants
{
    /// <summary>
    /// <para>
    /// Camera facing in the device. e.g. Front or Back of the device
    /// </para>
    /// </summary>
    [global::Android.Runtime.Register ("ly/elbero/android/acs/constants/CameraFacing", DoNotGenerateAcw=true)]
    public sealed class CameraFacing : global::Java.Lang.Enum {

    /// <summary>
    /// Each access reads the Java static field again over JNI, so code that uses a constant many
    /// times can keep the result in a local.
    /// </summary>
    [global::Android.Runtime.Register ("BACK")]
    public static global::CyraVik.Android.Acs.Constants.CameraFacing Back {
      get {
        const string __id = "BACK.Lly/elbero/android/acs/constants/CameraFacing;";

        var __m = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (__m.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("EXTERNAL")]
    public static global::CyraVik.Android.Acs.Constants.CameraFacing External {
      get {
        const string __id = "EXTERNAL.Lly/elbero/android/acs/constants/CameraFacing;";

        var __m = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (__m.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [global::Android.Runtime.Register ("FRONT")]
    public static global::CyraVik.Android.Acs.Constants.CameraFacing Front {
      get {
        const string __id = "FRONT.Lly/elbero/android/acs/constants/CameraFacing;";

        var __m = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (__m.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// The descriptor "value.I" names a Java int field; GetInt32Value and SetValue move the number
    /// directly, because a C# int maps straight to a Java int with no conversion.
    /// </summary>
    [global::Android.Runtime.Register ("value")]
    public int Value {
      get {
        const string __id = "value.I";
        try {
            return _members.InstanceFields.GetInt32Value (__id, this);
        } finally {
        }
      }
      // Writes the field on the Java enum constant itself, and Java enum constants are single
      // shared objects, so the new value is seen by every holder of that constant, Java or
      // managed.
      set {
        const string __id = "value.I";
        try {
            _members.InstanceFields.SetValue (__id, this, value);
        } finally {
        }
      }
    }

    /// <summary>
    /// Calls the Java enum valueOf with the exact constant name, for example "FRONT"; the name is
    /// sent as a local Java string that the finally block deletes, and an unknown name makes Java
    /// throw IllegalArgumentException.
    /// </summary>
    [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/CameraFacing;", "")]
    public static unsafe global::CyraVik.Android.Acs.Constants.CameraFacing ValueOf (string? name)
    {
        const string __id = "valueOf.(Ljava/lang/String;)Lly/elbero/android/acs/constants/CameraFacing;";
        IntPtr native_name = JNIEnv.NewString (name);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (native_name);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.CameraFacing> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef (native_name);
        }
    }

    /// <summary>
    /// Calls the Java values(), which returns a new array of every constant in declaration order,
    /// and converts each element to its managed peer.
    /// </summary>
    [global::Android.Runtime.Register ("values", "()[Lly/elbero/android/acs/constants/CameraFacing;", "")]
    public static unsafe global::CyraVik.Android.Acs.Constants.CameraFacing[] Values ()
    {
        const string __id = "values.()[Lly/elbero/android/acs/constants/CameraFacing;";
        try {
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (global::CyraVik.Android.Acs.Constants.CameraFacing[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Acs.Constants.CameraFacing));
        } finally {
        }
    }

    /// <summary>
    /// Binds this type to its Java class; the field and method ids above resolve against it, and
    /// class_ref and the Threshold overrides read from it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/constants/CameraFacing", typeof (CameraFacing));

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
    /// Used when the peer layer wraps an existing Java object, such as the handles the static
    /// getters return.
    /// </summary>
    internal CameraFacing (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }
}
}
