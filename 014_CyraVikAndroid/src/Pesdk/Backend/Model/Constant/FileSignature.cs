/*
 * Exposes a Java enum of image file signatures to .NET as a sealed Java.Lang.Enum wrapper, with
 * every member forwarding through JNI. One static _members table, built from the JNI class name
 * and this type, backs all field reads, static calls and the class handle. Each constant getter
 * reads a Java static field by its "NAME.descriptor" key and wraps the local reference it gets
 * back. ReadSignature marshals a managed byte array into a Java array, returns the FileSignature
 * the Java method yields for it, and copies the array back afterward. MaxSignatureLength is a C#
 * const, so its value of 12 is compiled into callers rather than read from Java at run time.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant {
	/// <summary>
	/// <para>Signature of all supported image file formats.</para>
	/// </summary>
	/// <java-name>
	/// ly/elbero/android/pesdk/backend/model/constant/FileSignature
	/// </java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/FileSignature", DoNotGenerateAcw=true)]
	public sealed class FileSignature : global::Java.Lang.Enum {
		/// <summary>
		/// Every constant getter below follows one pattern: fetch the static field by name and JNI
		/// type descriptor, then wrap the handle with TransferLocalRef so the wrapper takes over
		/// and releases the local reference. Nothing is cached in this class, so each access is a
		/// fresh JNI field read, and a mismatched field name only surfaces when the getter runs.
		/// </summary>
		[global::Android.Runtime.Register ("BMP")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature Bmp {
			get {
				// The key is the field name, a dot, then the JNI descriptor of the field's type,
				// which here is this enum class itself.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("BMP.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GIF87a")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature GIF87a {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("GIF87a.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("GIF89a")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature GIF89a {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("GIF89a.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HEIC")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature Heic {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("HEIC.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JPEG_EXIF")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature JpegExif {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("JPEG_EXIF.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JPEG_JFIF")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature JpegJfif {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("JPEG_JFIF.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JPEG_RAW")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature JpegRaw {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("JPEG_RAW.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("JPEG_UNKNOWN")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature JpegUnknown {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("JPEG_UNKNOWN.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("PNG")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature Png {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("PNG.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TIFF_BIG_ENDIAN")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature TiffBigEndian {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("TIFF_BIG_ENDIAN.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("TIFF_LITTLE_ENDIAN")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature TiffLittleEndian {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("TIFF_LITTLE_ENDIAN.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("WEBP")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature Webp {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("WEBP.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("XML")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature Xml {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (_members.StaticFields.GetObjectValue ("XML.Lly/elbero/android/pesdk/backend/model/constant/FileSignature;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// MAX_SIGNATURE_LENGTH
		/// </java-name>
		[global::Android.Runtime.Register ("MAX_SIGNATURE_LENGTH")]
		public const int MaxSignatureLength = (int) 12;

		/// <summary>
		/// Raw JNI class handle of the Java enum, taken from the shared peer table; `new` hides the
		/// inherited class_ref so code in this assembly resolves to this enum's class rather than
		/// the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base resolves this type's JNI calls through the table returned
		/// here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type tell the base which Java class and managed type this binding
		/// stands for; both come from _members, so they always describe the same pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java instance is wrapped, as by the GetObject calls in this class;
		/// transfer decides whether the new wrapper owns the passed reference.
		/// </summary>
		internal FileSignature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table keyed by the Java class's JNI name; every string key used in this
		/// class must match a field or method on that Java class, or the lookup fails when it is
		/// first made.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/FileSignature", typeof (FileSignature));

		/// <java-name>
		/// readSignature
		/// </java-name>
		[global::Android.Runtime.Register ("readSignature", "([B)Lly/elbero/android/pesdk/backend/model/constant/FileSignature;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature? ReadSignature (byte[]? fileHeader)
		{
			// NewArray copies the managed bytes into a new Java byte array, because Java code
			// cannot read a .NET array directly.
			IntPtr native_fileHeader = global::Android.Runtime.JNIEnv.NewArray (fileHeader);
			try {
				// A single stack-allocated argument slot is enough, because the Java method is
				// invoked synchronously within this frame.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileHeader);
				// Static call by name and JNI signature: one byte array in, one FileSignature out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readSignature.([B)Lly/elbero/android/pesdk/backend/model/constant/FileSignature;", __args);
				// The returned local reference passes to the wrapper; a null Java result gives a
				// zero handle and therefore a null return value.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and cleanup run only for a non-null array, since a null input has
				// nothing to copy back into.
				if (fileHeader != null) {
					// Any change the Java side made to the bytes is copied back into the caller's
					// array, so fileHeader may differ after the call.
					global::Android.Runtime.JNIEnv.CopyArray (native_fileHeader, fileHeader);
					// Releasing the temporary array's local reference in finally frees it even
					// when the Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fileHeader);
				}
				// Keeps the managed array reachable until the copy-back is done, so it cannot be
				// collected while still in use here.
				global::System.GC.KeepAlive (fileHeader);
			}
		}

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/FileSignature;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature? ValueOf (string? name)
		{
			// NewString creates a Java string from the managed name; finally releases it whether
			// or not the lookup succeeds.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Calls the enum's static valueOf, which matches the exact Java constant name:
				// ValueOf("PNG") yields the same constant as Png. Java's enum valueOf throws for a
				// name with no matching constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/FileSignature;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/FileSignature;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature?[]? Values ()
		{
			// The empty finally holds no cleanup because no argument was marshalled.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/model/constant/FileSignature;", null);
				// Java's values() returns a fresh array on every call; GetArray turns it into a
				// managed array of wrappers and takes over the local reference.
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.FileSignature));
			} finally {
			}
		}

	}
}
