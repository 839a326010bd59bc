/*
 * Managed wrapper around a Java color object. Every constructor and property accessor is forwarded
 * to the Java instance through JNI, using the static _members table to find the Java class and its
 * methods by name and signature. Construction first creates the Java object, then attaches its
 * handle to this wrapper, and only then runs the Java constructor. After that, Rgba and Srgba read
 * and replace the two TALSAREXJsonColor values held on the Java side.
 * PESDKFileTextDesignSpriteOptions.Color hands out instances of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is generated for this type, so it binds
    /// to the Java class named here, which must already exist at runtime.
    /// </summary>
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor", DoNotGenerateAcw=true)]
    public sealed class PESDKFileSuperColor : global::Java.Lang.Object {

        /// <summary>
        /// JNI class handle for the bound Java class, taken from the peer type held by _members;
        /// new hides the base class's member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns this type's own JNI table, so the base class works with this Java class's
            // members rather than its own.
            get { return _members; }
        }
        
            /// <summary>
            /// Both threshold values come from _members, so they stay consistent with the Java
            /// class name registered above.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }
            
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }
        

		/// <summary>
		/// Used when a Java reference already exists and needs a managed wrapper, as when GetObject
		/// wraps a getter's result; transfer says whether this wrapper takes over that reference.
		/// </summary>
		internal PESDKFileSuperColor (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileSuperColor ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this wrapper, no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Order matters: StartCreateInstance allocates the Java object for the "()V"
				// constructor, SetHandle adopts its local reference (TransferLocalRef, so the
				// wrapper owns it), and only then does FinishCreateInstance run the Java
				// constructor on the attached handle.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe PESDKFileSuperColor (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				
				// One JNI argument slot on the stack holds the int, matching the "(I)V" signature
				// used for both creation calls.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __o = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;)V", "")]
		public unsafe PESDKFileSuperColor (global::CyraVik.Android.Serializer._3.Type.TALSAREXJsonColor p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;)V", this, __args);
			} finally {
				// KeepAlive holds p0's wrapper until after the JNI calls, so its Java reference is
				// not released while Java is still using the handle.
				global::System.GC.KeepAlive (p0);
			}
		}
		/// <summary>
		/// Static JNI table built from the Java class name and this managed type; each constructor
		/// and accessor here looks up its method by a "name.signature" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor", typeof (PESDKFileSuperColor));
		public unsafe global::CyraVik.Android.Serializer._3.Type.TALSAREXJsonColor Rgba {
			[global::Android.Runtime.Register ("getRgba", "()Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;", "")]
			get {
				try {
					// Nonvirtual call to the Java getter; GetObject wraps the returned local
					// reference and takes ownership of it, and a Java null comes back as null.
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRgba.()Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3.Type.TALSAREXJsonColor> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRgba", "(Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches setRgba as Java null; the KeepAlive below stops value
					// from being collected before the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRgba.(Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::CyraVik.Android.Serializer._3.Type.TALSAREXJsonColor Srgba {
			[global::Android.Runtime.Register ("getSrgba", "()Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;", "")]
			get {
				try {
					// Same pattern as Rgba, but against getSrgba and setSrgba.
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSrgba.()Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3.Type.TALSAREXJsonColor> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSrgba", "(Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSrgba.(Lly/elbero/android/serializer/_3/type/TALSAREXJsonColor;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
}
}
