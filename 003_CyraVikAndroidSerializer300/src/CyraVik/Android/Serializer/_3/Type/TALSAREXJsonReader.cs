/*
 * Exposes a Java singleton's JSON-reading methods to C#, and each member forwards one call across
 * JNI. The shared _members table looks up every Java method by a name-plus-signature key and calls
 * it non-virtually on the Java object behind Instance. Inputs are turned into JNI handles first:
 * Java peers go by handle, byte arrays and strings go as new Java copies, and .NET streams go
 * through an InputStream adapter. Handles this class creates are released in finally blocks.
 * Results come back as Java maps or lists wrapped as IDictionary or IList, and the wrapper takes
 * over the returned local reference.
 */
using System;
using System.Collections.Generic;

namespace CyraVik.Android.Serializer._3.Type
{
    /// <summary>
    /// The class is sealed and has only an internal constructor, so managed code gets instances
    /// from Instance or from the runtime wrapping an existing Java reference. DoNotGenerateAcw
    /// means no Java callable wrapper is built for it, and the registered name is the Java class
    /// the runtime binds to.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("veltalix/elbero/android/serializer/_3/type/TALSAREXJsonReader", DoNotGenerateAcw = true)]
    public sealed class TALSAREXJsonReader : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches JNI class and member lookups for the registered Java class name. Every method and
        /// field access below goes through this table, so the class name string must match the Java
        /// class exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("veltalix/elbero/android/serializer/_3/type/TALSAREXJsonReader", typeof(TALSAREXJsonReader));

