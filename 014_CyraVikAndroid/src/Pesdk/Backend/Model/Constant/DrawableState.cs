/*
 * Wraps a Java class holding an integer state list so managed code can create, query, compare and
 * parcel it, with every member forwarded through the JNI peer table in the static _members field.
 * Constructors accept a Parcel, a primitive int array or a boxed Integer array; each one creates
 * the Java object, binds its handle to this wrapper, then completes the Java constructor. The
 * static FindBestMatch overloads, and the matching instance methods on the nested Companion, let
 * Java choose one entry from an array of candidates. Managed arrays are copied into Java arrays
 * for each call and copied back afterwards, so the caller sees any changes the Java code makes to
 * them. Parcelable support passes straight through to the Java describeContents and writeToParcel
 * methods.
 */
using System;
using Android.OS;
using Java.Interop;
using Android.Runtime;
using Java.Lang;
using System.Collections;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant {
	///<summary>
	/// This class contains a set of states as integers.
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/constant/DrawableState", DoNotGenerateAcw=true)]
	public sealed class DrawableState : Java.Lang.Object, global::Android.OS.IParcelable {

		/// <summary>
		/// Caches the JNI class lookup and member IDs for the Java type named in the Register
		/// attribute. Every field read, constructor and method call below goes through this one
		/// table, keyed by member name plus JNI signature, so a signature string that does not
		/// match the Java side fails at call time rather than at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/constant/DrawableState", typeof (DrawableState));

		/// <summary>
		/// Raw JNI class handle, read from the same cached peer type that ThresholdClass uses.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped Java class to the Java.Lang.Object base; ThresholdType below
		/// supplies the matching managed type.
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
		/// Wraps an existing Java reference instead of creating a new object. transfer decides
		/// whether the wrapper takes ownership of that reference. This is the path used when a Java
		/// DrawableState is handed back to managed code, for example as the result of
		/// FindBestMatch.
		/// </summary>
		internal DrawableState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			// Reads the static CREATOR field again on every access. TransferLocalRef hands the
			// local reference to the returned wrapper, so nothing has to be deleted here.
			get {
				var __v = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("androidStates")]
		public static global::System.Collections.IDictionary? AndroidStates {
			// Fetches the static androidStates HashMap on each get and wraps that Java map as a
			// managed IDictionary.
			get {
				var __v = _members.StaticFields.GetObjectValue ("androidStates.Ljava/util/HashMap;");
				return JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe DrawableState (global::Android.OS.Parcel? parcel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object and is now binding its
			// managed peer. In that case the constructor returns early so that no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack for this call only. A null parcel reaches
				// Java as a null reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// Order matters here: StartCreateInstance yields the new Java object's reference,
				// and SetHandle gives that reference to this wrapper. Only after that can
				// FinishCreateInstance run, because it is passed this.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel reachable until the JNI call has returned, so its Java
				// peer stays valid while Java still uses its handle.
				GC.KeepAlive (parcel);
			}
		}

		[Register (".ctor", "([I)V", "")]
		public unsafe DrawableState (params int[]? array)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed ints into a new Java int[] before the call. For example, new
			// DrawableState(1, 2) passes a two-element Java array, and params lets callers list
			// the states directly.
			IntPtr native_array = JNIEnv.NewArray (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				var __r = _members.InstanceMethods.StartCreateInstance ("([I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([I)V", this, __args);
			} finally {
				// After the call, the Java array is copied back into the caller's array, so any
				// element the Java constructor changed is visible, and then the local reference is
				// freed. With a null array there is nothing to copy back or free.
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

		[Register (".ctor", "([Ljava/lang/Integer;)V", "")]
		public unsafe DrawableState (global::Java.Lang.Integer[]? array)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same flow as the int[] constructor, except that each element is a boxed
			// java.lang.Integer, so the Java array holds object references rather than primitives.
			IntPtr native_array = JNIEnv.NewArray<global::Java.Lang.Integer> (array);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_array);
				var __r = _members.InstanceMethods.StartCreateInstance ("([Ljava/lang/Integer;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Ljava/lang/Integer;)V", this, __args);
			} finally {
				if (array != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::Java.Lang.Integer> (native_array, array);
					JNIEnv.DeleteLocalRef (native_array);
				}
				GC.KeepAlive (array);
			}
		}

		[Register ("describeContents", "()I", "")]
		public unsafe  int DescribeContents ()
		{
			try {
				 // Invoked as an abstract (virtual) Java call, so the Java object's own
				 // describeContents decides the value, which is returned unchanged.
				 global::System.Int32 __ret = _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Static lookup carried out entirely in Java. It takes a raw state array and an array of
		/// candidate DrawableState objects and returns whichever candidate the Java method picks. A
		/// null Java result becomes null here.
		/// </summary>
		[Register ("findBestMatch", "([I[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", "")]
		public static unsafe  global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState? FindBestMatch (int[]? state, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState?[]? available)
		{
			// Both arrays are marshalled before the call: the state ints are copied as a primitive
			// array, and each candidate contributes its Java handle.
			IntPtr native_state = JNIEnv.NewArray (state);
			IntPtr native_available = JNIEnv.NewArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (available);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_state);
				__args [1] = new JniArgumentValue (native_available);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("findBestMatch.([I[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each array is copied back into its managed array and its local reference
				// deleted, but only when the caller passed a non-null array. The KeepAlive calls
				// hold both managed arrays alive until this point.
				if (state != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_state, state);
					JNIEnv.DeleteLocalRef (native_state);
				}
				if (available != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_available, available);
					JNIEnv.DeleteLocalRef (native_available);
				}
				GC.KeepAlive (state);
				GC.KeepAlive (available);
			}
		}

		/// <summary>
		/// Same lookup, except that the requested state is itself a DrawableState. It is passed by
		/// handle, or as a null reference, so only the candidate array has to be copied to Java and
		/// back.
		/// </summary>
		[Register ("findBestMatch", "(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", "")]
		public static unsafe  global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState? FindBestMatch (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState? state, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState?[]? available)
		{
			IntPtr native_available = JNIEnv.NewArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (available);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : state.Handle);
				__args [1] = new JniArgumentValue (native_available);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("findBestMatch.(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (available != null) {
					global::Android.Runtime.JNIEnv.CopyArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_available, available);
					JNIEnv.DeleteLocalRef (native_available);
				}
				GC.KeepAlive (state);
				GC.KeepAlive (available);
			}
		}

		[Register ("getStateList", "()[I", "")]
		public unsafe  int[]? GetStateList ()
		{
			try {
				// Calls this class's getStateList directly (non-virtually). GetArray then copies
				// the returned Java int[] into a new managed int[], so editing the result does not
				// change the Java object.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStateList.()[I", this, null);
				return (int[]?) global::Android.Runtime.JNIEnv.GetArray (__r.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
			}
		}

		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? parcel, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null parcel goes through as a null reference, and flags is passed as its raw
				// integer value. The Java writeToParcel is dispatched virtually.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Wrapper for the Java companion type. It has no public constructor, so instances only
		/// come from existing Java references. Its methods take the same arguments as the static
		/// FindBestMatch overloads but run on the companion instance.
		/// </summary>
		[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/model/constant/DrawableState$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : Java.Lang.Object {

			/// <summary>
			/// A separate member table for the nested Java class; inside Companion it hides the
			/// outer _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/model/constant/DrawableState$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("findBestMatch", "([I[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", "")]
			public unsafe  global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState? FindBestMatch (int[]? state, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState?[]? available)
			{
				IntPtr native_state = JNIEnv.NewArray (state);
				IntPtr native_available = JNIEnv.NewArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (available);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_state);
					__args [1] = new JniArgumentValue (native_available);
					// Invoked non-virtually on this companion instance. The array marshalling and
					// copy-back match the static overload.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("findBestMatch.([I[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (state != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_state, state);
						JNIEnv.DeleteLocalRef (native_state);
					}
					if (available != null) {
						global::Android.Runtime.JNIEnv.CopyArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_available, available);
						JNIEnv.DeleteLocalRef (native_available);
					}
					GC.KeepAlive (state);
					GC.KeepAlive (available);
				}
			}

			[Register ("findBestMatch", "(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", "")]
			public unsafe  global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState? FindBestMatch (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState? state, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState?[]? available)
			{
				IntPtr native_available = JNIEnv.NewArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (available);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((state == null) ? IntPtr.Zero : state.Handle);
					__args [1] = new JniArgumentValue (native_available);
					// Only the candidate array is copied to Java and back; the state goes through
					// as a single handle.
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("findBestMatch.(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", this, __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (__r.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					if (available != null) {
						global::Android.Runtime.JNIEnv.CopyArray<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_available, available);
						JNIEnv.DeleteLocalRef (native_available);
					}
					GC.KeepAlive (state);
					GC.KeepAlive (available);
				}
			}
		}
	}
}
