/*
 * Wraps a Java helper class whose static methods check permissions, request them and receive
 * request results, plus the Response callback interface that reports an outcome. Each managed
 * method converts its string or string-array arguments into Java objects, calls the static Java
 * method through _members, and releases those objects in a finally block. After the call, array
 * arguments are copied back into the caller's managed arrays. IResponseInvoker lets managed code
 * call a Response implemented in Java, and its n_ callbacks let Java call a Response implemented
 * in managed code. The four permission-list properties read static Java String[] fields anew on
 * each access.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CyraVik.Android.Pesdk.UI.Utils
{
    [global::Android.Runtime.RegisterAttribute("ly/elbero/android/pesdk/ui/utils/PermissionRequest", DoNotGenerateAcw = true)]
    public class PermissionRequest : global::Java.Lang.Object
    {


        /// <summary>
        /// Each get reads the static String[] field again and converts it with
        /// JavaArray&lt;string&gt;.FromJniHandle. TransferLocalRef hands the field's local
        /// reference to that conversion to release, so callers manage no JNI references.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("NEEDED_EDITOR_PERMISSIONS")]
        public static global::System.Collections.Generic.IList<string> NeededEditorPermissions
        {
            get
            {
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest._members.StaticFields.GetObjectValue("NEEDED_EDITOR_PERMISSIONS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("NEEDED_PREVIEW_PERMISSIONS")]
        public static global::System.Collections.Generic.IList<string> NeededPreviewPermissions
        {
            get
            {
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest._members.StaticFields.GetObjectValue("NEEDED_PREVIEW_PERMISSIONS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The two location variants differ from NeededPreviewPermissions only in which static
        /// field is read. The contents of every list are defined on the Java side.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("NEEDED_PREVIEW_PERMISSIONS_AND_COARSE_LOCATION")]
        public static global::System.Collections.Generic.IList<string> NeededPreviewPermissionsAndCoarseLocation
        {
            get
            {
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest._members.StaticFields.GetObjectValue("NEEDED_PREVIEW_PERMISSIONS_AND_COARSE_LOCATION.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute("NEEDED_PREVIEW_PERMISSIONS_AND_FINE_LOCATION")]
        public static global::System.Collections.Generic.IList<string> NeededPreviewPermissionsAndFineLocation
        {
            get
            {
                return global::Android.Runtime.JavaArray<string>.FromJniHandle(global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest._members.StaticFields.GetObjectValue("NEEDED_PREVIEW_PERMISSIONS_AND_FINE_LOCATION.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handle of the Java PermissionRequest class object, resolved through _members. `new`
        /// hides the class_ref inherited from Java.Lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest._members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// JniPeerMembers, ThresholdClass and ThresholdType all come from _members, so the runtime
        /// sees one consistent Java class and managed type for this peer.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest._members;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest._members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest._members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. It is protected so managed subclasses can pass
        /// a handle through.
        /// </summary>
        protected PermissionRequest(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a Java PermissionRequest instance. Every helper method below is static and never
        /// uses an instance.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe PermissionRequest() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                var __o = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Single-permission overload. The string becomes a new Java string local reference before
        /// the call and is deleted in finally, so it is freed whether or not the Java call throws.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getPermission", "(Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator;Ljava/lang/String;Lly/elbero/android/pesdk/ui/utils/PermissionRequest$Response;)V", "")]
        public static unsafe void GetPermission(global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.ResultDelegator context, string permissions, global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponse response)
        {
            IntPtr native_permissions = JNIEnv.NewString(permissions);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null context or response becomes a null JNI reference. Nothing on the managed
                // side rejects it, so null handling is left to the Java method.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_permissions);
                __args[2] = new JniArgumentValue((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object)response).Handle);
                // Static call on the Java class. The descriptor string must match the Java
                // method's parameter types exactly, or the method lookup fails.
                _members.StaticMethods.InvokeVoidMethod("getPermission.(Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator;Ljava/lang/String;Lly/elbero/android/pesdk/ui/utils/PermissionRequest$Response;)V", __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_permissions);
                // Only raw handles of context and response went into __args. KeepAlive holds both
                // managed peers until the call returns so their references are not released
                // mid-call.
                GC.KeepAlive(context);
                GC.KeepAlive(response);
            }
        }

        /// <summary>
        /// Array overload. JNIEnv.NewArray copies the managed strings into a new Java String[]
        /// local reference. For example, two permission names become a Java array of length 2 with
        /// the names in the same order.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getPermission", "(Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator;[Ljava/lang/String;Lly/elbero/android/pesdk/ui/utils/PermissionRequest$Response;)V", "")]
        public static unsafe void GetPermission(global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent.ResultDelegator delegator, string[] permissions, global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponse response)
        {
            IntPtr native_permissions = JNIEnv.NewArray(permissions);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((delegator == null) ? IntPtr.Zero : ((global::Java.Lang.Object)delegator).Handle);
                __args[1] = new JniArgumentValue(native_permissions);
                __args[2] = new JniArgumentValue((response == null) ? IntPtr.Zero : ((global::Java.Lang.Object)response).Handle);
                _members.StaticMethods.InvokeVoidMethod("getPermission.(Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent$ResultDelegator;[Ljava/lang/String;Lly/elbero/android/pesdk/ui/utils/PermissionRequest$Response;)V", __args);
            }
            finally
            {
                // CopyArray writes the Java array's elements back into the caller's permissions
                // array, so any element the Java method replaced becomes visible to managed code.
                // The local reference is released afterwards. When permissions is null there is no
                // managed array to copy into, so both steps are skipped.
                if (permissions != null) {
                    global::Android.Runtime.JNIEnv.CopyArray(native_permissions, permissions);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_permissions);
                }
                GC.KeepAlive(delegator);
                GC.KeepAlive(permissions);
                GC.KeepAlive(response);
            }
        }

        /// <summary>
        /// Returns the Java method's boolean unchanged. The copy-back and release in finally run
        /// before the value reaches the caller, and they run even when the call throws.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("hasAllPermission", "(Landroid/content/Context;[Ljava/lang/String;)Z", "")]
        public static unsafe bool HasAllPermission(global::Android.Content.Context context, string[] permissions)
        {
            IntPtr native_permissions = JNIEnv.NewArray(permissions);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_permissions);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("hasAllPermission.(Landroid/content/Context;[Ljava/lang/String;)Z", __args);
                return __rm;
            }
            finally
            {
                if (permissions != null) {
                    global::Android.Runtime.JNIEnv.CopyArray(native_permissions, permissions);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_permissions);
                }
                GC.KeepAlive(context);
                GC.KeepAlive(permissions);
            }
        }

        /// <summary>
        /// Checks a single permission string. Like the string GetPermission overload, it owns one
        /// local string reference, which is deleted in finally.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("hasPermissionInManifest", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool HasPermissionInManifest(global::Android.Content.Context context, string permission)
        {
            IntPtr native_permission = JNIEnv.NewString(permission);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(native_permission);
                var __rm = _members.StaticMethods.InvokeBooleanMethod("hasPermissionInManifest.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
                return __rm;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_permission);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Forwards a request code and parallel permission and grant arrays to the Java static
        /// method. The int[] is converted with JNIEnv.NewArray in the same way as the string array.
        /// For example, request code 1 with two names and two grant codes arrives in Java as the
        /// same values in the same order.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("onRequestPermissionsResult", "(I[Ljava/lang/String;[I)V", "")]
        public static unsafe void OnRequestPermissionsResult(int requestCode, string[] permissions, int[] grantResults)
        {
            IntPtr native_permissions = JNIEnv.NewArray(permissions);
            IntPtr native_grantResults = JNIEnv.NewArray(grantResults);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(requestCode);
                __args[1] = new JniArgumentValue(native_permissions);
                __args[2] = new JniArgumentValue(native_grantResults);
                _members.StaticMethods.InvokeVoidMethod("onRequestPermissionsResult.(I[Ljava/lang/String;[I)V", __args);
            }
            finally
            {
                // Each array is copied back and released independently. A null grantResults
                // therefore does not stop the permissions array from being written back and freed,
                // and a null permissions does not stop grantResults from being handled.
                if (permissions != null) {
                    global::Android.Runtime.JNIEnv.CopyArray(native_permissions, permissions);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_permissions);
                }
                if (grantResults != null) {
                    global::Android.Runtime.JNIEnv.CopyArray(native_grantResults, grantResults);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_grantResults);
                }
                GC.KeepAlive(permissions);
                GC.KeepAlive(grantResults);
            }
        }
        /// <summary>
        /// Static class table used by every static field read and static method call in
        /// PermissionRequest.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/ui/utils/PermissionRequest", typeof(global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest));

        /// <summary>
        /// Wraps a Java object that implements Response so managed code can call it through
        /// IResponse. The IResponse Register attribute names this type, so the runtime uses it when
        /// a Java Response is handed to managed code.
        /// </summary>
        [global::Android.Runtime.Register("ly/elbero/android/pesdk/ui/utils/PermissionRequest$Response", DoNotGenerateAcw = true)]
        internal class IResponseInvoker : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponse
        {
            /// <summary>
            /// Global reference to this object's actual Java class, not the Response interface.
            /// Method IDs are looked up on it, ThresholdClass returns it, and Dispose releases it.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Class handle of the Response interface itself. It is used only by Validate for the
            /// instance check.
            /// </summary>
            static IntPtr java_class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public static global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponse GetObject(IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponse>(handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, before the base takes the handle. A Java
            /// object that does not implement Response is rejected with InvalidCastException before
            /// any peer is set up.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                    throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance(handle), "cyravik.android.pesdk.ui.utils.PermissionRequest.Response"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference before base disposal releases the object. Zeroing
            /// it makes a second Dispose skip the delete instead of freeing the same reference
            /// twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference that is only valid in the current JNI
            /// frame. Promoting it to a global reference keeps the class usable for later calls,
            /// and the local reference is then deleted.
            /// </summary>
            public IResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            [global::Android.Runtime.Register("permissionDenied", "()V", "GetPermissionDeniedHandler:CyraVik.Android.Pesdk.UI.Utils.PermissionRequest/IResponseInvoker, xamarin.cyravik.android.sdk.core")]
            public unsafe void PermissionDenied()
            {
                // The method ID is looked up on first use and cached in id_permissionDenied for
                // this invoker, so later calls skip the lookup.
                if (id_permissionDenied == IntPtr.Zero)
                    id_permissionDenied = JNIEnv.GetMethodID(class_ref, "permissionDenied", "()V");

                // CallVoidMethod dispatches virtually, so the Java object's own permissionDenied
                // implementation runs.
                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_permissionDenied);
            }

            [global::Android.Runtime.Register("permissionGranted", "()V", "GetPermissionGrantedHandler:CyraVik.Android.Pesdk.UI.Utils.PermissionRequest/IResponseInvoker, xamarin.cyravik.android.sdk.core")]
            public unsafe void PermissionGranted()
            {
                // Uses the same lazy lookup as PermissionDenied, cached separately in
                // id_permissionGranted.
                if (id_permissionGranted == IntPtr.Zero)
                    id_permissionGranted = JNIEnv.GetMethodID(class_ref, "permissionGranted", "()V");

                JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_permissionGranted);
            }
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/pesdk/ui/utils/PermissionRequest$Response", typeof(global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponseInvoker));

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
                public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                    get {
                        return _members;
                    }
                }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
                protected override IntPtr ThresholdClass{
                    // Returns the concrete Java class captured in the constructor. The other peers
                    // in this document return a fixed class instead.
                    get {
                        return class_ref;
                    }
                }

            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Reflection will likely be used to get at this property")]
                [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
                [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
                protected override global::System.Type ThresholdType {
                    get {
                        return _members.ManagedPeerType;
                    }
                }

            /// <summary>
            /// Per-instance cache of the JNI method ID. Zero means the ID has not been looked up
            /// yet.
            /// </summary>
            IntPtr id_permissionDenied;
            /// <summary>
            /// Static delegate created on first request and reused afterwards. Holding it in a
            /// static field keeps the delegate passed to native registration from being collected.
            /// </summary>
            static Delegate cb_permissionDenied;
            /// <summary>
            /// Named in the Register attributes as the connector for permissionDenied. The runtime
            /// calls it while registering natives for a managed IResponse implementation and binds
            /// the returned delegate to that Java method.
            /// </summary>
            static Delegate GetPermissionDeniedHandler ()
            {
                if (cb_permissionDenied == null)
                    cb_permissionDenied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PermissionDenied);
                return cb_permissionDenied;
            }

            /// <summary>
            /// Entry point that Java calls on a managed implementation. GetObject finds the managed
            /// peer for native__this with DoNotTransfer, because that reference belongs to the JNI
            /// call frame. The call is then dispatched to the interface method.
            /// </summary>
            static void n_PermissionDenied (IntPtr jnienv, IntPtr native__this)
            {
                global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponse __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.PermissionDenied ();
            }

            IntPtr id_permissionGranted;
            static Delegate cb_permissionGranted;
            static Delegate GetPermissionGrantedHandler ()
            {
                if (cb_permissionGranted == null)
                    cb_permissionGranted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PermissionGranted);
                return cb_permissionGranted;
            }

            /// <summary>
            /// Same path as n_PermissionDenied, but it dispatches to PermissionGranted.
            /// </summary>
            static void n_PermissionGranted (IntPtr jnienv, IntPtr native__this)
            {
                global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponse __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Utils.PermissionRequest.IResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                __this.PermissionGranted ();
            }
        }

        /// <summary>
        /// Passed as the response argument of GetPermission. Both methods take no arguments, so a
        /// callback conveys only which of the two outcomes occurred. The third Register argument
        /// names IResponseInvoker as the wrapper for Java implementations.
        /// </summary>
        [global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/utils/PermissionRequest$Response", "", "CyraVik.Android.Pesdk.UI.Utils.PermissionRequest/IResponseInvoker")]
        public interface IResponse : global::Android.Runtime.IJavaObject
        {

            [global::Android.Runtime.Register ("permissionDenied", "()V", "GetPermissionDeniedHandler:CyraVik.Android.Pesdk.UI.Utils.PermissionRequest/IResponseInvoker, xamarin.cyravik.android.sdk.core")]
            void PermissionDenied ();

            [global::Android.Runtime.Register ("permissionGranted", "()V", "GetPermissionGrantedHandler:CyraVik.Android.Pesdk.UI.Utils.PermissionRequest/IResponseInvoker, xamarin.cyravik.android.sdk.core")]
            void PermissionGranted ();
        }
    }
}
