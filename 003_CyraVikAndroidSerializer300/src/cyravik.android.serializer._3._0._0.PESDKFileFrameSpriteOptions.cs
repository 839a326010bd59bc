/*
 * Lets C# code read and write four fields of a Java options object through a managed peer; each
 * property forwards to a Java getter or setter over JNI. A static member table binds the type to
 * its Java class and caches method lookups, keyed by strings of the form name.signature. Every
 * accessor passes one of these keys, this instance and, for a setter, a one-slot argument buffer.
 * Local references that Java returns are handed over with TransferLocalRef. References this code
 * creates itself are released in finally blocks. TintColor exchanges another wrapper of the same
 * family, PESDKFileSuperColor.
 */
using System;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
	/// <summary>
	/// Register binds this type to the Java class named in the string. DoNotGenerateAcw stops a
	/// Java callable wrapper from being emitted, so that Java class has to exist on its own.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileFrameSpriteOptions", DoNotGenerateAcw=true)]
	public sealed class PESDKFileFrameSpriteOptions : global::Java.Lang.Object {
		/// <summary>
		/// Hides the inherited class_ref, so code in this assembly gets the JNI class handle of
		/// this type and not a base type's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own member table lets the inherited Java.Lang.Object code resolve
		/// methods against this Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Thread-safe due to ConditionalWeakTable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base class the JNI handle of this binding's Java class; ThresholdType below is
		/// the managed counterpart of the same boundary.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Thread-safe due to ConditionalWeakTable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Thread-safe due to ConditionalWeakTable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, such as one marshalled back from a getter.
		/// transfer says whether this peer takes over that reference or leaves it with the caller.
		/// </summary>
		internal PESDKFileFrameSpriteOptions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once per type and shared by all instances. It pairs the JNI class name with the
		/// managed type and caches the method IDs looked up through the __id strings below.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileFrameSpriteOptions", typeof (PESDKFileFrameSpriteOptions));

		/// <summary>
		/// If Handle is already nonzero after the base call, the peer is already bound and the
		/// constructor returns without making a second Java object. Otherwise StartCreateInstance
		/// allocates the Java object and SetHandle takes over its local reference. Only then does
		/// FinishCreateInstance run the Java no-argument constructor on that bound handle; swapping
		/// the last two steps would run the constructor on a peer with no handle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileFrameSpriteOptions () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// A boxed java.lang.Float, so null is possible and distinct from 0. The getter calls
		/// getAlpha nonvirtually, meaning exactly the method on this Java class. It then hands the
		/// returned local reference to GetObject with TransferLocalRef, which takes ownership of
		/// it.
		/// </summary>
		public unsafe global::Java.Lang.Float Alpha {
			[global::Android.Runtime.Register ("getAlpha", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getAlpha.()Ljava/lang/Float;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAlpha", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setAlpha.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which Java receives as null. The cast
					// reaches the Handle property through the Java.Lang.Object base.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the JNI call has returned, so the wrapper cannot
					// be collected while its raw handle is still in use.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Crosses JNI as java.lang.String. The getter converts the returned reference to a .NET
		/// string, and GetString takes over the local reference.
		/// </summary>
		public unsafe string Identifier {
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setIdentifier", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setIdentifier.(Ljava/lang/String;)V";
				// The Java string is made before the try so that finally can always delete this
				// local reference, whether setIdentifier returns or throws; without the delete
				// each set would leave a reference behind.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same nullable Float handling as Alpha, through getSize and setSize.
		/// </summary>
		public unsafe global::Java.Lang.Float Size {
			[global::Android.Runtime.Register ("getSize", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getSize.()Ljava/lang/Float;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSize", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setSize.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The getter wraps the object from getTintColor in a PESDKFileSuperColor peer. The setter
		/// passes value.Handle, or a zero handle for null, and keeps value alive until setTintColor
		/// has returned.
		/// </summary>
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileSuperColor TintColor {
			[global::Android.Runtime.Register ("getTintColor", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;", "")]
			get {
				const string __id = "getTintColor.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileSuperColor> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTintColor", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V", "")]
			set {
				const string __id = "setTintColor.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileSuperColor;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
