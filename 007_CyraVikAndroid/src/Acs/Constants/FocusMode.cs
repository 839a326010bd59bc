/*
 * Binds a Java enum of focus settings for C# callers. Seven static properties return the enum
 * constants, and FallbackList returns a Java string array. Each one reads its Java static field
 * through the shared _members table each time it is accessed. Lookups by string go through Get or
 * ValueOf, and Values lists every constant. Each of these calls converts the argument to a Java
 * string, calls the static Java method and then releases the argument. The instance property Value
 * reads or writes the string field held by one constant. The Threshold and JniPeerMembers
 * overrides point the base wrapper at this class's Java type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']"
	[global::Android.Runtime.Register("veltalix/elbero/android/acs/constants/FocusMode", DoNotGenerateAcw=true)]
	public sealed class FocusMode : global::Java.Lang.Enum
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/field[@name='AUTO']"
		[global::Android.Runtime.Register("AUTO")]
		public static global::CyraVik.Android.Acs.Constants.FocusMode Auto {
			get {
				// Each call returns a wrapper over the Java AUTO constant. TransferLocalRef lets
				// the wrapper own and later release the reference returned by the field read.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (_members.StaticFields.GetObjectValue ("AUTO.Lly/elbero/android/acs/constants/FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/field[@name='CONTINUOUS_PICTURE']"
		[global::Android.Runtime.Register("CONTINUOUS_PICTURE")]
		public static global::CyraVik.Android.Acs.Constants.FocusMode ContinuousPicture {
			get {
				// The key joins the field name and its JNI type signature with a dot. Both must
				// match the Java declaration for the lookup to succeed.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (_members.StaticFields.GetObjectValue ("CONTINUOUS_PICTURE.Lly/elbero/android/acs/constants/FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/field[@name='CONTINUOUS_VIDEO']"
		[global::Android.Runtime.Register("CONTINUOUS_VIDEO")]
		public static global::CyraVik.Android.Acs.Constants.FocusMode ContinuousVideo {
			get {
				// Same read-and-wrap path as the other constants. No value is cached on the
				// managed side.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (_members.StaticFields.GetObjectValue ("CONTINUOUS_VIDEO.Lly/elbero/android/acs/constants/FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/field[@name='EDOF']"
		[global::Android.Runtime.Register("EDOF")]
		public static global::CyraVik.Android.Acs.Constants.FocusMode Edof {
			get {
				// Reads the EDOF static field. Like every constant property here, it crosses JNI
				// on each access, so hot loops should hold the result in a local.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (_members.StaticFields.GetObjectValue ("EDOF.Lly/elbero/android/acs/constants/FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/field[@name='FALLBACK_LIST']"
		[global::Android.Runtime.Register("FALLBACK_LIST")]
		public static global::System.Collections.Generic.IList<string> FallbackList {
			get {
				// The field's type is a Java String[], so it is wrapped as IList<string> rather
				// than as a FocusMode.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("FALLBACK_LIST.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/field[@name='FIXED']"
		[global::Android.Runtime.Register("FIXED")]
		public static global::CyraVik.Android.Acs.Constants.FocusMode Fixed {
			get {
				// Wraps the Java FIXED constant. Ownership of the field read's local reference
				// moves to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (_members.StaticFields.GetObjectValue ("FIXED.Lly/elbero/android/acs/constants/FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/field[@name='INFINITY']"
		[global::Android.Runtime.Register("INFINITY")]
		public static global::CyraVik.Android.Acs.Constants.FocusMode Infinity {
			get {
				// Wraps the INFINITY constant, looked up under its own field key.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (_members.StaticFields.GetObjectValue ("INFINITY.Lly/elbero/android/acs/constants/FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/field[@name='MACRO']"
		[global::Android.Runtime.Register("MACRO")]
		public static global::CyraVik.Android.Acs.Constants.FocusMode Macro {
			get {
				// Wraps the MACRO constant. It is the last of the seven constants this class
				// exposes as properties.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (_members.StaticFields.GetObjectValue ("MACRO.Lly/elbero/android/acs/constants/FocusMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/field[@name='value']"
		[global::Android.Runtime.Register("value")]
		public string Value {
			get {
				// Fetches this instance's value field as a local reference, which GetString turns
				// into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter owns the Java string it creates and must release that reference
				// itself.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					// Writes the new string into this constant's Java field. Because the field has
					// its own reference, the later delete does not clear it.
					_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally so the local reference is released even when the field
					// write throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Gives code in this binding the JNI handle of this Java class, hiding the
				// inherited one.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies this type's member table to the base wrapper, so inherited field and method
			// access targets this class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this Java class's handle to the runtime's base-class dispatch logic.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type bound to the Java class, which _members recorded when it
			// was built.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java FocusMode handle comes back from a call or field read.
		/// The transfer value says how the handle is owned.
		/// </summary>
		internal FocusMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute("get", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/FocusMode;", "")]
		public static unsafe global::CyraVik.Android.Acs.Constants.FocusMode Get (string @string)
		{
			// The argument becomes a Java string local reference, which is freed in finally after
			// the call.
			IntPtr native_string = global::Android.Runtime.JNIEnv.NewString (@string);
			try {
				// One stack slot holds the single argument. No heap allocation is made, and the
				// pointer does not outlive this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				// Calls the static Java get method by name and signature. Any matching rule it
				// applies lives in the Java class.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lly/elbero/android/acs/constants/FocusMode;", __args);
				// Takes ownership of the returned reference while wrapping it as a FocusMode.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on success or when the Java call throws, so the argument's local reference
				// is always released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/FocusMode;", "")]
		public static unsafe global::CyraVik.Android.Acs.Constants.FocusMode ValueOf (string name)
		{
			// The name is converted for the Java call and released in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf needs the exact constant name, such as MACRO. A string that
				// matches no constant makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/acs/constants/FocusMode;", __args);
				// On success, the constant comes back as a wrapper that owns the returned
				// reference.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.Constants.FocusMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the name's local reference whether valueOf returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='FocusMode']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/acs/constants/FocusMode;", "")]
		public static unsafe global::CyraVik.Android.Acs.Constants.FocusMode[] Values ()
		{
			try {
				// Takes no arguments, so a null argument pointer is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/acs/constants/FocusMode;", null);
				// Copies the returned Java array, in declaration order, into a new managed
				// FocusMode array. Changing that array does not change the Java enum.
				return (global::CyraVik.Android.Acs.Constants.FocusMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Acs.Constants.FocusMode));
			} finally {
			}
		}
		/// <summary>
		/// Built once, when the type is initialized, from the Java class name and this managed
		/// type. Every member above reads through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/acs/constants/FocusMode", typeof (FocusMode));
	}
}
