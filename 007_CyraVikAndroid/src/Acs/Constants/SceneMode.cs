/*
 * Wraps a Java enum of scene presets so C# can use its constants, its string list and its
 * per-constant value field. Each of the sixteen constant properties, and FallbackList, reads a
 * Java static field through JNI on every access and wraps the returned reference. Get and ValueOf
 * convert a managed string to a Java string, call a static Java method and free that string in a
 * finally block. Values copies every constant into a managed array. All lookups go through the
 * shared _members table, which must match the Java class name. The Threshold and JniPeerMembers
 * overrides let the base wrapper resolve members against this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']"
	[global::Android.Runtime.Register("veltalix/elbero/android/acs/constants/SceneMode", DoNotGenerateAcw=true)]
	public sealed class SceneMode : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='ACTION']"
		[global::Android.Runtime.Register("ACTION")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Action {
			get {
				// Reads the ACTION static field each time. TransferLocalRef gives the wrapper
				// ownership of the local reference, so nothing is freed here.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("ACTION.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='AUTO']"
		[global::Android.Runtime.Register("AUTO")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Auto {
			get {
				// The key is the field name, a dot, then its JNI type signature. A mismatch fails
				// when the property is read, not when the code is compiled.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("AUTO.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='BARCODE']"
		[global::Android.Runtime.Register("BARCODE")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Barcode {
			get {
				// Wraps the BARCODE constant, with no caching on the managed side.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("BARCODE.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='BEACH']"
		[global::Android.Runtime.Register("BEACH")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Beach {
			get {
				// Wraps the BEACH constant. Callers reading it repeatedly pay one JNI field read
				// per access.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("BEACH.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='CANDLELIGHT']"
		[global::Android.Runtime.Register("CANDLELIGHT")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Candlelight {
			get {
				// Wraps the CANDLELIGHT constant through the shared static field lookup.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("CANDLELIGHT.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='FALLBACK_LIST']"
		[global::Android.Runtime.Register("FALLBACK_LIST")]
		public static global::System.Collections.Generic.IList<string> FallbackList {
			get {
				// The field is a Java String[], wrapped as IList<string>. It is fetched fresh on
				// each access, like the constants.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("FALLBACK_LIST.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='FIREWORKS']"
		[global::Android.Runtime.Register("FIREWORKS")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Fireworks {
			get {
				// Wraps the FIREWORKS constant, taking ownership of the field read's reference.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("FIREWORKS.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='HDR']"
		[global::Android.Runtime.Register("HDR")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Hdr {
			get {
				// Wraps the HDR constant, looked up by its own name and signature key.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("HDR.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='LANDSCAPE']"
		[global::Android.Runtime.Register("LANDSCAPE")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Landscape {
			get {
				// Wraps the LANDSCAPE constant through the same read-and-wrap path.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("LANDSCAPE.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='NIGHT']"
		[global::Android.Runtime.Register("NIGHT")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Night {
			get {
				// Wraps the NIGHT constant. NIGHT_PORTRAIT is a separate field with its own key,
				// so the two cannot be mixed up by prefix.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("NIGHT.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='NIGHT_PORTRAIT']"
		[global::Android.Runtime.Register("NIGHT_PORTRAIT")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode NightPortrait {
			get {
				// Wraps the NIGHT_PORTRAIT constant. The underscore name is the Java field name,
				// while the property name is its C# form.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("NIGHT_PORTRAIT.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='PARTY']"
		[global::Android.Runtime.Register("PARTY")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Party {
			get {
				// Wraps the PARTY constant, read through JNI on each access.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("PARTY.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='PORTRAIT']"
		[global::Android.Runtime.Register("PORTRAIT")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Portrait {
			get {
				// Wraps the PORTRAIT constant through the shared member table.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("PORTRAIT.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='SNOW']"
		[global::Android.Runtime.Register("SNOW")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Snow {
			get {
				// Wraps the SNOW constant, transferring the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("SNOW.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='SPORTS']"
		[global::Android.Runtime.Register("SPORTS")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Sports {
			get {
				// Wraps the SPORTS constant, with no managed-side cache.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("SPORTS.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='STEADY_PHOTO']"
		[global::Android.Runtime.Register("STEADY_PHOTO")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode SteadyPhoto {
			get {
				// Wraps the STEADY_PHOTO constant, looked up under its full underscore field name.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("STEADY_PHOTO.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='SUNSET']"
		[global::Android.Runtime.Register("SUNSET")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Sunset {
			get {
				// Wraps the SUNSET constant through the same static field lookup.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("SUNSET.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='THEATRE']"
		[global::Android.Runtime.Register("THEATRE")]
		public static global::CyraVik.Android.Acs.Constants.SceneMode Theatre {
			get {
				// Wraps the THEATRE constant, the last of the sixteen constants exposed as
				// properties.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (_members.StaticFields.GetObjectValue ("THEATRE.Lly/elbero/android/acs/constants/SceneMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/field[@name='value']"
		[global::Android.Runtime.Register("value")]
		public string Value {
			get {
				// Reads the value field of this particular constant. The returned local reference
				// is handed to GetString, which yields a managed string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a Java string local reference that the setter owns and must free itself.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Stores the string in this constant's Java field. The field keeps its own
					// reference to the string.
					_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// In finally, so the local reference is released even if the field write
					// throws. Without it, repeated writes would use up JNI local reference slots.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Hides the inherited class_ref, so code in this binding gets this Java class's
				// handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base wrapper this class's member table, so inherited member calls resolve
			// against the Java SceneMode class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle that the base wrapper compares against when dispatching calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with the Java class when _members was created.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java SceneMode handle. The transfer value tells the
		/// wrapper whether to adopt, copy or only borrow the reference.
		/// </summary>
		internal SceneMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute("get", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/SceneMode;", "")]
		public static unsafe global::CyraVik.Android.Acs.Constants.SceneMode Get (string @string)
		{
			// Turns the argument into a Java string local reference, freed in finally after the
			// call.
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				// A single stack-allocated argument slot. The pointer is valid only until this
				// method returns, and the call finishes before then.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				// Invokes the static Java get method by name and signature. How it matches the
				// string is decided in the Java class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lly/elbero/android/acs/constants/SceneMode;", __args);
				// Wraps the result and takes ownership of its reference.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always frees the argument's local reference, whether get returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/SceneMode;", "")]
		public static unsafe global::CyraVik.Android.Acs.Constants.SceneMode ValueOf (string name)
		{
			// Converts the name for the Java call. It is released in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf is an exact, case-sensitive match on the constant name, such
				// as NIGHT_PORTRAIT. An unknown name makes Java throw IllegalArgumentException,
				// which the caller receives as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/acs/constants/SceneMode;", __args);
				// Wraps the matched constant, taking ownership of the returned reference.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.SceneMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both success and exception, so the name's local reference never leaks.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='SceneMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/acs/constants/SceneMode;", "")]
		public static unsafe global::CyraVik.Android.Acs.Constants.SceneMode[] Values ()
		{
			try {
				// The method takes no arguments, so no argument buffer is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/acs/constants/SceneMode;", null);
				// Java values() returns the constants in declaration order. GetArray copies them
				// into a new managed array, so editing that array does not change the enum.
				return (global::CyraVik.Android.Acs.Constants.SceneMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Acs.Constants.SceneMode));
			} finally {
			}
		}
		/// <summary>
		/// Set once during type initialization from the Java class name and this type. Every
		/// property and method in the class performs its lookups through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/acs/constants/SceneMode", typeof (SceneMode));
	}
}
