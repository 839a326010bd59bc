/*
 * Exposes a Java enum of export formats to managed code. Each constant is a static property that
 * reads the matching static field, and each instance returns its file extension, MIME type and
 * source type through Java getters. ValueOf and Values map to the enum's standard lookup by name
 * and its list of all constants. Nothing is cached on the managed side except the member table, so
 * every property read and method call makes a fresh JNI call.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Java.Lang;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant {
	/// <summary>
	/// Derives from Java.Lang.Enum and is sealed, so the instance getters below can be called
	/// non-virtually.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/ExportFormat", DoNotGenerateAcw=true)]
	public sealed class ExportFormat : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI lookups for the enum class, used by every field read and method call in this
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/ExportFormat", typeof (ExportFormat));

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
		/// The only constructor wraps an existing Java reference and is internal, so managed code
		/// cannot create new constants; every instance comes from the Java side.
		/// </summary>
		internal ExportFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/field[@name='AUTO']"
		[Register ("AUTO")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat Auto {
			get {
				// Reads the static AUTO field again on every get. Java enum constants are single
				// instances, so each read refers to the same Java object.
				var __v = _members.StaticFields.GetObjectValue ("AUTO.Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;");
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/field[@name='IMAGE_JPEG']"
		[Register ("IMAGE_JPEG")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat ImageJpeg {
			get {
				// Same read-and-wrap pattern as Auto, applied to the IMAGE_JPEG field.
				var __v = _members.StaticFields.GetObjectValue ("IMAGE_JPEG.Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;");
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/field[@name='IMAGE_PNG']"
		[Register ("IMAGE_PNG")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat ImagePng {
			get {
				// Same pattern, applied to the IMAGE_PNG field.
				var __v = _members.StaticFields.GetObjectValue ("IMAGE_PNG.Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;");
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/field[@name='VIDEO_MP4']"
		[Register ("VIDEO_MP4")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat VideoMp4 {
			get {
				// Same pattern, applied to the VIDEO_MP4 field.
				var __v = _members.StaticFields.GetObjectValue ("VIDEO_MP4.Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;");
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/field[@name='VIDEO_VP8']"
		[Register ("VIDEO_VP8")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat VideoVp8 {
			get {
				// Same pattern, applied to the VIDEO_VP8 field.
				var __v = _members.StaticFields.GetObjectValue ("VIDEO_VP8.Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;");
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/method[@name='getFileExtension' and count(parameter)=0]"
		public string FileExtension {
			[Register ("getFileExtension", "()Ljava/lang/String;", "")]
			get {
				unsafe {
					try {
						// Calls getFileExtension on this constant's Java class directly. GetString
						// converts the Java string to a managed string and releases the local
						// reference through TransferLocalRef.
						global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFileExtension.()Ljava/lang/String;", this, null);
						return global::Android.Runtime.JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/method[@name='getMimeType' and count(parameter)=0]"
		public string MimeType {
			[Register ("getMimeType", "()Ljava/lang/String;", "")]
			get {
				unsafe {
					try {
						// Same call-and-convert path as FileExtension, applied to getMimeType.
						global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getMimeType.()Ljava/lang/String;", this, null);
						return global::Android.Runtime.JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/method[@name='getType' and count(parameter)=0]"
		public global::CyraVik.Android.SourceType Type {
			[Register ("getType", "()Lly/elbero/android/SourceType;", "")]
			get {
				unsafe {
					try {
						// Returns the Java SourceType object wrapped as its managed type; the
						// wrapper takes over the local reference.
						global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Lly/elbero/android/SourceType;", this, null);
						return global::Java.Lang.Object.GetObject<global::CyraVik.Android.SourceType> (__r.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat? ValueOf (string? p0)
		{
			// The name becomes a Java string. For a Java enum, valueOf matches the constant name
			// exactly: "IMAGE_PNG" returns ImagePng, while "image_png" makes Java throw
			// IllegalArgumentException, and a null name makes it throw NullPointerException. The
			// finally block deletes the local string reference in every case.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='ExportFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat?[] Values ()
		{
			// The JNI method key is kept in a constant because this call's only argument is the
			// null argument block.
			const string __id = "values.()[Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;";
			try {
				global::Java.Interop.JniObjectReference __r = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a new array of the constants in declaration order, and
				// GetArray copies it into a new managed array. Callers can therefore reorder or
				// overwrite the result without affecting the enum.
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat?[]) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat));
			} finally {
			}
		}
	}
}
