/*
 * Exposes the Java class UiConfigBrush to managed code. Every property and method forwards through
 * the static _members table to a Java instance method, so the Java object holds all state and this
 * wrapper holds only its handle. An instance either wraps an existing Java reference or creates a
 * new Java object, with no arguments or from a Parcel. The brush size and hardness bounds, the
 * colour list and the default colour are each read or written with one JNI call. The two Set
 * methods return whatever UiConfigBrush the Java side returns, so calls can be chained, and a
 * nested Companion class wraps the Java companion object without adding members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Model.State.Manager;
using CyraVik.Android.Pesdk.UI.Panels.Item;

namespace CyraVik.Android.Pesdk.UI.Model.State {

    [Register ("ly/elbero/android/pesdk/ui/model/state/UiConfigBrush", DoNotGenerateAcw = true)]
    public sealed class UiConfigBrush : TalsarexSettings {

        /// <summary>
        /// Caches the JNI class and member lookups for the Java class named in Register. Every
        /// member of the outer class resolves its method or field through this one table, and the
        /// nested Companion keeps its own.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/model/state/UiConfigBrush", typeof (UiConfigBrush));

        [Register ("CREATOR")]
        public static IParcelableCreator Creator {
            get {
                // Reads the static CREATOR field on every access and wraps the local reference it
                // returns. TransferLocalRef hands that reference to the wrapper, so the wrapper
                // releases it and it does not stay in the local reference table.
                var @field = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
                return Java.Lang.Object.GetObject<IParcelableCreator> (@field.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the cached peer type. It belongs to
        /// _members, so callers only read it.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, so no Java constructor runs. The transfer value
        /// states whether this wrapper takes over the given reference and frees it later.
        /// </summary>
        internal UiConfigBrush (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe UiConfigBrush ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // The base call leaves the handle empty. If a Java peer is already attached by the
            // time the body runs, the body returns early so that no second Java object is created
            // for this wrapper.
            if (Handle != IntPtr.Zero)
                return;
            // StartCreateInstance and FinishCreateInstance together create and construct the Java
            // object for the runtime type from GetType. SetHandle between them binds that object's
            // reference to this wrapper, so the three calls must stay in this order.
            var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
            SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, null);
        }

        /// <summary>
        /// Rebuilds a Java UiConfigBrush from a Parcel, using the same check-create-bind sequence
        /// as the constructor that takes no arguments.
        /// </summary>
        [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe UiConfigBrush (Parcel parcel)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/os/Parcel;)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null parcel is sent to Java as a JNI null reference instead of raising a
                // managed exception here.
                args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : parcel.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Keeps the Parcel wrapper reachable until the JNI call has finished, even when
                // construction throws, so the garbage collector cannot release its handle during
                // the call.
                GC.KeepAlive (parcel);
            }
        }

        public unsafe IList<ColorItem> BrushColorList {
            [Register ("getBrushColorList", "()Ljava/util/ArrayList;", "")]
            get {
                // Each read calls getBrushColorList and wraps the returned java.util.ArrayList as
                // an IList of ColorItem. The property has no setter, so a new list is supplied
                // through SetBrushColorList.
                var list = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBrushColorList.()Ljava/util/ArrayList;", this, null);
                return JavaList<ColorItem>.FromJniHandle (list.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The four float bounds map to Java getter and setter pairs, and each access is a separate
        /// nonvirtual JNI call. Nothing on this side keeps a minimum below its maximum or a value
        /// within a range.
        /// </summary>
        public unsafe float MaximumHardness {
            [Register ("getMaximumHardness", "()F", "")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMaximumHardness.()F", this, null);
            }
            [Register ("setMaximumHardness", "(F)V", "")]
            set {
                // The value travels as a single float in a one-slot stack buffer, which only needs
                // to last for the synchronous call.
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMaximumHardness.(F)V", this, args);
            }
        }

        public unsafe float MaximumSize {
            [Register ("getMaximumSize", "()F", "")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMaximumSize.()F", this, null);
            }
            [Register ("setMaximumSize", "(F)V", "")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMaximumSize.(F)V", this, args);
            }
        }

        public unsafe float MinimumHardness {
            [Register ("getMinimumHardness", "()F", "")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMinimumHardness.()F", this, null);
            }
            [Register ("setMinimumHardness", "(F)V", "")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinimumHardness.(F)V", this, args);
            }
        }

        /// <summary>
        /// For example, setting MinimumSize = 0.01f sends 0.01 in args[0], and a later read returns
        /// what Java stored, not a managed copy.
        /// </summary>
        public unsafe float MinimumSize {
            [Register ("getMinimumSize", "()F", "")]
            get {
                return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMinimumSize.()F", this, null);
            }
            [Register ("setMinimumSize", "(F)V", "")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setMinimumSize.(F)V", this, args);
            }
        }

        /// <summary>
        /// Converts the params array to a new Java ColorItem array, passes it to setBrushColorList
        /// and wraps the UiConfigBrush that Java returns. SetBrushColorList(a, b) sends a
        /// two-element Java array, and a call with no arguments sends an empty one.
        /// </summary>
        [Register ("setBrushColorList", "([Lly/elbero/android/pesdk/ui/panels/item/ColorItem;)Lly/elbero/android/pesdk/ui/model/state/UiConfigBrush;", "")]
        public unsafe UiConfigBrush SetBrushColorList (params ColorItem[] brushColorList)
        {
            IntPtr nativeList = JNIEnv.NewArray<ColorItem> (brushColorList);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (nativeList);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setBrushColorList.([Lly/elbero/android/pesdk/ui/panels/item/ColorItem;)Lly/elbero/android/pesdk/ui/model/state/UiConfigBrush;", this, args);
                // The result is wrapped from its own local reference, so a chained call acts on
                // whatever object Java returned.
                return Java.Lang.Object.GetObject<UiConfigBrush> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (brushColorList != null) {
                    // Copies back into the caller's managed array any element changes Java made,
                    // then frees the local array reference. This runs even if the Java call
                    // throws, and both steps are skipped for a null argument.
                    JNIEnv.CopyArray<ColorItem> (nativeList, brushColorList);
                    JNIEnv.DeleteLocalRef (nativeList);
                }
                GC.KeepAlive (brushColorList);
            }
        }

        /// <summary>
        /// Sends defaultColor as a single int and returns the wrapper Java hands back, so the call
        /// can be chained with SetBrushColorList.
        /// </summary>
        [Register ("setDefaultBrushColor", "(I)Lly/elbero/android/pesdk/ui/model/state/UiConfigBrush;", "")]
        public unsafe UiConfigBrush SetDefaultBrushColor (int defaultColor)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (defaultColor);
            var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("setDefaultBrushColor.(I)Lly/elbero/android/pesdk/ui/model/state/UiConfigBrush;", this, args);
            return Java.Lang.Object.GetObject<UiConfigBrush> (result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Wraps the Java nested class UiConfigBrush$Companion and declares only peer plumbing. Its
        /// sole constructor is internal, so instances come only from existing Java references.
        /// </summary>
        [Register ("ly/elbero/android/pesdk/ui/model/state/UiConfigBrush$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object {

            /// <summary>
            /// Separate member cache for the nested Java class. It hides the outer _members inside
            /// Companion, so the overrides below resolve against UiConfigBrush$Companion.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/model/state/UiConfigBrush$Companion", typeof (UiConfigBrush.Companion));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal Companion (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }
        }
    }
}
