/*
 * Wraps a Java options object that carries one double, BlurRadius, read and written through JNI
 * calls on this exact Java class. A double crosses JNI by value, so neither accessor creates a
 * reference that needs freeing. The setter also needs no KeepAlive. Construction follows the same
 * order as the other wrappers here: allocate, bind the handle, then run the Java constructor.
 */
using System;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
	/// <summary>
	/// DoNotGenerateAcw means the Java class named here must already exist, since no wrapper is
	/// emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileGaussianFocusOptions", DoNotGenerateAcw=true)]
	public sealed class PESDKFileGaussianFocusOptions : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "Thread-safe due to ConditionalWeakTable")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Lets marshalling code turn an existing Java reference into this peer, with transfer
		/// deciding who owns that reference.
		/// </summary>
		internal PESDKFileGaussianFocusOptions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Must name the same Java class as the Register attribute; the getBlurRadius and
		/// setBlurRadius lookups resolve against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileGaussianFocusOptions", typeof (PESDKFileGaussianFocusOptions));

		/// <summary>
		/// Returns early if the base call left the peer bound. Otherwise it allocates the Java
		/// object, takes its local reference with SetHandle, and only then runs the ()V
		/// constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileGaussianFocusOptions () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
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
		/// A primitive double, so it is never null. The getter returns the result of
		/// InvokeNonvirtualDoubleMethod unchanged.
		/// </summary>
		public unsafe double BlurRadius {
			[global::Android.Runtime.Register ("getBlurRadius", "()D", "")]
			get {
				const string __id = "getBlurRadius.()D";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setBlurRadius", "(D)V", "")]
			set {
				const string __id = "setBlurRadius.(D)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The double is stored directly in the single stack slot, matching the D in
					// the (D)V signature of setBlurRadius.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}