        /// <summary>
        /// Reads the Java static field INSTANCE on every access instead of caching it. The field
        /// key is the field name plus its JNI type signature. TransferLocalRef hands the returned
        /// local reference to GetObject, which returns the managed wrapper for that Java object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("INSTANCE")]
        public static global::CyraVik.Android.Serializer._3.Type.TALSAREXJsonReader Instance
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3.Type.TALSAREXJsonReader>(_members.StaticFields.GetObjectValue("INSTANCE.Lly/elbero/android/serializer/_3/type/TALSAREXJsonReader;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI class handle taken from _members, for code elsewhere in the assembly that needs
        /// the jclass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared table lets the Java.Lang.Object base resolve members against this
        /// Java class rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class handle this binding is tied to. It is drawn from _members so it
        /// stays consistent with JniPeerMembers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type paired with ThresholdClass, again taken from _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java reference. The transfer value
        /// says how the wrapper treats javaReference. The class has no other constructor, so C#
        /// cannot create a new Java instance.
        /// </summary>
        internal TALSAREXJsonReader(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes the JSONObject's handle to Java jsonToMap, or a null JNI handle when json is
        /// null, and wraps the returned java.util.Map. The caller gets a JavaDictionary, so lookups
        /// and changes go through JNI to the Java map rather than to a managed copy.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("jsonToMap", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> JsonToMap(global::Org.Json.JSONObject json)
        {

            // The key is the Java method name plus its JNI signature. _members caches the lookup
            // under it, so it must match the Java method exactly or the call cannot be resolved.
            const string __id = "jsonToMap.(Lorg/json/JSONObject;)Ljava/util/Map;";
            try
            {
                // stackalloc keeps the one-slot argument array on the stack for the JNI call, so
                // it needs no cleanup and cannot outlive the method.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((json == null) ? IntPtr.Zero : ((global::Java.Lang.Object)json).Handle);
                // The call is non-virtual, so the jsonToMap implementation declared on this Java
                // class runs even if the object's runtime class overrides it.
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // TransferLocalRef makes the dictionary wrapper own the returned local reference,
                // so this method does not delete it.
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps json reachable until the Java call has returned. Without this, the managed
                // wrapper could be collected mid-call and its handle released while Java is still
                // using it.
                GC.KeepAlive(json);
            }
        }

        /// <summary>
        /// Sends the bytes to Java readJson(byte[]) and wraps the resulting Map the same way
        /// JsonToMap does.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("readJson", "([B)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(byte[] p0)
        {

            // JNIEnv.NewArray makes a Java byte[] holding a copy of p0, so Java reads that copy
            // and not the managed array itself.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            const string __id = "readJson.([B)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // For a non-null array, the Java array's contents are copied back into p0 before
                // its local reference is deleted, so any writes Java made are visible to the
                // caller. The step is skipped when p0 is null.
                if (p0 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same as ReadJson(byte[]) plus readInputImage, which is passed to Java as a JNI boolean.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("readJson", "([BZ)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(byte[] input, bool readInputImage)
        {

            IntPtr native_input = global::Android.Runtime.JNIEnv.NewArray(input);
            const string __id = "readJson.([BZ)Ljava/util/Map;";
            try
            {
                // There are two slots, filled in the order of the ([BZ) signature: the array
                // handle first, then the flag.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_input);
                __args[1] = new global::Java.Interop.JniArgumentValue(readInputImage);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (input != null)
                {
                    // The copy-back must come before DeleteLocalRef, because the Java array cannot
                    // be read once its reference is deleted.
                    global::Android.Runtime.JNIEnv.CopyArray(native_input, input);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_input);
                }
                GC.KeepAlive(input);
            }
        }

        /// <summary>
        /// A java.io.File is already a Java peer, so its handle is passed directly. This method
        /// creates no JNI reference, so it frees none and only needs KeepAlive.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("readJson", "(Ljava/io/File;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(global::Java.IO.File p0)
        {

            const string __id = "readJson.(Ljava/io/File;)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// File overload that adds readInputImage as the second JNI argument. A null input is sent
        /// as a null handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("readJson", "(Ljava/io/File;Z)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(global::Java.IO.File input, bool readInputImage)
        {

            const string __id = "readJson.(Ljava/io/File;Z)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object)input).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(readInputImage);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(input);
            }
        }

        /// <summary>
        /// Lets Java read JSON from a .NET Stream.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("readJson", "(Ljava/io/InputStream;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(global::System.IO.Stream p0)
        {

            // InputStreamAdapter.ToLocalJniHandle wraps the .NET stream as a java.io.InputStream
            // local reference, so Java pulls bytes from p0 through the adapter. Nothing here
            // disposes the stream.
            IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(p0);
            const string __id = "readJson.(Ljava/io/InputStream;)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The adapter reference is deleted only after the call has finished. KeepAlive
                // then holds p0 reachable up to this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Stream overload with readInputImage in the second slot. It uses the same adapter
        /// creation and release as ReadJson(Stream).
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("readJson", "(Ljava/io/InputStream;Z)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(global::System.IO.Stream input, bool readInputImage)
        {

            IntPtr native_input = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(input);
            const string __id = "readJson.(Ljava/io/InputStream;Z)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_input);
                __args[1] = new global::Java.Interop.JniArgumentValue(readInputImage);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_input);
                GC.KeepAlive(input);
            }
        }

        /// <summary>
        /// A java.io.Reader is passed by handle like File. This method creates no reference for it,
        /// so it deletes none.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("readJson", "(Ljava/io/Reader;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(global::Java.IO.Reader p0)
        {

            const string __id = "readJson.(Ljava/io/Reader;)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Reader overload that adds readInputImage as a JNI boolean after the reader handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("readJson", "(Ljava/io/Reader;Z)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(global::Java.IO.Reader input, bool readInputImage)
        {

            const string __id = "readJson.(Ljava/io/Reader;Z)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue((input == null) ? IntPtr.Zero : ((global::Java.Lang.Object)input).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(readInputImage);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(input);
            }
        }

        [global::Android.Runtime.RegisterAttribute("readJson", "(Ljava/lang/String;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(string p0)
        {

            // JNIEnv.NewString creates a Java string copy of p0 as a local reference, which is
            // deleted in finally. There is no KeepAlive because a .NET string has no Java peer
            // that could be collected.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString(p0);
            const string __id = "readJson.(Ljava/lang/String;)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        /// <summary>
        /// String overload with readInputImage. It creates and releases the Java string in the same
        /// way as ReadJson(string).
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("readJson", "(Ljava/lang/String;Z)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ReadJson(string input, bool readInputImage)
        {

            IntPtr native_input = global::Android.Runtime.JNIEnv.NewString(input);
            const string __id = "readJson.(Ljava/lang/String;Z)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_input);
                __args[1] = new global::Java.Interop.JniArgumentValue(readInputImage);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_input);
            }
        }

        /// <summary>
        /// Converts a JSONArray through Java toList and wraps the returned java.util.List as a
        /// JavaList, so element access goes through JNI.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("toList", "(Lorg/json/JSONArray;)Ljava/util/List;", "")]
        public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object> ToList(global::Org.Json.JSONArray array)
        {

            const string __id = "toList.(Lorg/json/JSONArray;)Ljava/util/List;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((array == null) ? IntPtr.Zero : ((global::Java.Lang.Object)array).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // JavaList.FromJniHandle takes over the returned local reference, as the
                // dictionary wrappers do for maps.
                return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(array);
            }
        }

        /// <summary>
        /// Same call shape as JsonToMap, but bound to the separate Java method toMap by its own
        /// key.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("toMap", "(Lorg/json/JSONObject;)Ljava/util/Map;", "")]
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> ToMap(global::Org.Json.JSONObject jsonObject)
        {

            const string __id = "toMap.(Lorg/json/JSONObject;)Ljava/util/Map;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object)jsonObject).Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(jsonObject);
            }
        }
    }
}
