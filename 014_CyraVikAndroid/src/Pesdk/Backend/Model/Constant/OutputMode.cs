using System;

using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant {
	/// <summary>
	/// <para>Parameter to define whether to export an image or to return only the transform settings.</para>
	/// </summary>
	/// <java-name>
	/// ly/elbero/android/pesdk/backend/model/constant/OutputMode
	/// </java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/OutputMode", DoNotGenerateAcw=true)]
	public sealed class OutputMode : global::Java.Lang.Enum {

		/// <summary>
		/// <para>Always export the image with all image transformations directly applied.</para>
		/// </summary>
		/// <java-name>
		/// EXPORT_ALWAYS
		/// </java-name>
		[global::Android.Runtime.Register ("EXPORT_ALWAYS")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode ExportAlways {
			get {
				// Each read looks up the Java field by name and signature; nothing is cached here.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode> (_members.StaticFields.GetObjectValue ("EXPORT_ALWAYS.Lly/elbero/android/pesdk/backend/model/constant/OutputMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Export the image only if need to. This happens when either a filter effect
		/// is enabled or the image size exceeds the max size that are defined in the current edit settings.</para>
		/// </summary>
		/// <java-name>
		/// EXPORT_IF_NECESSARY
		/// </java-name>
		[global::Android.Runtime.Register ("EXPORT_IF_NECESSARY")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode ExportIfNecessary {
			get {
				// The conditions for an export are decided on the Java side; this property only
				// returns the constant.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode> (_members.StaticFields.GetObjectValue ("EXPORT_IF_NECESSARY.Lly/elbero/android/pesdk/backend/model/constant/OutputMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Don't export the image. Only the current image transform state is put in the CurrentState object.</para>
		/// </summary>
		/// <java-name>
		/// EXPORT_ONLY_SETTINGS_LIST
		/// </java-name>
		[global::Android.Runtime.Register ("EXPORT_ONLY_SETTINGS_LIST")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode ExportOnlySettingsList {
			get {
				// ValueOf needs the Java spelling "EXPORT_ONLY_SETTINGS_LIST", not
				// ExportOnlySettingsList.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode> (_members.StaticFields.GetObjectValue ("EXPORT_ONLY_SETTINGS_LIST.Lly/elbero/android/pesdk/backend/model/constant/OutputMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This class handle belongs to _members and must not be released by callers.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// The constructor is internal; outside this assembly the three constants are reachable
		/// only through the properties, ValueOf and Values.
		/// </summary>
		internal OutputMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// This must name the same Java class as the Register attribute, or every lookup in this
		/// type fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/OutputMode", typeof (OutputMode));

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/enum[@name='OutputMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/OutputMode;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode? ValueOf (string? p0)
		{
			// The Java string is a local reference, released in the finally block on every path.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Unknown names make Java's valueOf throw rather than return null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/OutputMode;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/enum[@name='OutputMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/OutputMode;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode?[]? Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/model/constant/OutputMode;", null);
				// The constants come back in Java declaration order, in a new array per call.
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputMode));
			} finally {
			}
		}

	}
}
