/*
 * Exposes a Java enum of blend modes to managed code as a sealed peer class, and every member
 * crosses into the Java VM through JNI. The nine static properties each read one enum constant
 * from a Java static field and wrap the handle that comes back. Id, GetById, ValueOf and Values
 * forward to Java methods of the same enum. All members share the single static _members cache,
 * which resolves the Java class by its registered name and looks up field and method IDs. No enum
 * state is kept on the managed side, so each property read goes back to Java.
 */
using Android.Runtime;
using System;
using Java.Interop;
using Java.Lang;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/enum[@name='BlendMode']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/BlendMode", DoNotGenerateAcw=true)]
	public sealed class BlendMode : global::Java.Lang.Enum {

		// AFAICT enum constants do not *need* to be part of the class handle's managed peer, therefore
		// skip pre-initializing MemberLookup.

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/BlendMode", typeof (BlendMode));

		/// <summary>
		/// The string passed to GetObjectValue is the field name, a dot, and the field's JNI type
		/// descriptor, and both parts must match the Java field exactly. TransferLocalRef hands the
		/// returned local reference to the wrapper, which releases it, so the caller has nothing to
		/// clean up.
		/// </summary>
		[global::Android.Runtime.Register ("COLOR_BURN")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode ColorBurn {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (_members.StaticFields.GetObjectValue ("COLOR_BURN.Lly/elbero/android/pesdk/backend/model/constant/BlendMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("DARKEN")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode Darken {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (_members.StaticFields.GetObjectValue ("DARKEN.Lly/elbero/android/pesdk/backend/model/constant/BlendMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HARD_LIGHT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode HardLight {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (_members.StaticFields.GetObjectValue ("HARD_LIGHT.Lly/elbero/android/pesdk/backend/model/constant/BlendMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("LIGHTEN")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode Lighten {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (_members.StaticFields.GetObjectValue ("LIGHTEN.Lly/elbero/android/pesdk/backend/model/constant/BlendMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("MULTIPLY")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode Multiply {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (_members.StaticFields.GetObjectValue ("MULTIPLY.Lly/elbero/android/pesdk/backend/model/constant/BlendMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("NORMAL")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode Normal {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (_members.StaticFields.GetObjectValue ("NORMAL.Lly/elbero/android/pesdk/backend/model/constant/BlendMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("OVERLAY")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode Overlay {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (_members.StaticFields.GetObjectValue ("OVERLAY.Lly/elbero/android/pesdk/backend/model/constant/BlendMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SCREEN")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode Screen {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (_members.StaticFields.GetObjectValue ("SCREEN.Lly/elbero/android/pesdk/backend/model/constant/BlendMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("SOFT_LIGHT")]
		public static global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode SoftLight {
			get {
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (_members.StaticFields.GetObjectValue ("SOFT_LIGHT.Lly/elbero/android/pesdk/backend/model/constant/BlendMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java enum class, taken from the reference held by _members;
		/// callers borrow it and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this class's own member cache, so its field and
		/// method lookups use BlendMode's Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this peer is bound
		/// to, and the runtime uses them when choosing how to dispatch calls on an instance.
		/// </summary>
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
		/// Activation constructor the runtime uses to wrap an existing Java constant, taking the
		/// handle as transfer says; it is internal, so outside code cannot make new constants.
		/// </summary>
		internal BlendMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Calls getId on the Java constant through virtual dispatch and converts the returned
		/// java.lang.String into a managed string.
		/// </summary>
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/enum[@name='BlendMode']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getId.()Ljava/lang/String;", this, null);
					// TransferLocalRef lets GetString release the Java string's local reference
					// once the characters are copied.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/enum[@name='BlendMode']/method[@name='getById' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getById", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/BlendMode;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode GetById (string id)
		{
			// JNIEnv.NewString creates a Java string as a JNI local reference, and the finally
			// block below must delete it, or each call would leave one local reference behind
			// until the thread returns to Java.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// One JNI argument slot on the stack holds the string handle; stackalloc memory is
				// released automatically when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Static call to the Java getById method; the string names the method and its
				// exact JNI signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getById.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/BlendMode;", __args);
				// The local reference Java returns is handed to the wrapper, and a null result
				// comes back as IntPtr.Zero, for which GetObject returns null.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/enum[@name='BlendMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/BlendMode;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode ValueOf (string name)
		{
			// Follows the same steps as GetById but calls the enum's valueOf, which matches a
			// constant's declared name such as "NORMAL".
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/model/constant/BlendMode;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs in finally, so the argument string is released even when the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/enum[@name='BlendMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lly/elbero/android/pesdk/backend/model/constant/BlendMode;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode[] Values ()
		{
			try {
				// The Java values method returns a new array holding every constant in declaration
				// order.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/model/constant/BlendMode;", null);
				// GetArray copies the Java array into a new managed array, wraps each element as a
				// BlendMode peer, and releases the array's local reference.
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.BlendMode));
			} finally {
			}
		}

	}
}
