/*
 * Wraps a Java focus object whose only property, Options, holds a PESDKFileGaussianFocusOptions
 * peer, read and written through getOptions and setOptions on this exact Java class. The class
 * extends the PESDKFileFocusOptions binding but keeps its own static member table and overrides.
 * Method lookup and object creation are therefore resolved against this subclass's Java class, not
 * the parent's.
 */
using System;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
	/// <summary>
	/// The parent is another binding, so the overrides below are what make calls and construction
	/// target this subclass's Java class.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileGaussianFocus", DoNotGenerateAcw=true)]
	public sealed class PESDKFileGaussianFocus : global::CyraVik.Android.Serializer._3._0._0.PESDKFileFocusOptions {
		/// <summary>
		/// new hides the parent's class_ref, which would give the parent's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the inherited Java.Lang.Object code this type's table instead of the parent's, so
		/// lookups by __id search this class.
		/// </summary>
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
		/// Used when a Java reference to this class is marshalled into C#; the reference and the
		/// ownership flag go straight on to the parent binding.
		/// </summary>
		internal PESDKFileGaussianFocus (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Its class string must name the same Java class as the Register attribute, since every
		/// __id below is resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileGaussianFocus", typeof (PESDKFileGaussianFocus));

		/// <summary>
		/// A zero handle goes to the parent constructor, so creation happens here.
		/// StartCreateInstance receives this sealed type, the local reference is bound with
		/// SetHandle, and then FinishCreateInstance runs the Java ()V constructor on it. A peer
		/// that is already bound after the base call returns early.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileGaussianFocus () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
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
		/// The getter wraps the reference from getOptions and takes ownership of its local
		/// reference.
		/// </summary>
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileGaussianFocusOptions Options {
			[global::Android.Runtime.Register ("getOptions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileGaussianFocusOptions;", "")]
			get {
				const string __id = "getOptions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileGaussianFocusOptions;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileGaussianFocusOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setOptions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileGaussianFocusOptions;)V", "")]
			set {
				const string __id = "setOptions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileGaussianFocusOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value reachable until setOptions has returned, so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
