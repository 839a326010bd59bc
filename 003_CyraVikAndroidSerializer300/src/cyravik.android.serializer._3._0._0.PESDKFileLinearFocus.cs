/*
 * Wraps a Java linear focus object, a subclass of the PESDKFileFocusOptions binding, whose one
 * property, Options, is a PESDKFileLinearFocusOptions peer. Its own static member table and
 * overrides point method lookup and construction at this Java class instead of the parent's.
 * Options is read by wrapping the reference from getOptions. It is written by passing the
 * wrapper's handle, or a zero handle for null, to setOptions.
 */
using System;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {
	/// <summary>
	/// Because the parent is itself a binding, the members below override or hide the parent's so
	/// that this subclass's Java class is used.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileLinearFocus", DoNotGenerateAcw=true)]
	public sealed class PESDKFileLinearFocus : global::CyraVik.Android.Serializer._3._0._0.PESDKFileFocusOptions {
		/// <summary>
		/// new hides the parent's class_ref, which would report the parent's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's table to the inherited code, so lookups by __id search this Java
		/// class.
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
		/// Forwards an existing Java reference and its ownership flag to the parent binding when
		/// such a reference is marshalled into C#.
		/// </summary>
		internal PESDKFileLinearFocus (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Must name the same Java class as the Register attribute; getOptions and setOptions are
		/// resolved against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/PESDKFileLinearFocus", typeof (PESDKFileLinearFocus));

		/// <summary>
		/// The parent receives a zero handle, and creation happens here. The new object's local
		/// reference is bound with SetHandle before FinishCreateInstance runs the Java ()V
		/// constructor, and a peer already bound after the base call returns early.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PESDKFileLinearFocus () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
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
		/// The getter hands the local reference from getOptions to GetObject with TransferLocalRef,
		/// so the returned peer owns it.
		/// </summary>
		public unsafe global::CyraVik.Android.Serializer._3._0._0.PESDKFileLinearFocusOptions Options {
			[global::Android.Runtime.Register ("getOptions", "()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileLinearFocusOptions;", "")]
			get {
				const string __id = "getOptions.()Lly/elbero/android/serializer/_3/_0/_0/PESDKFileLinearFocusOptions;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Serializer._3._0._0.PESDKFileLinearFocusOptions> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setOptions", "(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileLinearFocusOptions;)V", "")]
			set {
				const string __id = "setOptions.(Lly/elbero/android/serializer/_3/_0/_0/PESDKFileLinearFocusOptions;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until setOptions has returned, so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
