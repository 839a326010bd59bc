/*
 * Wraps a Java enum for managed code, exposing three of its constants (IMAGE, UNKNOWN, VIDEO) and
 * the static helpers detectTypeSafe, valueOf and values. Each constant property reads the Java
 * static field on every access rather than caching it, then wraps the returned reference in a
 * managed peer. The static methods put their one argument into a stack-allocated JNI slot and call
 * through the shared _members table. In a finally block they either release that argument or keep
 * it alive, so the JNI reference lasts for the whole call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android {
	[global::Android.Runtime.Register ("ly/elbero/android/SourceType", DoNotGenerateAcw=true)]
	public sealed class SourceType : global::Java.Lang.Enum {
		/// <summary>
		/// Keyed to the Java class name. The field and method IDs below are resolved through this
		/// table using their name-and-signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/SourceType", typeof (SourceType));

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android']/class[@name='SourceType']/field[@name='IMAGE']"
		[Register ("IMAGE")]
		public static global::CyraVik.Android.SourceType Image {
			get {
				const string __id = "IMAGE.Lly/elbero/android/SourceType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObjectValue returns a local reference. TransferLocalRef hands it to
				// GetObject, which then takes over releasing it, so no explicit DeleteLocalRef
				// follows; GetObject may return an existing peer for the same Java constant.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android']/class[@name='SourceType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::CyraVik.Android.SourceType Unknown {
			get {
				const string __id = "UNKNOWN.Lly/elbero/android/SourceType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android']/class[@name='SourceType']/field[@name='VIDEO']"
		[Register ("VIDEO")]
		public static global::CyraVik.Android.SourceType Video {
			get {
				const string __id = "VIDEO.Lly/elbero/android/SourceType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.SourceType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, available to other code in this assembly.
		/// </summary>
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
		/// Internal, so code outside this assembly cannot create a peer. The runtime uses this
		/// constructor to wrap an existing Java enum value from a handle.
		/// </summary>
		internal SourceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='SourceType']/method[@name='detectTypeSafe' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("detectTypeSafe", "(Landroid/net/Uri;)Lly/elbero/android/SourceType;", "")]
		public unsafe static global::CyraVik.Android.SourceType? DetectTypeSafe (global::Android.Net.Uri? uri)
		{
			const string __id = "detectTypeSafe.(Landroid/net/Uri;)Lly/elbero/android/SourceType;";
			try {
				// One slot matches the single Uri parameter. Allocating it on the stack avoids
				// creating a managed array on each call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Uri is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.SourceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri peer reachable until the Java call has returned, so its handle
				// cannot be released while Java is still using it.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='SourceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/SourceType;", "")]
		public unsafe static global::CyraVik.Android.SourceType? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lly/elbero/android/SourceType;";
			// Copies the managed string into a new JNI local string before the try begins. The
			// finally block then deletes it whether valueOf returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.SourceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='SourceType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lly/elbero/android/SourceType;", "")]
		public unsafe static global::CyraVik.Android.SourceType?[]? Values ()
		{
			const string __id = "values.()[Lly/elbero/android/SourceType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a managed array from the Java array, using the given type to
				// wrap each element. It also takes ownership of the local reference to the Java
				// array.
				return (global::CyraVik.Android.SourceType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.SourceType));
			} finally {
			}
		}

	}
}
