/*
 * Exposes three Java types to C# through JNI: a managed proxy for a Java annotation interface, a
 * sealed audio sample interpolator, and an abstract sinc resampler with an invoker for
 * Java-created instances. Each type keeps a static JniPeerMembers table bound to its Java class
 * name, which resolves and caches method IDs from the signature strings passed with each call.
 * When C# calls into Java, the code copies managed arrays into new Java arrays, invokes the Java
 * method, then copies the arrays back and frees the local references in a finally block. When Java
 * calls an overridable method on a managed object, static n_ callbacks reached through lazily
 * built delegates carry the call the other way.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Annotations {

	/// <summary>
	/// Proxy for any Java object implementing the annotation interface. Each call looks up a method
	/// ID on that object's own runtime class the first time it is needed and caches it in this
	/// instance.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/annotations/RelativeColor", DoNotGenerateAcw=true)]
	internal class IRelativeColorInvoker : global::Java.Lang.Object, IRelativeColor {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. The constructor takes it and
		/// Dispose frees it, and every GetMethodID call below resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The static callback delegates are built on first request and then shared by all
		/// instances. The IntPtr method IDs beside them are cached per instance, and IntPtr.Zero
		/// means the ID has not been resolved yet.
		/// </summary>
		static Delegate cb_annotationType;
		IntPtr id_annotationType;

		static Delegate cb_equals_Ljava_lang_Object_;
		IntPtr id_equals_Ljava_lang_Object_;

		static Delegate cb_hashCode;
		IntPtr id_hashCode;

		static Delegate cb_toString;
		IntPtr id_toString;

		/// <summary>
		/// Binds the Java class name to this managed type, so the runtime can find the peer type
		/// and resolve members for it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/annotations/RelativeColor", typeof (IRelativeColorInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for the handle, reusing an existing one where the runtime has
		/// it. The transfer argument tells whether this call takes over the handle's reference.
		/// </summary>
		public static IRelativeColor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRelativeColor> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object is not an instance of
		/// the Java type throws InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'cyravik.android.pesdk.backend.annotations.RelativeColor'.");
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete means a second Dispose skips DeleteGlobalRef instead
		/// of freeing the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRelativeColorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference so it outlives the constructor, and the
			// local one is released at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetAnnotationTypeHandler ()
		{
			if (cb_annotationType == null)
				cb_annotationType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AnnotationType));
			return cb_annotationType;
		}

		/// <summary>
		/// Called from Java. Wraps the Java this without taking ownership, runs the managed
		/// AnnotationType, and hands Java a new local handle to the result.
		/// </summary>
		static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRelativeColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::Java.Lang.Annotation.IAnnotation) __this).AnnotationType ());
		}

		public global::Java.Lang.Class AnnotationType ()
		{
			if (id_annotationType == IntPtr.Zero)
				id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
			// TransferLocalRef makes the returned Class wrapper own, and later release, the local
			// reference that CallObjectMethod produced.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_Equals_Ljava_lang_Object_));
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Wraps both incoming handles with DoNotTransfer, because the references belong to the
		/// Java caller's frame.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
		{
			var __this = global::Java.Lang.Object.GetObject<IRelativeColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::Java.Lang.Annotation.IAnnotation) __this).Equals (obj);
			return __ret;
		}

		public unsafe bool Equals (global::Java.Lang.Object obj)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null managed argument is passed to Java as a null reference (IntPtr.Zero).
			__args [0] = new JValue (obj == null ? IntPtr.Zero : obj.Handle);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
			return __ret;
		}

		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetHashCode));
			return cb_hashCode;
		}

		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRelativeColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::Java.Lang.Annotation.IAnnotation) __this).GetHashCode ();
		}

		/// <summary>
		/// Declared without override, so a call through an object-typed reference runs the managed
		/// Object.GetHashCode rather than this JNI call. ToString below behaves the same way.
		/// </summary>
		public int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (Handle, id_hashCode);
		}

		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_ToString));
			return cb_toString;
		}

		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IRelativeColor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed result and returns its local
			// reference to the Java caller.
			return JNIEnv.NewString (((global::Java.Lang.Annotation.IAnnotation) __this).ToString ());
		}

		public string ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			// GetString converts the returned Java string and, through TransferLocalRef, releases
			// its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}
	}
}

namespace CyraVik.Android.Pesdk.Audio {

	/// <summary>
	/// Sealed wrapper: no managed subclass can override its methods, so every call uses nonvirtual
	/// invocation straight to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/audio/AudioSampleInterpolator", DoNotGenerateAcw=true)]
	public sealed class AudioSampleInterpolator : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/audio/AudioSampleInterpolator", typeof (AudioSampleInterpolator));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; no Java constructor runs.
		/// </summary>
		internal AudioSampleInterpolator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object from the sample array, two ints and a float buffer.
		/// </summary>
		[Register (".ctor", "([SII[F)V", "")]
		public unsafe AudioSampleInterpolator (short[] samples, int offset, int steps, float[] monotonicBuffer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([SII[F)V";

			// If a handle is already attached, returns without creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_samples = JNIEnv.NewArray (samples);
			IntPtr native_monotonicBuffer = JNIEnv.NewArray (monotonicBuffer);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_samples);
				__args [1] = new JniArgumentValue (offset);
				__args [2] = new JniArgumentValue (steps);
				__args [3] = new JniArgumentValue (native_monotonicBuffer);
				// StartCreateInstance returns the new Java reference, and SetHandle binds it to
				// this peer before FinishCreateInstance completes construction with the same
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws. Each non-null array is copied back from its
				// Java copy, so values the Java constructor wrote land in the caller's array, and
				// then the local reference is freed.
				if (samples != null) {
					JNIEnv.CopyArray (native_samples, samples);
					JNIEnv.DeleteLocalRef (native_samples);
				}
				if (monotonicBuffer != null) {
					JNIEnv.CopyArray (native_monotonicBuffer, monotonicBuffer);
					JNIEnv.DeleteLocalRef (native_monotonicBuffer);
				}
				// Keeps both arrays reachable until the copy-back above has finished.
				GC.KeepAlive (samples);
				GC.KeepAlive (monotonicBuffer);
			}
		}

		/// <summary>
		/// The getter and setter call the Java getOffset and setOffset. The cache key is the method
		/// name joined to its JNI signature. Steps below works the same way.
		/// </summary>
		public unsafe int Offset {
			[Register ("getOffset", "()I", "")]
			get {
				const string __id = "getOffset.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setOffset", "(I)V", "")]
			set {
				const string __id = "setOffset.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int Steps {
			[Register ("getSteps", "()I", "")]
			get {
				const string __id = "getSteps.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSteps", "(I)V", "")]
			set {
				const string __id = "setSteps.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Returns a managed copy of the Java array, so changes to it reach Java only if it is
		/// passed back through SetMonotonicBuffer.
		/// </summary>
		[Register ("getMonotonicBuffer", "()[F", "")]
		public unsafe float[] GetMonotonicBuffer ()
		{
			const string __id = "getMonotonicBuffer.()[F";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		/// <summary>
		/// Passes x as a Java float and returns the Java short result unchanged.
		/// </summary>
		[Register ("interpolate", "(F)S", "")]
		public unsafe short Interpolate (float x)
		{
			const string __id = "interpolate.(F)S";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			var __rm = _members.InstanceMethods.InvokeNonvirtualInt16Method (__id, this, __args);
			return __rm;
		}

		[Register ("reloadData", "()V", "")]
		public unsafe void ReloadData ()
		{
			const string __id = "reloadData.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Copies the array into a new Java array for the call, then copies the Java array's
		/// contents back into the same managed array.
		/// </summary>
		[Register ("setMonotonicBuffer", "([F)V", "")]
		public unsafe void SetMonotonicBuffer (float[] _set___)
		{
			const string __id = "setMonotonicBuffer.([F)V";
			IntPtr native__set___ = JNIEnv.NewArray (_set___);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__set___);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (_set___ != null) {
					JNIEnv.CopyArray (native__set___, _set___);
					JNIEnv.DeleteLocalRef (native__set___);
				}
				GC.KeepAlive (_set___);
			}
		}
	}

	/// <summary>
	/// Abstract Java peer. Padding and Interpolate carry handler names in their Register
	/// attributes, so when Java calls getPadding or interpolate on an object made from a managed
	/// subclass, the call runs through the n_ callbacks into the C# override.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/audio/SincResampler", DoNotGenerateAcw=true)]
	public abstract class SincResampler : global::Java.Lang.Object {

		static Delegate cb_getPadding;
		static Delegate cb_interpolate_arrayFarrayFFarrayFFarrayFarrayII;

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/audio/SincResampler", typeof (SincResampler));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected SincResampler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes GetType() so that a managed subclass gets a Java object of its matching type.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe SincResampler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate GetGetPaddingHandler ()
		{
			if (cb_getPadding == null)
				cb_getPadding = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPadding));
			return cb_getPadding;
		}

		/// <summary>
		/// Java-to-managed entry for getPadding. It resolves the existing peer and returns its
		/// Padding, which may be a subclass override.
		/// </summary>
		static int n_GetPadding (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SincResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Padding;
		}

		public virtual unsafe int Padding {
			[Register ("getPadding", "()I", "GetGetPaddingHandler")]
			get {
				const string __id = "getPadding.()I";
				// Virtual invocation dispatches on the Java object's actual class, so a Java-side
				// override of getPadding runs.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetInterpolate_arrayFarrayFFarrayFFarrayFarrayIIHandler ()
		{
			if (cb_interpolate_arrayFarrayFFarrayFFarrayFarrayII == null)
				cb_interpolate_arrayFarrayFFarrayFFarrayFarrayII = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLFLFLLI_V (n_Interpolate_arrayFarrayFFarrayFFarrayFarrayII));
			return cb_interpolate_arrayFarrayFFarrayFFarrayFarrayII;
		}

		/// <summary>
		/// Turns each Java array into a managed copy, calls the possibly overridden Interpolate,
		/// and then copies every non-null array back, so values the override writes into in_offset,
		/// startpitch, out or out_offset reach the Java caller.
		/// </summary>
		static void n_Interpolate_arrayFarrayFFarrayFFarrayFarrayII (IntPtr jnienv, IntPtr native__this, IntPtr native__in, IntPtr native_in_offset, float in_end, IntPtr native_startpitch, float pitchstep, IntPtr native__out, IntPtr native_out_offset, int out_end)
		{
			var __this = global::Java.Lang.Object.GetObject<SincResampler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var @in = (float[]) JNIEnv.GetArray (native__in, JniHandleOwnership.DoNotTransfer, typeof (float));
			var in_offset = (float[]) JNIEnv.GetArray (native_in_offset, JniHandleOwnership.DoNotTransfer, typeof (float));
			var startpitch = (float[]) JNIEnv.GetArray (native_startpitch, JniHandleOwnership.DoNotTransfer, typeof (float));
			var @out = (float[]) JNIEnv.GetArray (native__out, JniHandleOwnership.DoNotTransfer, typeof (float));
			var out_offset = (int[]) JNIEnv.GetArray (native_out_offset, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.Interpolate (@in, in_offset, in_end, startpitch, pitchstep, @out, out_offset, out_end);
			if (@in != null)
				JNIEnv.CopyArray (@in, native__in);
			if (in_offset != null)
				JNIEnv.CopyArray (in_offset, native_in_offset);
			if (startpitch != null)
				JNIEnv.CopyArray (startpitch, native_startpitch);
			if (@out != null)
				JNIEnv.CopyArray (@out, native__out);
			if (out_offset != null)
				JNIEnv.CopyArray (out_offset, native_out_offset);
		}

		/// <summary>
		/// Marshals five arrays and three scalars. After the Java call returns, every non-null
		/// array is copied back, so writes the Java method makes to any of them, out_offset
		/// included, show up in the caller's arrays.
		/// </summary>
		[Register ("interpolate", "([F[FF[FF[F[II)V", "GetInterpolate_arrayFarrayFFarrayFFarrayFarrayIIHandler")]
		public virtual unsafe void Interpolate (float[] @in, float[] in_offset, float in_end, float[] startpitch, float pitchstep, float[] @out, int[] out_offset, int out_end)
		{
			const string __id = "interpolate.([F[FF[FF[F[II)V";
			IntPtr native__in = JNIEnv.NewArray (@in);
			IntPtr native_in_offset = JNIEnv.NewArray (in_offset);
			IntPtr native_startpitch = JNIEnv.NewArray (startpitch);
			IntPtr native__out = JNIEnv.NewArray (@out);
			IntPtr native_out_offset = JNIEnv.NewArray (out_offset);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native__in);
				__args [1] = new JniArgumentValue (native_in_offset);
				__args [2] = new JniArgumentValue (in_end);
				__args [3] = new JniArgumentValue (native_startpitch);
				__args [4] = new JniArgumentValue (pitchstep);
				__args [5] = new JniArgumentValue (native__out);
				__args [6] = new JniArgumentValue (native_out_offset);
				__args [7] = new JniArgumentValue (out_end);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so each local reference is freed and the
				// caller's arrays still receive the Java contents.
				if (@in != null) {
					JNIEnv.CopyArray (native__in, @in);
					JNIEnv.DeleteLocalRef (native__in);
				}
				if (in_offset != null) {
					JNIEnv.CopyArray (native_in_offset, in_offset);
					JNIEnv.DeleteLocalRef (native_in_offset);
				}
				if (startpitch != null) {
					JNIEnv.CopyArray (native_startpitch, startpitch);
					JNIEnv.DeleteLocalRef (native_startpitch);
				}
				if (@out != null) {
					JNIEnv.CopyArray (native__out, @out);
					JNIEnv.DeleteLocalRef (native__out);
				}
				if (out_offset != null) {
					JNIEnv.CopyArray (native_out_offset, out_offset);
					JNIEnv.DeleteLocalRef (native_out_offset);
				}
				GC.KeepAlive (@in);
				GC.KeepAlive (in_offset);
				GC.KeepAlive (startpitch);
				GC.KeepAlive (@out);
				GC.KeepAlive (out_offset);
			}
		}

		/// <summary>
		/// Static call: no instance is needed, and the value goes through as a Java double.
		/// </summary>
		[Register ("sinc", "(D)D", "")]
		public static unsafe double Sinc (double x)
		{
			const string __id = "sinc.(D)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		}

		/// <summary>
		/// Calls Java with a size and two floats and returns a managed copy of the resulting array.
		/// WHanning below is marshaled the same way.
		/// </summary>
		[Register ("sincTable", "(IFF)[F", "")]
		public static unsafe float[] SincTable (int size, float offset, float scale)
		{
			const string __id = "sincTable.(IFF)[F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (size);
			__args [1] = new JniArgumentValue (offset);
			__args [2] = new JniArgumentValue (scale);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}

		[Register ("wHanning", "(IF)[F", "")]
		public static unsafe float[] WHanning (int size, float offset)
		{
			const string __id = "wHanning.(IF)[F";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (size);
			__args [1] = new JniArgumentValue (offset);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		}
	}

	/// <summary>
	/// Concrete subclass that lets a Java object of the abstract type be wrapped as a managed peer.
	/// Its own members table reports this invoker as the ManagedPeerType.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/audio/SincResampler", DoNotGenerateAcw=true)]
	internal class SincResamplerInvoker : SincResampler {

		public SincResamplerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/audio/SincResampler", typeof (SincResamplerInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
