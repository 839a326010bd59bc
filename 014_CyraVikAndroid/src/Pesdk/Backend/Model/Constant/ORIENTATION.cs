/*
 * Binds a Java annotation type named ORIENTATION. A .NET attribute class carries the Java
 * annotation's name, and IORIENTATIONInvoker wraps any Java object implementing the interface so
 * .NET code can call its annotationType, equals, hashCode and toString. Calls from .NET use method
 * IDs looked up lazily against the object's own class and cached per instance. Calls from Java
 * into a .NET implementation arrive through the static n_ callbacks, whose delegates are created
 * once and kept in static fields. Each invoker owns a global reference to its object's class, made
 * in the constructor and released in Dispose.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant {
	/// <java-name>
	/// ly/elbero/android/pesdk/backend/model/constant/ORIENTATION
	/// </java-name>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711", Justification = "Shadowing name is from base Java implementation")]
	[global::Android.Runtime.Annotation ("cyravik.android.pesdk.backend.model.constant.ORIENTATION")]
	public class ORIENTATIONAttribute : global::System.Attribute {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/interface[@name='ORIENTATION']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/ORIENTATION", DoNotGenerateAcw=true)]
	internal class IORIENTATIONInvoker : global::Java.Lang.Object, CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface class; method
		/// IDs are resolved against it, and Dispose must release it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the IORIENTATION view of a handle through the runtime's object lookup; `new`
		/// hides the inherited static GetObject.
		/// </summary>
		public static new IORIENTATION? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong Java type fails with
		/// InvalidCastException before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class from the static table; the message names both
			// the actual Java class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.pesdk.backend.model.constant.ORIENTATION"));
			return handle;
		}

		/// <summary>
		/// Frees the class global reference before base disposal; zeroing it makes a second Dispose
		/// skip the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate is applied to the handle inside the base call, so the body only sees a handle
		/// of the right type.
		/// </summary>
		public IORIENTATIONInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference tied to the current JNI frame; promoting it
			// to a global one lets it outlive this constructor, and the local one is then deleted.
			IntPtr c = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (c);
			JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Delegate for the Java-to-.NET annotationType callback, created once by
		/// GetAnnotationTypeHandler.
		/// </summary>
		static Delegate? cb_annotationType;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/interface[@name='ORIENTATION']/method[@name='annotationType' and count(parameter)=0]"
		IntPtr id_annotationType;
		/// <summary>
		/// The method ID is fetched on the first call and cached in this instance; the wrapper owns
		/// the returned Class local reference.
		/// </summary>
		public unsafe global::Java.Lang.Class? AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_equals_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/interface[@name='ORIENTATION']/method[@name='equals' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		public unsafe bool Equals (global::Java.Lang.Object? obj)
		{
			// Looked up on first use; the field holding this ID is declared after the method,
			// which C# allows.
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			// One JValue slot carries obj as the single argument to the Java equals.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (obj);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		IntPtr id_equals_Ljava_lang_Object_;

		static Delegate? cb_hashCode;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/interface[@name='ORIENTATION']/method[@name='hashCode' and count(parameter)=0]"
		IntPtr id_hashCode;
		/// <summary>
		/// Java hashCode through a lazily cached method ID; the int comes back unchanged.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
		}

		static Delegate? cb_toString;
		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.constant']/interface[@name='ORIENTATION']/method[@name='toString' and count(parameter)=0]"
		IntPtr id_toString;
		/// <summary>
		/// GetString with TransferLocalRef converts toString's result and releases its local
		/// reference.
		/// </summary>
		public unsafe string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Interface class handle from the static table, used by Validate; unlike the per-instance
		/// class_ref it does not depend on the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Uses the instance's runtime class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static table keyed by the interface's JNI name with the invoker as managed type; it
		/// supplies java_class_ref and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/constant/ORIENTATION", typeof (IORIENTATIONInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Creates the JNI-callable delegate on the first request and hands back the same one
		/// afterward.
		/// </summary>
		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
			return cb_annotationType;
		}

		/// <summary>
		/// Entry point Java uses to reach a .NET implementation: DoNotTransfer leaves the receiver
		/// reference with the Java caller, and the result goes back as a new local reference for
		/// Java to own.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
		}

		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Receiver and argument are both looked up without taking ownership; a zero native_obj
		/// gives a null obj.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Equals (obj);
			return __ret;
		}

		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// Forwards to the managed GetHashCode of the object found for the Java receiver.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}

		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATION> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString turns the managed result into a Java string local reference, which Java
			// receives as the return value.
			return JNIEnv.NewString (__this.ToString ());
		}

	}
}
