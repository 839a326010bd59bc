/*
 * Mirrors a Java enum of output kinds with three constants: GalleryUri, Temp and UserUri. Each
 * constant property reads the matching Java static field through _members and wraps it as a
 * managed OutputType. ValueOf and Values call the Java enum's static lookup methods and convert
 * their results. All access goes through the single member table declared near the end of the
 * class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant
{
	/// <summary>
	///  Type of output.
	/// </summary>
	[global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/model/constant/OutputType", DoNotGenerateAcw = true)]
	public sealed class OutputType : global::Java.Lang.Enum
	{
		/// <summary>
		/// Fetches the static field on each get and passes its local reference to GetObject with
		/// TransferLocalRef. The returned wrapper owns that reference and later frees it.
		/// </summary>
		[Register ("GALLERY_URI")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType GalleryUri {
			get { return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType> (_members.StaticFields.GetObjectValue ("GALLERY_URI.Lly/elbero/android/pesdk/backend/model/constant/OutputType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TEMP")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType Temp {
			get { return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType> (_members.StaticFields.GetObjectValue ("TEMP.Lly/elbero/android/pesdk/backend/model/constant/OutputType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Works the same way as GalleryUri, for the USER_URI field; the descriptor after the dot
		/// is the field's JNI object type.
		/// </summary>
		[Register ("USER_URI")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType UserUri {
			get { return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType> (_members.StaticFields.GetObjectValue ("USER_URI.Lly/elbero/android/pesdk/backend/model/constant/OutputType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Returns the JNI class handle for the Java OutputType class, taken from the peer type in
		/// _members.
		/// </summary>
		internal static new nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java OutputType handle. The transfer mode
		/// decides whether this peer takes ownership of that reference.
		/// </summary>
		internal OutputType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/OutputType", typeof (OutputType));
		/// <summary>
		/// Looks up a constant by its exact Java name, so "TEMP" yields Temp. Under Java enum
		/// rules, a name with no match makes Java throw IllegalArgumentException.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/OutputType;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType ValueOf (string p0)
		{
			// The Java string is a local reference created here, so the finally block deletes it
			// whether valueOf succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/OutputType;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Java's values() returns a new array on each call. GetArray converts it into a managed
		/// OutputType array and takes over the local reference.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/OutputType;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/model/constant/OutputType;", null);
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType[])JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType));
			} finally {
			}
		}

	}
}
