/*
 * Managed wrapper for the Java options object of a text-design sprite, exposing each Java getter
 * and setter pair as a property. Every accessor calls its Java method nonvirtually through the
 * static _members table, using "name.signature" keys such as "getRotation.()D". Primitive values
 * (the flip flags, Inverted, Rotation, Seed and Width) travel as JNI primitives. Color and
 * Position travel as wrapped object references, and Identifier and Text as Java strings that each
 * setter creates and frees. Padding is a boxed java.lang.Double, so unlike Rotation and Width it
 * can be null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextDesignSpriteOptions", DoNotGenerateAcw=true)]
    public sealed class PESDKFileTextDesignSpriteOptions : global::Java.Lang.Object {

        /// <summary>
        /// Static JNI handle of this Java class, read from _members.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
        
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
		/// Runtime entry point for wrapping an existing Java options object, as happens when
		/// PESDKFileTextDesignSprite.Options passes a result through GetObject.
		/// </summary>
		internal PESDKFileTextDesignSpriteOptions (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileTextDesignSpriteOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already attached means a Java instance exists for this wrapper, so
			// no new one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Java object creation is split in two: the handle from StartCreateInstance must
				// be set on this wrapper before FinishCreateInstance invokes the Java "()V"
				// constructor on it.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// All JNI lookups in this class go through this table, built from the Java class name and
		/// the managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileTextDesignSpriteOptions", typeof (PESDKFileTextDesignSpriteOptions));
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileSuperColor Color {
			[global::Android.Runtime.Register ("getColor", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;", "")]
			get {
				try {
					// Returns a PESDKFileSuperColor wrapper that owns the returned local
					// reference; a Java null gives null.
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getColor.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileSuperColor> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setColor", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed to setColor as a zero handle; KeepAlive keeps the color
					// wrapper alive until the call ends.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setColor.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe bool FlipHorizontally {
			[global::Android.Runtime.Register ("getFlipHorizontally", "()Z", "")]
			get {
				try {
					// A JNI "Z" boolean comes back as a C# bool, with no wrapper object to manage.
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getFlipHorizontally.()Z", this, null);
					return __ret;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFlipHorizontally", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The boolean goes straight into the argument slot; no object reference is
					// created, so the finally block has nothing to release.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFlipHorizontally.(Z)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe bool FlipVertically {
			[global::Android.Runtime.Register ("getFlipVertically", "()Z", "")]
			get {
				try {
					// Same "Z" round trip as FlipHorizontally, against getFlipVertically.
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getFlipVertically.()Z", this, null);
					return __ret;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setFlipVertically", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFlipVertically.(Z)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe string Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getIdentifier.()Ljava/lang/String;", this, null);
					// GetString converts the returned Java string into a C# string and takes
					// ownership of its local reference.
					return global::Android.Runtime.JNIEnv.GetString (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setIdentifier", "(Ljava/lang/String;)V", "")]
			set {
				// NewString makes a Java string as a JNI local reference before the call; the
				// finally block deletes it, so repeated sets do not pile up local references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setIdentifier.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe bool Inverted {
			[global::Android.Runtime.Register ("getInverted", "()Z", "")]
			get {
				try {
					// Inverted uses the same primitive boolean round trip as the flip flags.
					bool __ret = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getInverted.()Z", this, null);
					return __ret;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setInverted", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setInverted.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Padding uses java.lang.Double rather than a primitive double, so the Java value can be
		/// null and comes back as a wrapped object.
		/// </summary>
		public unsafe global::Java.Lang.Double Padding {
			[global::Android.Runtime.Register ("getPadding", "()Ljava/lang/Double;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPadding.()Ljava/lang/Double;", this, null);
					// GetObject wraps and owns the returned reference; a null from Java yields
					// null rather than 0.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPadding", "(Ljava/lang/Double;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null passes Java null to setPadding; a non-null Double is passed by its
					// handle and kept alive until the call ends.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPadding.(Ljava/lang/Double;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector Position {
			[global::Android.Runtime.Register ("getPosition", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", "")]
			get {
				try {
					// Position is an object reference wrapped as PESDKFileVector; a Java null
					// returns null.
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPosition.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileVector> (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPosition", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPosition.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileVector;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe double Rotation {
			[global::Android.Runtime.Register ("getRotation", "()D", "")]
			get {
				try {
					// A primitive "D" double is returned directly, so unlike Padding it can never
					// be null.
					double __ret = _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getRotation.()D", this, null);
					return __ret;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setRotation", "(D)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRotation.(D)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe long Seed {
			[global::Android.Runtime.Register ("getSeed", "()J", "")]
			get {
				try {
					// JNI "J" is a 64-bit long that matches C# long exactly, so no narrowing or
					// widening takes place.
					long __ret = _members.InstanceMethods.InvokeNonvirtualInt64Method ("getSeed.()J", this, null);
					return __ret;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSeed", "(J)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Seed goes to setSeed as a 64-bit value in a single argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSeed.(J)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe string Text {
			[global::Android.Runtime.Register ("getText", "()Ljava/lang/String;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __o = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getText.()Ljava/lang/String;", this, null);
					// Text uses the same string round trip as Identifier.
					return global::Android.Runtime.JNIEnv.GetString (__o.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setText", "(Ljava/lang/String;)V", "")]
			set {
				// The Java string copy lives only for this call; DeleteLocalRef in finally frees
				// it even if setText throws.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setText.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe double Width {
			[global::Android.Runtime.Register ("getWidth", "()D", "")]
			get {
				try {
					// Width is a primitive double read straight from getWidth.
					double __ret = _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("getWidth.()D", this, null);
					return __ret;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setWidth", "(D)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed to setWidth as a primitive "D" argument, with nothing to free
					// afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setWidth.(D)V", this, __args);
				} finally {
				}
			}
		}
}
}
