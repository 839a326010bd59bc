/*
 * Binds the Java ForceCrop enum to .NET as a sealed wrapper exposing its three constants. Each
 * constant getter reads its Java static field through the shared static _members table and wraps
 * the result. ValueOf and Values call the enum's static Java methods by JNI signature. Apart from
 * that table the class holds no state.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant {
	/// <summary>
	/// <para>Define how the SDK should behave when CropMode of a <c><see cref="CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings"/></c> is ForceCrop.</para>
	/// </summary>
	/// <java-name>
	/// ly/elbero/android/pesdk/backend/model/constant/ForceCrop
	/// </java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/ForceCrop", DoNotGenerateAcw=true)]
	public sealed class ForceCrop : global::Java.Lang.Enum {

		/// <summary>
		/// <para>Always show the cropping part in the transformation part. This is the default behavior.</para>
		/// </summary>
		/// <java-name>
		/// SHOW_ALWAYS
		/// </java-name>
		[global::Android.Runtime.Register ("SHOW_ALWAYS")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop ShowAlways {
			// The value is read on every access and not cached; the wrapper takes ownership of the
			// local reference the field read returns.
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop> (_members.StaticFields.GetObjectValue ("SHOW_ALWAYS.Lly/elbero/android/pesdk/backend/model/constant/ForceCrop;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Never show the cropping part in the transformation part. You should set an image size in your <c><see cref="CyraVik.Android.Pesdk.Backend.Model.State.TransformSettings"/></c>.</para>
		/// </summary>
		/// <java-name>
		/// SHOW_NEVER
		/// </java-name>
		[global::Android.Runtime.Register ("SHOW_NEVER")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop ShowNever {
			// The key pairs the Java field name with the enum's JNI descriptor; a spelling change
			// on either side only surfaces when this getter runs.
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop> (_members.StaticFields.GetObjectValue ("SHOW_NEVER.Lly/elbero/android/pesdk/backend/model/constant/ForceCrop;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>When the image size and crop size don't match always show the cropping part in the transformation part.</para>
		/// </summary>
		/// <java-name>
		/// SHOW_WHEN_CROP_UNMATCHED
		/// </java-name>
		[global::Android.Runtime.Register ("SHOW_WHEN_CROP_UNMATCHED")] public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop ShowWhenCropUnmatched {
			// Same read-and-wrap pattern as the two constants above.
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop> (_members.StaticFields.GetObjectValue ("SHOW_WHEN_CROP_UNMATCHED.Lly/elbero/android/pesdk/backend/model/constant/ForceCrop;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle taken from the shared table; `new` hides the inherited class_ref for
		/// code in this assembly.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The Java.Lang.Object base resolves this type's JNI calls through this table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold class and type both come from _members, so they name the same Java class and
		/// managed type.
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
		/// owns the reference.
		/// </summary>
		internal ForceCrop (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static table keyed by the JNI class name; every field and method key in this class is
		/// resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/ForceCrop", typeof (ForceCrop));

		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/ForceCrop;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop? ValueOf (string? name)
		{
			// The Java string made from name is released in finally, even if valueOf throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java valueOf matches Java constant names, so ValueOf("SHOW_NEVER") returns the
				// same constant as ShowNever, while ValueOf("ShowNever") matches none and throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/ForceCrop;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/ForceCrop;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop?[]? Values ()
		{
			// No arguments are marshalled, so the finally has nothing to release.
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/model/constant/ForceCrop;", null);
				// The fresh Java array from values() becomes a managed array of wrappers, and
				// GetArray takes over its local reference.
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.ForceCrop));
			} finally {
			}
		}

	}
}
