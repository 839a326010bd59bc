/*
 * Binds a Java helper class for managed code. It offers two things: a static long read from the
 * Java method getMaxFreeMemory, and a parameterless constructor that creates a new Java instance.
 * Every call goes through the shared _members table, which resolves JNI method IDs from the
 * "name.signature" keys used below.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.UI.Utils {
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/utils/MemoryUtility", DoNotGenerateAcw=true)]
	public class MemoryUtility : global::Java.Lang.Object {
		/// <summary>
		/// Binds this managed type to its JNI class name. Every static and instance call in the
		/// class finds its Java member through this one table, so the name string must match the
		/// Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/utils/MemoryUtility", typeof (MemoryUtility));

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.utils']/class[@name='MemoryUtility']/method[@name='getMaxFreeMemory' and count(parameter)=0]"
		public static unsafe long MaxFreeMemory {
			[Register ("getMaxFreeMemory", "()J", "")]
			get {
				const string __id = "getMaxFreeMemory.()J";
		
				try {
					// The null argument pointer means no arguments, matching the ()J signature.
					// The long that Java returns is passed back unchanged.
					var __rm = _members.StaticMethods.InvokeInt64Method (__id, null);
					return __rm;
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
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
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "CreatePeer() is not used for derived types.")]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name this binding as the declaring type. The base
			// Java.Lang.Object uses them when it chooses between virtual and nonvirtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "CreatePeer() is not used for derived types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MemoryUtility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.utils']/class[@name='MemoryUtility']/constructor[@name='MemoryUtility' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MemoryUtility () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object already exists and this peer was made
			// for it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Construction runs in three steps. Start yields a local reference to the new Java
				// object, SetHandle takes ownership of that reference, and Finish runs the ()V
				// constructor. The handle must be set before Finish, because Finish is passed
				// this.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
