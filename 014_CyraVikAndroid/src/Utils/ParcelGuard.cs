/*
 * Gives managed code access to a Java class that is reached through a static INSTANCE field. It
 * also exposes two static methods, startReadOf and startWriteOf, each taking a Java Class and an
 * Android Parcel. Both methods pack their two arguments into a stack-allocated JNI array, mapping
 * null to Java null, then call the Java static method and keep both managed peers alive until it
 * returns. The only constructor is internal and needs a handle, so managed code elsewhere gets an
 * instance only through Instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Utils {
	/// <java-name>
	/// ly/elbero/android/utils/ParcelGuard
	/// </java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/utils/ParcelGuard", DoNotGenerateAcw=true)]
	public sealed class ParcelGuard : global::Java.Lang.Object {
		/// <summary>
		/// All member lookups below go through this table using their name-and-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/utils/ParcelGuard", typeof (ParcelGuard));

		/// <java-name>
		/// INSTANCE
		/// </java-name>
		[Register ("INSTANCE")]
		public static global::CyraVik.Android.Utils.ParcelGuard Instance {
			get {
				const string __id = "INSTANCE.Lly/elbero/android/utils/ParcelGuard;";
		
				// Read from the Java static field on every access. The local reference is handed
				// to GetObject, which may return a peer that already wraps the same object.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Utils.ParcelGuard> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "CreatePeer() is not used for derived types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal and taking a handle, so only this assembly and the runtime can build a peer,
		/// always around a Java object that already exists.
		/// </summary>
		internal ParcelGuard (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// startReadOf
		/// </java-name>
		[Register ("startReadOf", "(Ljava/lang/Class;Landroid/os/Parcel;)V", "")]
		public unsafe static void StartReadOf (global::Java.Lang.Class? currentClass, global::Android.OS.Parcel? parcel)
		{
			const string __id = "startReadOf.(Ljava/lang/Class;Landroid/os/Parcel;)V";
			try {
				// Two slots in declaration order, the class first and then the parcel, matching
				// the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (currentClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentClass).Handle);
				__args [1] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both arguments stay alive until after the call, so neither peer's handle can be
				// released while Java is reading it.
				GC.KeepAlive (currentClass);
				GC.KeepAlive (parcel);
			}
		}

		/// <java-name>
		/// startWriteOf
		/// </java-name>
		[Register ("startWriteOf", "(Ljava/lang/Class;Landroid/os/Parcel;)V", "")]
		public unsafe static void StartWriteOf (global::Java.Lang.Class? currentClass, global::Android.OS.Parcel? parcel)
		{
			const string __id = "startWriteOf.(Ljava/lang/Class;Landroid/os/Parcel;)V";
			try {
				// Same argument layout as StartReadOf; the only difference is the Java method
				// called.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (currentClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentClass).Handle);
				__args [1] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (currentClass);
				GC.KeepAlive (parcel);
			}
		}

	}
}
