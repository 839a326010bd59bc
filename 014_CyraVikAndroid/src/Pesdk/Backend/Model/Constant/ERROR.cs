/*
 * Wraps a Java class that holds a static method forwarding a feature argument to Java's
 * throwIfNotAvailableFeature, plus a nested RuntimeException type built from a message string.
 * Each class keeps its own cached JNI member table, and a string argument is turned into a Java
 * string that lasts only for the duration of its call.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant {
	///<summary>
	/// Some global errors.
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/constant/ERROR", DoNotGenerateAcw=true)]
	public class ERROR : Java.Lang.Object {

		/// <summary>
		/// Cached JNI lookups for the outer Java class; the nested exception type keeps its own
		/// table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/constant/ERROR", typeof (ERROR));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Protected so that subclasses can wrap an existing Java reference; transfer decides
		/// whether the wrapper takes ownership of it.
		/// </summary>
		protected ERROR (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe ERROR () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already bound means the Java side created the object first, so no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// There are no arguments, so null is passed as the argument block. SetHandle must
				// bind the new reference before FinishCreateInstance, which is given this.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("throwIfNotAvailableFeature", "(Lly/elbero/android/Feature;)V", "")]
		public static unsafe void ThrowIfNotAvailableFeature (global::CyraVik.Android.Feature? feature)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// A static void call into Java. If the Java method throws, the exception comes out
				// of this call as a managed exception, and the finally block still runs. A null
				// feature is sent as a null reference.
				_members.StaticMethods.InvokeVoidMethod ("throwIfNotAvailableFeature.(Lly/elbero/android/Feature;)V", __args);
			} finally {
				GC.KeepAlive (feature);
			}
		}

		/// <summary>
		/// Derives from Java.Lang.RuntimeException, so Java treats it as an unchecked exception,
		/// while managed code can throw and catch it like any other exception.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/constant/ERROR$LicenceDoNotCoverFeatureException", DoNotGenerateAcw=true)]
		public class LicenceDoNotCoverFeatureException : Java.Lang.RuntimeException {

			/// <summary>
			/// Member table for the nested Java exception class; it is separate from the one in the
			/// enclosing ERROR class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/constant/ERROR$LicenceDoNotCoverFeatureException", typeof (LicenceDoNotCoverFeatureException));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected LicenceDoNotCoverFeatureException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ERROR.LicenceDoNotCoverFeatureException']/constructor[@name='ERROR.LicenceDoNotCoverFeatureException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe LicenceDoNotCoverFeatureException (string? message)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when a handle is already bound, in the same way as the
				// outer constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The message becomes a new Java string, and a null message is passed on as a null
				// reference.
				IntPtr native_message = JNIEnv.NewString (message);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_message);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deletes the local string reference once construction has finished or failed,
					// so it does not accumulate in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_message);
				}
			}
		}
	}
}
