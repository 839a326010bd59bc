/*
 * Binds the Java ImageExportFormat enum and its three constants to .NET. It also adds one instance
 * getter, ExportFormat, which asks a constant for a related ExportFormat value. A static _members
 * table keyed by the JNI class name backs every field read, static call and instance call. Each
 * returned local reference is handed to a wrapper that takes ownership of it.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant {
	/// <summary>
	/// <para>The Image export format</para>
	/// </summary>
	/// <java-name>
	/// ly/elbero/android/pesdk/backend/model/constant/ImageExportFormat
	/// </java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/ImageExportFormat", DoNotGenerateAcw=true)]
	public sealed class ImageExportFormat : global::Java.Lang.Enum {

		/// <summary>
		/// <para>Should always export in a format that has lossy compression.</para>
		/// </summary>
		/// <java-name>
		/// JPEG
		/// </java-name>
		[global::Android.Runtime.Register ("JPEG")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat Jpeg {
			// Each access reads the Java static field afresh; the wrapper takes over the local
			// reference the read returns.
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat> (_members.StaticFields.GetObjectValue ("JPEG.Lly/elbero/android/pesdk/backend/model/constant/ImageExportFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Should always export in a format that has lossless compression.</para>
		/// </summary>
		/// <java-name>
		/// PNG
		/// </java-name>
		[global::Android.Runtime.Register ("PNG")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat Png {
			// Same pattern; the key's field name must match the Java constant exactly.
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat> (_members.StaticFields.GetObjectValue ("PNG.Lly/elbero/android/pesdk/backend/model/constant/ImageExportFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Should export in the same format as the original image was.</para>
		/// </summary>
		/// <java-name>
		/// AUTO
		/// </java-name>
		[global::Android.Runtime.Register ("AUTO")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat Auto {
			// Same read-and-wrap pattern as the two constants above.
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat> (_members.StaticFields.GetObjectValue ("AUTO.Lly/elbero/android/pesdk/backend/model/constant/ImageExportFormat;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle from the shared table; `new` hides the inherited class_ref for code in
		/// this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base routes this type's JNI calls through the table returned here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type both come from _members, so they always describe the same Java
		/// class and managed type.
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
		/// Used when an existing Java instance is wrapped; transfer decides whether the wrapper
		/// owns the passed reference.
		/// </summary>
		internal ImageExportFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static table keyed by the JNI class name; all string keys below are resolved against
		/// that Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/ImageExportFormat", typeof (ImageExportFormat));

		/// <java-name>
		/// getExportFormat
		/// </java-name>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat? ExportFormat {
			// Registration ties this getter to the Java method getExportFormat, which takes no
			// arguments and returns an ExportFormat.
			[global::Android.Runtime.Register ("getExportFormat", "()Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;", "")]
			get {
				// The id combines method name and JNI signature and must match the Java
				// declaration exactly, or the first call fails.
				const string __id = "getExportFormat.()Lly/elbero/android/pesdk/backend/model/constant/ExportFormat;";
				try {
					// The method is invoked non-virtually on this instance; the class is sealed,
					// so no managed subclass could override it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// A null Java result gives a null wrapper, which the nullable return type
					// allows.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ExportFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/enum[@name='ImageExportFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/ImageExportFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat? ValueOf (string? p0)
		{
			// p0 is the constant name; the Java string made from it is released in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Matches Java constant names: ValueOf("AUTO") returns the same constant as Auto,
				// while an unmatched name makes Java's valueOf throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/ImageExportFormat;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is not leaked.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/enum[@name='ImageExportFormat']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/ImageExportFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat?[]? Values ()
		{
			// No arguments are marshalled, so the finally has nothing to release.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/model/constant/ImageExportFormat;", null);
				// values() returns a fresh Java array each call, which GetArray converts into a
				// managed array of wrappers.
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.ImageExportFormat));
			} finally {
			}
		}

	}
}
