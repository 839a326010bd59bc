/*
 * Wraps a Java enum of video export formats. The Mp4 and Vp8 properties fetch their constants from
 * the Java class's static fields. ValueOf and Values call the standard static methods every Java
 * enum has, and ExportFormat asks a constant for its related ExportFormat object. Every access
 * goes through JNI; only the field IDs are cached. Returned Java references are passed to
 * GetObject with TransferLocalRef, which gives a managed object and takes over the local
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='VideoExportFormat']"
	[Register ("veltalix/elbero/android/pesdk/backend/model/constant/VideoExportFormat", DoNotGenerateAcw=true)]
	public sealed class VideoExportFormat : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID of the MP4 constant, looked up on the first read.
		/// </summary>
		static IntPtr MP4_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='VideoExportFormat']/field[@name='MP4']"
		[Register ("MP4")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat Mp4 {
			get {
				if (MP4_jfieldId == IntPtr.Zero)
					MP4_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MP4", "Lly/elbero/android/pesdk/backend/model/constant/VideoExportFormat;");
				// GetStaticObjectField returns a local reference. Passing TransferLocalRef to
				// GetObject lets the managed object take it over, so repeated reads do not build
				// up local references.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MP4_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached field ID of the VP8 constant. Its JNI type is the enum class itself, so the
		/// lookup fails if the Java field has a different type.
		/// </summary>
		static IntPtr VP8_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='VideoExportFormat']/field[@name='VP8']"
		[Register ("VP8")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat Vp8 {
			get {
				if (VP8_jfieldId == IntPtr.Zero)
					VP8_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VP8", "Lly/elbero/android/pesdk/backend/model/constant/VideoExportFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VP8_jfieldId);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='VideoExportFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/VideoExportFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat? ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/VideoExportFormat;";
			// NewString copies the managed string into a new Java string whose local reference
			// this method owns. The finally block deletes it whether the call returns or throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A name that matches no constant makes Java's valueOf throw, so the caller gets
				// an exception rather than a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='VideoExportFormat']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/VideoExportFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat [] Values ()
		{
			const string __id = "values.()[Lly/elbero/android/pesdk/backend/model/constant/VideoExportFormat;";
			try {
				// Java's values() returns the constants in declaration order. GetArray turns that
				// Java array into a managed array of VideoExportFormat and takes over the array's
				// local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.VideoExportFormat));
			} finally {
			}
		}

		/// <summary>
		/// Handle of the enum's Java class, which the field getters above pass to JNIEnv as the
		/// class to read static fields from.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Member table for the enum's Java class. The static and instance calls in this type all
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/constant/VideoExportFormat", typeof (VideoExportFormat));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Security", "CA2119:Seal methods that satisfy private interfaces", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		// Constructors are called by the managed runtime.
		internal VideoExportFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.model.constant']/class[@name='VideoExportFormat']/method[@name='getExportFormat' and count(parameter)=0]"
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat ExportFormat {
			[Register ("getExportFormat", "()Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;", "")]
			get {
				const string __id = "getExportFormat.()Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;";
				try {
					// A nonvirtual call on this constant. The result is wrapped as ExportFormat,
					// and a null Java result comes back as null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
