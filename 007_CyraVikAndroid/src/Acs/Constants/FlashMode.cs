/*
 * Maps a Java enum of flash settings into C# through JNI, so managed code can read its constants,
 * its string list and its per-constant value field. Each static property reads one Java static
 * field and wraps the object it returns. Get, ValueOf and Values call Java static methods the same
 * way. Every field and method lookup goes through the one _members table, which ties the Java
 * class name to this managed type. C# code outside this assembly cannot construct instances;
 * wrappers are made from Java handles through the internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']"
	[global::Android.Runtime.Register("veltalix/elbero/android/acs/constants/FlashMode", DoNotGenerateAcw=true)]
	public sealed class FlashMode : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/field[@name='AUTO']"
		[global::Android.Runtime.Register("AUTO")]
		public static global::CyraVik.Android.Acs.Constants.FlashMode Auto {
			get {
				// The static field is read through JNI on every access rather than cached.
				// TransferLocalRef hands the local reference from the field read to the wrapper,
				// so no DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (_members.StaticFields.GetObjectValue ("AUTO.Lly/elbero/android/acs/constants/FlashMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/field[@name='FALLBACK_LIST']"
		[global::Android.Runtime.Register("FALLBACK_LIST")]
		public static global::System.Collections.Generic.IList<string> FallbackList {
			get {
				// Each access fetches the Java String[] again and wraps it as IList<string>. It
				// uses the same ownership transfer as the enum constants.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("FALLBACK_LIST.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/field[@name='OFF']"
		[global::Android.Runtime.Register("OFF")]
		public static global::CyraVik.Android.Acs.Constants.FlashMode Off {
			get {
				// The lookup key is the field name, a dot, then its JNI type signature. If either
				// part stops matching the Java field, the read fails at run time, not at compile
				// time.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (_members.StaticFields.GetObjectValue ("OFF.Lly/elbero/android/acs/constants/FlashMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/field[@name='ON']"
		[global::Android.Runtime.Register("ON")]
		public static global::CyraVik.Android.Acs.Constants.FlashMode On {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (_members.StaticFields.GetObjectValue ("ON.Lly/elbero/android/acs/constants/FlashMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/field[@name='RED_EYE']"
		[global::Android.Runtime.Register("RED_EYE")]
		public static global::CyraVik.Android.Acs.Constants.FlashMode RedEye {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (_members.StaticFields.GetObjectValue ("RED_EYE.Lly/elbero/android/acs/constants/FlashMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/field[@name='TORCH']"
		[global::Android.Runtime.Register("TORCH")]
		public static global::CyraVik.Android.Acs.Constants.FlashMode Torch {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (_members.StaticFields.GetObjectValue ("TORCH.Lly/elbero/android/acs/constants/FlashMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/field[@name='value']"
		[global::Android.Runtime.Register("value")]
		public string Value {
			get {
				// Reads this constant's own value field. The Java string's local reference passes
				// to GetString, which converts it to a managed string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The new Java string is a local reference owned by this setter, so the setter
				// must free it itself.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so repeated writes do not fill the JNI local
					// reference table. The field holds its own reference, so the stored string
					// outlives this delete.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The new modifier hides the inherited class_ref. Code in this binding gets this Java
		/// class's handle, not the base enum's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes members inherited from the base wrapper resolve
			// against this Java class.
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
		/// The runtime calls this to wrap an existing Java object. The transfer argument decides
		/// whether the wrapper takes over, copies or only borrows the reference.
		/// </summary>
		internal FlashMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute("get", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/FlashMode;", "")]
		public static unsafe global::CyraVik.Android.Acs.Constants.FlashMode Get (string @string)
		{
			// Converts the argument into a Java string local reference. The finally block frees it
			// once the call has returned or thrown.
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				// The one-slot argument buffer lives on the stack. Its pointer is valid only in
				// this frame, which is enough because the JNI call completes before the method
				// returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lly/elbero/android/acs/constants/FlashMode;", __args);
				// Wraps the returned constant, taking ownership of its local reference. The rule
				// used to match the string is set by the Java method.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/FlashMode;", "")]
		public static unsafe global::CyraVik.Android.Acs.Constants.FlashMode ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf matches the constant name exactly and is case-sensitive. A
				// name with no matching constant makes Java throw IllegalArgumentException, which
				// reaches the caller as a managed exception after the finally block frees the
				// argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/acs/constants/FlashMode;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FlashMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FlashMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/acs/constants/FlashMode;", "")]
		public static unsafe global::CyraVik.Android.Acs.Constants.FlashMode[] Values ()
		{
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/acs/constants/FlashMode;", null);
				// Java values() returns the constants in declaration order. GetArray builds a new
				// managed array of wrappers from that Java array.
				return (global::CyraVik.Android.Acs.Constants.FlashMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Acs.Constants.FlashMode));
			} finally {
			}
		}
		/// <summary>
		/// Static readonly, so it is set up before any static member of the class is first used.
		/// All property and method lookups depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/acs/constants/FlashMode", typeof (FlashMode));
	}
}
