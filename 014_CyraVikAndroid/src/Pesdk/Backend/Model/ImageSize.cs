/*
 * Exposes a Java image-size object to managed code by forwarding every property and method through
 * JNI to a Java peer, resolving each field or method by its name-and-signature string in one
 * static peer-member table. The constructors create the Java instance only when this wrapper has
 * no handle yet, and pass their arguments in a stack-allocated array in signature order. The
 * overloads that take an int array copy it into a new Java array and copy it back afterwards.
 * Width, Height, RealWidth, RealHeight and Config read and write Java fields directly, while
 * Aspect, IsZero and Rotation call Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model {
	/// <java-name>
	/// lorritec/android/pesdk/backend/model/ImageSize
	/// </java-name>
	[global::Android.Runtime.Register ("lorritec/android/pesdk/backend/model/ImageSize", DoNotGenerateAcw=true)]
	public sealed class ImageSize : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Built once for the type from the Java class name, this table serves every field read,
		/// field write, constructor and method call below, so that name must match the Java class
		/// exactly or each lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("lorritec/android/pesdk/backend/model/ImageSize", typeof (ImageSize));

		/// <java-name>
		/// CREATOR
		/// </java-name>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// The static field read returns a local reference, and TransferLocalRef makes the
				// returned wrapper take ownership of it, so no separate DeleteLocalRef is needed
				// here; the lookup runs again on every get.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// ZERO
		/// </java-name>
		[global::Android.Runtime.Register ("ZERO")]
		public static ImageSize Zero {
			get {
				// Each get performs a fresh JNI static-field read and wraps whatever object the
				// field holds; both the field name and the type descriptor in the string must
				// match the Java declaration for the read to succeed.
				return global::Java.Lang.Object.GetObject<ImageSize> (_members.StaticFields.GetObjectValue ("ZERO.Lly/elbero/android/pesdk/backend/model/ImageSize;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// config
		/// </java-name>
		[global::Android.Runtime.Register ("config")]
		public global::Android.Graphics.Bitmap.Config Config {
			get {
				// The Java field is read on every access with no managed caching, so a change made
				// on the Java side is seen at once.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap.Config> (_members.InstanceFields.GetObjectValue ("config.Landroid/graphics/Bitmap$Config;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The value becomes a new local JNI reference, which the finally block deletes
				// even if SetValue throws, so repeated sets do not fill the thread's
				// local-reference table.
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("config.Landroid/graphics/Bitmap$Config;", this, new JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <java-name>
		/// height
		/// </java-name>
		[global::Android.Runtime.Register ("height")]
		public int Height {
			get {
				// The Java int field is read directly rather than through a getter, so the value
				// is exactly what is stored in the field.
				var __v = _members.InstanceFields.GetInt32Value ("height.I", this);
				return __v;
			}
			set {
				try {
					
					// The value is stored as given, with no range check on this side, so zero or
					// negative sizes reach the Java field unchanged.
					_members.InstanceFields.SetValue ("height.I", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// realHeight
		/// </java-name>
		[global::Android.Runtime.Register ("realHeight")]
		public int RealHeight {
			get {
				// RealHeight is a separate Java field from Height, and nothing in this wrapper
				// keeps the two in step; setting one leaves the other as it was.
				var __v = _members.InstanceFields.GetInt32Value ("realHeight.I", this);
				return __v;
			}
			set {
				try {
					
					_members.InstanceFields.SetValue ("realHeight.I", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// realWidth
		/// </java-name>
		[global::Android.Runtime.Register ("realWidth")]
		public int RealWidth {
			get {
				var __v = _members.InstanceFields.GetInt32Value ("realWidth.I", this);
				return __v;
			}
			set {
				try {
					
					// As with RealHeight, writing RealWidth does not touch Width.
					_members.InstanceFields.SetValue ("realWidth.I", this, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// width
		/// </java-name>
		[global::Android.Runtime.Register ("width")]
		public int Width {
			get {
				var __v = _members.InstanceFields.GetInt32Value ("width.I", this);
				return __v;
			}
			set {
				try {
					
					_members.InstanceFields.SetValue ("width.I", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Raw handle of the Java class, taken from the same peer table that all member lookups
		/// use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Giving the base class this type's table makes inherited Java.Lang.Object members
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the base class which Java class and managed
			// type this wrapper binds, so it can choose how calls are dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, which is the path GetObject takes when Java hands back
		/// an instance, as Creator and Zero do; transfer decides whether the wrapper owns that
		/// reference.
		/// </summary>
		internal ImageSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <jni-signature>
		/// (II)V:
		/// </jni-signature>
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe ImageSize (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already backs this peer, so creating a second
			// one is skipped.
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				// Arguments go in the order of the (II)V signature, width then height; swapping
				// them would build a transposed size without any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// Creation is split in two, and SetHandle binds the new reference to this wrapper
				// between the two calls, so the managed peer is registered before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <jni-signature>
		/// (IILandroid/graphics/Bitmap$Config;)V:
		/// </jni-signature>
		[global::Android.Runtime.Register (".ctor", "(IILandroid/graphics/Bitmap$Config;)V", "")]
		public unsafe ImageSize (int width, int height, global::Android.Graphics.Bitmap.Config config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// A null config is passed as a zero handle, which JNI delivers to the Java
				// constructor as null.
				__args [2] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILandroid/graphics/Bitmap$Config;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILandroid/graphics/Bitmap$Config;)V", this, __args);
			} finally {
				// Only config's raw handle went into the argument array, so KeepAlive stops the
				// wrapper from being collected, and that handle from going stale, before the JNI
				// call has returned.
				GC.KeepAlive (config);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <jni-signature>
		/// (IILandroid/graphics/Bitmap$Config;I)V:
		/// </jni-signature>
		[global::Android.Runtime.Register (".ctor", "(IILandroid/graphics/Bitmap$Config;I)V", "")]
		public unsafe ImageSize (int width, int height, global::Android.Graphics.Bitmap.Config config, int rotation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				__args [3] = new JniArgumentValue (rotation);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILandroid/graphics/Bitmap$Config;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILandroid/graphics/Bitmap$Config;I)V", this, __args);
			} finally {
				GC.KeepAlive (config);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <jni-signature>
		/// (III)V:
		/// </jni-signature>
		[global::Android.Runtime.Register (".ctor", "(III)V", "")]
		public unsafe ImageSize (int width, int height, int rotation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				// This (III)V overload differs from the (II)V one only by the third int, rotation;
				// Java picks the constructor from the signature string, not from the managed
				// overload.
				__args [2] = new JniArgumentValue (rotation);
				var __r = _members.InstanceMethods.StartCreateInstance ("(III)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III)V", this, __args);
			} finally {
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <jni-signature>
		/// ([I)V:
		/// </jni-signature>
		[global::Android.Runtime.Register (".ctor", "([I)V", "")]
		public unsafe ImageSize (int[] size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			// NewArray copies the managed ints into a new Java int array; for example, {640, 480}
			// becomes a two-element Java array passed as the only argument.
			IntPtr native_size = global::Android.Runtime.JNIEnv.NewArray (size);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_size);
				var __r = _members.InstanceMethods.StartCreateInstance ("([I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([I)V", this, __args);
			} finally {
				// After the call the Java array is copied back into size, so any writes the Java
				// constructor makes show up in the caller's array; the local array reference is
				// released in the same branch, and a null size skips both steps.
				if (size != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_size, size);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_size);
				}

				// Keeps the managed array reachable until the native copy and the copy-back have
				// finished.
				GC.KeepAlive (size);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <jni-signature>
		/// ([ILandroid/graphics/Bitmap$Config;)V:
		/// </jni-signature>
		[global::Android.Runtime.Register (".ctor", "([ILandroid/graphics/Bitmap$Config;)V", "")]
		public unsafe ImageSize (int[] size, global::Android.Graphics.Bitmap.Config config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			IntPtr native_size = global::Android.Runtime.JNIEnv.NewArray (size);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_size);
				// As in the other overloads, a null config reaches Java as null.
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("([ILandroid/graphics/Bitmap$Config;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([ILandroid/graphics/Bitmap$Config;)V", this, __args);
			} finally {
				if (size != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_size, size);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_size);
				}

				GC.KeepAlive (size);
				// Both size and config are kept alive, since only raw handles to them crossed into
				// JNI.
				GC.KeepAlive (config);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <jni-signature>
		/// ([ILandroid/graphics/Bitmap$Config;I)V:
		/// </jni-signature>
		[global::Android.Runtime.Register (".ctor", "([ILandroid/graphics/Bitmap$Config;I)V", "")]
		public unsafe ImageSize (int[] size, global::Android.Graphics.Bitmap.Config config, int rotation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			IntPtr native_size = global::Android.Runtime.JNIEnv.NewArray (size);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_size);
				__args [1] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				// Argument order follows ([ILandroid/graphics/Bitmap$Config;I)V: the array, then
				// config, then rotation.
				__args [2] = new JniArgumentValue (rotation);
				var __r = _members.InstanceMethods.StartCreateInstance ("([ILandroid/graphics/Bitmap$Config;I)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([ILandroid/graphics/Bitmap$Config;I)V", this, __args);
			} finally {
				if (size != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_size, size);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_size);
				}

				GC.KeepAlive (size);
				GC.KeepAlive (config);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		/// <jni-signature>
		/// ([II)V:
		/// </jni-signature>
		[global::Android.Runtime.Register (".ctor", "([II)V", "")]
		public unsafe ImageSize (int[] size, int rotation) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}

			IntPtr native_size = global::Android.Runtime.JNIEnv.NewArray (size);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_size);
				__args [1] = new JniArgumentValue (rotation);
				var __r = _members.InstanceMethods.StartCreateInstance ("([II)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([II)V", this, __args);
			} finally {
				if (size != null) {
					// The copy-back and reference release work as in the other array overloads.
					global::Android.Runtime.JNIEnv.CopyArray (native_size, size);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_size);
				}

				GC.KeepAlive (size);
			}
		}

		/// <java-name>
		/// getAspect
		/// </java-name>
		/// <jni-signature>
		/// ()F
		/// </jni-signature>
		public unsafe float Aspect {
			[global::Android.Runtime.Register ("getAspect", "()F", "")]
			get {
				try {
					// The non-virtual call runs exactly this class's getAspect; the float comes
					// straight from Java, and no ratio is computed on the managed side.
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getAspect.()F", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		/// isZero
		/// </java-name>
		/// <jni-signature>
		/// ()Z
		/// </jni-signature>
		public unsafe bool IsZero {
			[global::Android.Runtime.Register ("isZero", "()Z", "")]
			get {
				try {
					// The answer comes from the Java isZero method, not from a managed check of
					// Width and Height.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isZero.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		/// getRotation
		/// </java-name>
		/// <jni-signature>
		/// ()I
		/// </jni-signature>
		public unsafe int Rotation {
			[global::Android.Runtime.Register ("getRotation", "()I", "")]
			get {
				try {
					// Rotation is read through a Java method, unlike the size fields, and this
					// wrapper has no setter for it; the constructors that take a rotation argument
					// are the managed way to supply one.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getRotation.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		/// describeContents
		/// </java-name>
		/// <jni-signature>
		/// ()I
		/// </jni-signature>
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			try {
				// The abstract invoke dispatches through the Java interface method, so whatever
				// describeContents the Java object implements is the one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <java-name>
		/// writeToParcel
		/// </java-name>
		/// <jni-signature>
		/// (Landroid/os/Parcel;I)V
		/// </jni-signature>
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed as a zero handle, so Java receives null and decides what
				// happens next.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until writeToParcel returns, because only its raw
				// handle was handed to JNI.
				GC.KeepAlive (dest);
			}
		}

		/// <java-name>
		/// lorritec/android/pesdk/backend/model/ImageSize$Companion
		/// </java-name>
		[global::Android.Runtime.Register ("lorritec/android/pesdk/backend/model/ImageSize$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// The nested class has its own peer table keyed by the outer name plus $Companion; it
			/// must not share the outer table, or its lookups would resolve against the wrong Java
			/// class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("lorritec/android/pesdk/backend/model/ImageSize$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
			/// The only constructor is internal and wraps an existing Java reference, so managed
			/// code outside this assembly cannot create a Companion itself.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
