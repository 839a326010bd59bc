/*
 * Exposes a Java singleton's JSON-writing methods to C#, and each call is forwarded over JNI
 * through the shared _members table to the object behind Instance. Every method that takes a
 * managed dictionary first turns it into a java.util.Map local reference with
 * JavaDictionary.ToLocalJniHandle. Those references, and any OutputStream adapter, are deleted in
 * finally blocks once the call ends. Results come back as a Java object, a copied byte array or a
 * .NET string, or the JSON is written to a File, Stream or Writer.
 */
using System;
using System.Collections.Generic;

namespace CyraVik.Android.Serializer._3.Type
{
    /// <summary>
    /// Sealed, with only an internal constructor, so instances come from Instance or from the
    /// runtime wrapping an existing Java reference.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("veltalix/elbero/android/serializer/_3/type/TALSAREXJsonWriter", DoNotGenerateAcw = true)]
    public sealed class TALSAREXJsonWriter : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches JNI lookups for the registered Java class. All method and field access below goes
        /// through it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("veltalix/elbero/android/serializer/_3/type/TALSAREXJsonWriter", typeof(TALSAREXJsonWriter));

        /// <summary>
        /// Reads the static field INSTANCE on every access. GetObject takes over the returned local
        /// reference and returns the wrapper.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("INSTANCE")]
        public static global::CyraVik.Android.Serializer._3.Type.TALSAREXJsonWriter Instance
        {
            get
            {
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3.Type.TALSAREXJsonWriter>(_members.StaticFields.GetObjectValue("INSTANCE.Lly/elbero/android/serializer/_3/type/TALSAREXJsonWriter;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Lets the runtime wrap an existing Java reference, with ownership governed by transfer.
        /// </summary>
        internal TALSAREXJsonWriter(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Passes any Java object to dataToJson and returns the result as a plain Java.Lang.Object,
        /// because the Java return type is Object. Callers must cast or convert the result
        /// themselves.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("dataToJson", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
        public unsafe global::Java.Lang.Object DataToJson(global::Java.Lang.Object data)
        {

            const string __id = "dataToJson.(Ljava/lang/Object;)Ljava/lang/Object;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((data == null) ? IntPtr.Zero : data.Handle);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // GetObject with TransferLocalRef wraps the returned reference and takes ownership
                // of it.
                return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Writes data to a java.io.File through Java writerJson. The file is passed by handle, so
        /// only the map reference is freed.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("writerJson", "(Ljava/util/Map;Ljava/io/File;)V", "")]
        public unsafe void WriterJson(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> data, global::Java.IO.File output)
        {

            // ToLocalJniHandle yields a java.util.Map local reference for data that this method
            // owns. It is deleted in finally, even if the Java call throws.
            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(data);
            const string __id = "writerJson.(Ljava/util/Map;Ljava/io/File;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_data);
                __args[1] = new global::Java.Interop.JniArgumentValue((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object)output).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_data);
                GC.KeepAlive(data);
                GC.KeepAlive(output);
            }
        }

        /// <summary>
        /// Stream overload, in which data and output both become local references owned by this
        /// method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("writerJson", "(Ljava/util/Map;Ljava/io/OutputStream;)V", "")]
        public unsafe void WriterJson(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> data, global::System.IO.Stream output)
        {

            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(data);
            // OutputStreamAdapter wraps the .NET stream as a java.io.OutputStream, so Java's
            // writes land in output. Nothing here flushes or closes the stream.
            IntPtr native_output = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle(output);
            const string __id = "writerJson.(Ljava/util/Map;Ljava/io/OutputStream;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_data);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_output);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both local references are deleted after the call returns. KeepAlive then keeps
                // the managed objects reachable up to this point.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_data);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_output);
                GC.KeepAlive(data);
                GC.KeepAlive(output);
            }
        }

        /// <summary>
        /// Writer overload: the java.io.Writer is passed by handle, so only the map reference is
        /// deleted afterwards.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("writerJson", "(Ljava/util/Map;Ljava/io/Writer;)V", "")]
        public unsafe void WriterJson(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> data, global::Java.IO.Writer output)
        {

            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(data);
            const string __id = "writerJson.(Ljava/util/Map;Ljava/io/Writer;)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_data);
                __args[1] = new global::Java.Interop.JniArgumentValue((output == null) ? IntPtr.Zero : ((global::Java.Lang.Object)output).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_data);
                GC.KeepAlive(data);
                GC.KeepAlive(output);
            }
        }

        /// <summary>
        /// Returns the serialized JSON as bytes.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("writerJsonAsByteArray", "(Ljava/util/Map;)[B", "")]
        public unsafe byte[] WriterJsonAsByteArray(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> data)
        {

            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(data);
            const string __id = "writerJsonAsByteArray.(Ljava/util/Map;)[B";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_data);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // JNIEnv.GetArray copies the Java byte[] into a new managed array, and
                // TransferLocalRef lets it take over the returned reference.
                return (byte[])global::Android.Runtime.JNIEnv.GetArray(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_data);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Returns the serialized JSON as a .NET string.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("writerJsonAsString", "(Ljava/util/Map;)Ljava/lang/String;", "")]
        public unsafe string WriterJsonAsString(global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> data)
        {

            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle(data);
            const string __id = "writerJsonAsString.(Ljava/util/Map;)Ljava/lang/String;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_data);
                global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                // JNIEnv.GetString copies the Java string into a managed string and releases the
                // returned local reference.
                return global::Android.Runtime.JNIEnv.GetString(__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the map reference is deleted here, because the result reference was already
                // handed to GetString.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_data);
                GC.KeepAlive(data);
            }
        }
    }
}
