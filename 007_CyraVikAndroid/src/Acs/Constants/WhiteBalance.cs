/*
 * Exposes a Java enum of white-balance settings to C# by wrapping the Java class over JNI rather
 * than copying its values. Every member goes through the static _members descriptor, which finds
 * Java fields and methods by a "name.signature" key. The constant getters and FallbackList read a
 * Java static field on each access. Value reads or writes one instance field, and Get, ValueOf and
 * Values call Java static methods. Each returned Java local reference is handed with
 * TransferLocalRef to the wrapper that receives it, so that wrapper releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Acs.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/acs/constants/WhiteBalance", DoNotGenerateAcw=true)]
	public sealed class WhiteBalance : global::Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='AUTO']"
		[global::Android.Runtime.Register ("AUTO")]
		public static CyraVik.Android.Acs.Constants.WhiteBalance Auto {
			get {
				// Reads the static field AUTO on every access rather than caching it; the constant
				// getters below differ only in the field name. TransferLocalRef gives the returned
				// local reference to the wrapper, which frees it, so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (_members.StaticFields.GetObjectValue ("AUTO.Lly/elbero/android/acs/constants/WhiteBalance;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='CLOUDY_DAYLIGHT']"
		[global::Android.Runtime.Register ("CLOUDY_DAYLIGHT")]
		public static CyraVik.Android.Acs.Constants.WhiteBalance CloudyDaylight {
			get {
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (_members.StaticFields.GetObjectValue ("CLOUDY_DAYLIGHT.Lly/elbero/android/acs/constants/WhiteBalance;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='DAYLIGHT']"
		[global::Android.Runtime.Register ("DAYLIGHT")]
		public static CyraVik.Android.Acs.Constants.WhiteBalance Daylight {
			get {
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (_members.StaticFields.GetObjectValue ("DAYLIGHT.Lly/elbero/android/acs/constants/WhiteBalance;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='FALLBACK_LIST']"
		[global::Android.Runtime.Register ("FALLBACK_LIST")]
		public static System.Collections.Generic.IList<string> FallbackList {
			get {
				// This field is a Java string array, not an enum constant, so the reference is
				// wrapped as a list of strings through JavaArray instead of GetObject.
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("FALLBACK_LIST.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='FLUORESCENT']"
		[global::Android.Runtime.Register ("FLUORESCENT")]
		public static CyraVik.Android.Acs.Constants.WhiteBalance Fluorescent {
			get {
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (_members.StaticFields.GetObjectValue ("FLUORESCENT.Lly/elbero/android/acs/constants/WhiteBalance;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='INCANDESCENT']"
		[global::Android.Runtime.Register ("INCANDESCENT")]
		public static CyraVik.Android.Acs.Constants.WhiteBalance Incandescent {
			get {
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (_members.StaticFields.GetObjectValue ("INCANDESCENT.Lly/elbero/android/acs/constants/WhiteBalance;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='SHADE']"
		[global::Android.Runtime.Register ("SHADE")]
		public static CyraVik.Android.Acs.Constants.WhiteBalance Shade {
			get {
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (_members.StaticFields.GetObjectValue ("SHADE.Lly/elbero/android/acs/constants/WhiteBalance;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='TWILIGHT']"
		[global::Android.Runtime.Register ("TWILIGHT")]
		public static CyraVik.Android.Acs.Constants.WhiteBalance Twilight {
			get {
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (_members.StaticFields.GetObjectValue ("TWILIGHT.Lly/elbero/android/acs/constants/WhiteBalance;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='WARM_FLUORESCENT']"
		[global::Android.Runtime.Register ("WARM_FLUORESCENT")]
		public static CyraVik.Android.Acs.Constants.WhiteBalance WarmFluorescent {
			get {
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (_members.StaticFields.GetObjectValue ("WARM_FLUORESCENT.Lly/elbero/android/acs/constants/WhiteBalance;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public string Value {
			get {
				// Reads this constant's Java string field and turns it into a managed string; the
				// local reference is released as part of that transfer.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("value.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// native_value is a local reference owned by this method. Storing it makes the
					// Java field refer to the string object itself, so the finally block can
					// delete the local reference, even if SetValue throws, and the field stays
					// intact.
					_members.InstanceFields.SetValue ("value.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the bound Java class from _members, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this binding corresponds to; both come from _members, so they always agree
		/// with the class name given there.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating one; transfer says whether the
		/// wrapper takes over the reference or only borrows it. There is no public constructor, so
		/// instances come only from the Java side.
		/// </summary>
		internal WhiteBalance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/method[@name='get' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("get", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/WhiteBalance;", "")]
		public static unsafe CyraVik.Android.Acs.Constants.WhiteBalance Get (string @string)
		{
			// Converts the argument to a Java string local reference for the call; the finally
			// block deletes it whether the call returns or throws.
			IntPtr native_string = JNIEnv.NewString (@string);
			try {
				// Stack space for the single JNI argument; stackalloc is why the method is unsafe,
				// and the buffer lives until the method returns, after the Java call is done with
				// it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_string);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("get.(Ljava/lang/String;)Lly/elbero/android/acs/constants/WhiteBalance;", __args);
				// A null result from Java arrives as a zero handle, for which GetObject returns
				// null instead of a wrapper.
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_string);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/acs/constants/WhiteBalance;", "")]
		public static unsafe CyraVik.Android.Acs.Constants.WhiteBalance ValueOf (string name)
		{
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches the declared constant name exactly, so
				// ValueOf("AUTO") yields the same constant as Auto, while "auto" or any unknown
				// name makes Java throw rather than return null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/acs/constants/WhiteBalance;", __args);
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Acs.Constants.WhiteBalance> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.acs.constants']/class[@name='WhiteBalance']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/acs/constants/WhiteBalance;", "")]
		public static unsafe CyraVik.Android.Acs.Constants.WhiteBalance[] Values ()
		{
			try {
				// values() takes no arguments, hence null, and returns every constant in
				// declaration order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/acs/constants/WhiteBalance;", null);
				// Builds a managed WhiteBalance[] from the Java array, wrapping each element, and
				// takes over the array's local reference.
				return (CyraVik.Android.Acs.Constants.WhiteBalance[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (CyraVik.Android.Acs.Constants.WhiteBalance));
			} finally {
			}
		}

		/// <summary>
		/// The one descriptor that pairs the Java class name with the managed type; every key
		/// string above is resolved against that class, and because it is static readonly it is
		/// shared by all members.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/acs/constants/WhiteBalance", typeof (WhiteBalance));
	}
}
#pragma warning restore 1591
