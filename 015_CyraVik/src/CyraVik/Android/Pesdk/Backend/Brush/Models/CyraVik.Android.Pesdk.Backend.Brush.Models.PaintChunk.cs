/*
 * Wraps a Java paint-chunk object so that C# can read and set its brush, query its finished state
 * and id, register listeners, finish it and write it to a Parcel. Every call is forwarded over JNI
 * to the Java object held in Handle. Each Java-visible member has a matching static n_ function
 * and a cached delegate, which let a Java call on a managed subclass reach the C# override.
 * ICallback describes listeners, and ICallbackInvoker wraps a Java listener that has no managed
 * peer.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;

namespace CyraVik.Android.Pesdk.Backend.Brush.Models
{
	/// <summary>
	/// <para>A single paint.</para>
	/// </summary>
	/// <java-name>
	/// ly/elbero/android/pesdk/backend/brush/models/PaintChunk
	/// </java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/brush/models/PaintChunk", DoNotGenerateAcw=true)]
	public class PaintChunk : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached JNI field ID for brush, shared by the getter and setter; zero means it has not
		/// been looked up yet. It is resolved against the declared Java class, so it also serves
		/// instances of subclasses.
		/// </summary>
		static IntPtr brush_jfieldId;

		/// <summary>
		/// <para>Used to make this class parcelable.</para>
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static CREATOR field on every access, with no caching; the lookup
				// string packs the field name and its type signature together. The resulting local
				// reference is handed to the wrapper through TransferLocalRef.
				var __v = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// <para>The brush to paint with.</para>
		/// </summary>
		[global::Android.Runtime.Register ("brush")]
		public CyraVik.Android.Pesdk.Backend.Brush.Models.Brush Brush {
			get {
				// The first call to either the getter or the setter resolves the field ID, and
				// later calls reuse it.
				if (brush_jfieldId == IntPtr.Zero)
					brush_jfieldId = JNIEnv.GetFieldID (class_ref, "brush", "Lly/elbero/android/pesdk/backend/brush/models/Brush;");
				// Reads the field from this instance's Java object; TransferLocalRef gives the new
				// local reference to the returned wrapper instead of deleting it here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, brush_jfieldId);
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.Brush> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (brush_jfieldId == IntPtr.Zero)
					brush_jfieldId = JNIEnv.GetFieldID (class_ref, "brush", "Lly/elbero/android/pesdk/backend/brush/models/Brush;");
				// The setter makes its own local reference for value and deletes it in finally, so
				// the local reference table does not grow even if SetField throws; the Java field
				// holds its own reference to the object afterwards.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, brush_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the declared Java class taken from _members; field IDs for this type are
		/// looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to avoid trimming. See https://github.com/xamarin/xamarin-android/issues/6543")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to avoid trimming. See https://github.com/xamarin/xamarin-android/issues/6543")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to avoid trimming. See https://github.com/xamarin/xamarin-android/issues/6543")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PaintChunk handle instead of creating a new Java object; transfer
		/// decides whether this wrapper takes ownership of the reference.
		/// </summary>
		protected PaintChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Create a new PaintChunk from the given parcel. Support for Parcelable.</para>
		/// </summary>
		/// <java-name>
		/// PaintChunk
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe PaintChunk (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java handle is already bound, so a second Java object is never
			// created for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack only for this call; a null parcel is
				// passed to Java as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (@in == null ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// StartCreateInstance allocates the Java object for the runtime type, SetHandle
				// binds it to this wrapper, and FinishCreateInstance runs the Java constructor
				// matching the signature with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until the Java constructor has returned, so
				// its handle cannot be released by a finalizer mid-call.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// <para>Create a new PaintChunk with the given brush and the given points as initial stroke.</para>
		/// </summary>
		/// <java-name>
		/// PaintChunk
		/// </java-name>
		/// <param name="brush">
		/// </param>
		/// <param name="points">
		/// </param>
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/brush/models/Brush;[F)V", "")]
		public unsafe PaintChunk (CyraVik.Android.Pesdk.Backend.Brush.Models.Brush brush, float[] points) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Copies points into a new Java float array, so the Java constructor receives that
			// copy and not the C# array itself.
			IntPtr native_points = JNIEnv.NewArray (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (brush == null ? IntPtr.Zero : ((global::Java.Lang.Object) brush).Handle);
				__args [1] = new JniArgumentValue (native_points);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/brush/models/Brush;[F)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/brush/models/Brush;[F)V", this, __args);
			} finally {
			        // After construction, the Java array's contents are copied back into points,
			        // so changes the Java side made to it become visible to the caller, and the
			        // local array reference is then freed; both steps are skipped when points is
			        // null.
			        if (points != null) {
			          JNIEnv.CopyArray (native_points, points);
			          JNIEnv.DeleteLocalRef (native_points);
			        }
				// Keeps brush and points reachable until the Java call has finished using their
				// handles.
				GC.KeepAlive (brush);
				GC.KeepAlive (points);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed isFinished path; created on first request and held in a
		/// static so it stays reachable while Java may still call it.
		/// </summary>
		static Delegate cb_isFinished;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on IsFinished; it returns the same cached
		/// delegate on every call.
		/// </summary>
		static Delegate GetIsFinishedHandler ()
		{
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinished);
			return cb_isFinished;
		}

		/// <summary>
		/// Runs when Java calls isFinished on an object with a managed peer. It looks up the
		/// existing peer without taking ownership of the JNI reference and reads the virtual
		/// property, so a C# override supplies the answer Java sees.
		/// </summary>
		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFinished;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsFinished {
			[Register ("isFinished", "()Z", "GetIsFinishedHandler")]
			get {
				try {
					// Calls isFinished on the Java object and returns its result unchanged;
					// nothing is cached, so each read is a fresh JNI call.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFinished.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazily created, statically held delegate as cb_isFinished, here for
		/// isFinishedOrShouldBeFinished.
		/// </summary>
		static Delegate cb_isFinishedOrShouldBeFinished;
#pragma warning disable 0169
		static Delegate GetIsFinishedOrShouldBeFinishedHandler ()
		{
			if (cb_isFinishedOrShouldBeFinished == null)
				cb_isFinishedOrShouldBeFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinishedOrShouldBeFinished);
			return cb_isFinishedOrShouldBeFinished;
		}

		static bool n_IsFinishedOrShouldBeFinished (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so an override decides what Java receives from
			// isFinishedOrShouldBeFinished.
			return __this.IsFinishedOrShouldBeFinished;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsFinishedOrShouldBeFinished {
			[Register ("isFinishedOrShouldBeFinished", "()Z", "GetIsFinishedOrShouldBeFinishedHandler")]
			get {
				try {
					// Queries the Java method of its own, separate from isFinished, on every read.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFinishedOrShouldBeFinished.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses the long-returning marshal shape because the Java getter's signature is ()J.
		/// </summary>
		static Delegate cb_getRuntimeUniqId;
#pragma warning disable 0169
		static Delegate GetGetRuntimeUniqIdHandler ()
		{
			if (cb_getRuntimeUniqId == null)
				cb_getRuntimeUniqId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRuntimeUniqId);
			return cb_getRuntimeUniqId;
		}

		static long n_GetRuntimeUniqId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed property's long is returned to Java as is, with no conversion.
			return __this.RuntimeUniqId;
		}
#pragma warning restore 0169

		public virtual unsafe long RuntimeUniqId {
			[Register ("getRuntimeUniqId", "()J", "GetGetRuntimeUniqIdHandler")]
			get {
				try {
					// A JNI long maps directly to a C# long, so the full 64-bit id comes through
					// unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getRuntimeUniqId.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for Java calls into addCallback; its shape takes the JNI environment, this and
		/// one object argument, and returns nothing.
		/// </summary>
		static Delegate cb_addCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_;
#pragma warning disable 0169
		static Delegate GetAddCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_Handler ()
		{
			if (cb_addCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_ == null)
				cb_addCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_);
			return cb_addCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_;
		}

		static void n_AddCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is borrowed, not owned; a Java listener with no managed peer is
			// wrapped in ICallbackInvoker, as named in ICallback's Register attribute.
			var __callback = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.AddCallback (__callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Add a callback to listen for changes of this chunk.</para>
		/// </summary>
		/// <java-name>
		/// addCallback
		/// </java-name>
		[global::Android.Runtime.Register ("addCallback", "(Lly/elbero/android/pesdk/backend/brush/models/PaintChunk$Callback;)V", "GetAddCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_Handler")]
		public virtual unsafe void AddCallback (CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk.ICallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null callback is passed to Java as a null reference; what happens then is
				// decided by the Java method.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addCallback.(Lly/elbero/android/pesdk/backend/brush/models/PaintChunk$Callback;)V", this, __args);
			} finally {
				// Keeps the callback wrapper reachable until Java has returned from addCallback.
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed DescribeContents result, so an override controls the Parcelable
			// contents flags that Java sees.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// The int comes straight from Java's describeContents, with no managed
				// interpretation.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_finishChunk;
#pragma warning disable 0169
		static Delegate GetFinishChunkHandler ()
		{
			if (cb_finishChunk == null)
				cb_finishChunk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FinishChunk);
			return cb_finishChunk;
		}

		static void n_FinishChunk (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a Java finishChunk call reach a managed override of FinishChunk.
			__this.FinishChunk ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Finish this chunk.</para>
		/// </summary>
		/// <java-name>
		/// finishChunk
		/// </java-name>
		[global::Android.Runtime.Register ("finishChunk", "()V", "GetFinishChunkHandler")]
		public virtual unsafe void FinishChunk ()
		{
			try {
				// Runs finishChunk on the Java object. IsFinished is not cached, so a read after
				// this call queries Java again.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("finishChunk.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_removeCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_;
#pragma warning disable 0169
		static Delegate GetRemoveCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_Handler ()
		{
			if (cb_removeCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_ == null)
				cb_removeCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_);
			return cb_removeCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_;
		}

		static void n_RemoveCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is resolved the same way as in addCallback: the handle is borrowed and
			// wrapped if it has no managed peer.
			var __callback = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk.ICallback> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCallback (__callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes a listener of this chunk.</para>
		/// </summary>
		/// <java-name>
		/// removeCallback
		/// </java-name>
		[global::Android.Runtime.Register ("removeCallback", "(Lly/elbero/android/pesdk/backend/brush/models/PaintChunk$Callback;)V", "GetRemoveCallback_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Callback_Handler")]
		public virtual unsafe void RemoveCallback (CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk.ICallback? callback)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the Java handle crosses over, and a null callback becomes a null Java
				// reference.
				__args [0] = new JniArgumentValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeCallback.(Lly/elbero/android/pesdk/backend/brush/models/PaintChunk$Callback;)V", this, __args);
			} finally {
				// Keeps the callback wrapper reachable until Java has returned from
				// removeCallback.
				GC.KeepAlive (callback);
			}
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The destination parcel is borrowed; the null-forgiving operator only silences the
			// compiler, so a null parcel from Java reaches WriteToParcel as null.
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// The int from Java is cast to ParcelableWriteFlags without any check, so unknown bits
			// pass through to the override unchanged.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// Flags travel to Java as their raw int value, the reverse of the cast in
				// n_WriteToParcel.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the parcel wrapper reachable until writeToParcel has returned.
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Static descriptor of the Java PaintChunk class; every _members call above resolves
		/// constructors, methods and static fields through it by JNI name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/brush/models/PaintChunk", typeof (PaintChunk));

		/// <summary>
		/// <para>A interface to listen for changes of a chunk.</para>
		/// </summary>
		/// <java-name>
		/// ly/elbero/android/pesdk/backend/brush/models/PaintChunk$Callback
		/// </java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/brush/models/PaintChunk$Callback", "", "CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk/ICallbackInvoker")]
		public interface ICallback : IJavaObject, IJavaPeerable
		{

			/// <summary>
			/// Receives the chunk that changed; the handler that routes Java calls for this method
			/// lives in ICallbackInvoker.
			/// </summary>
			[global::Android.Runtime.Register ("brushChunkChanged", "(Lly/elbero/android/pesdk/backend/brush/models/PaintChunk;)V", "GetBrushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Handler:CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk/ICallbackInvoker, xamarin.cyravik.android.sdk.operation.brush")]
			void BrushChunkChanged (CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk p0);

			/// <summary>
			/// Receives the chunk that finished; it is routed through ICallbackInvoker in the same
			/// way as BrushChunkChanged.
			/// </summary>
			[global::Android.Runtime.Register ("brushChunkFinished", "(Lly/elbero/android/pesdk/backend/brush/models/PaintChunk;)V", "GetBrushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Handler:CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk/ICallbackInvoker, xamarin.cyravik.android.sdk.operation.brush")]
			void BrushChunkFinished (CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the Callback interface but was not created from C#,
		/// so that C# code can call it through ICallback.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/brush/models/PaintChunk$Callback", DoNotGenerateAcw=true)]
		internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {

			/// <summary>
			/// Class handle of the Callback interface itself; only Validate uses it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to avoid trimming. See https://github.com/xamarin/xamarin-android/issues/6543")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to avoid trimming. See https://github.com/xamarin/xamarin-android/issues/6543")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance concrete class captured in the constructor, not the
				// interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1822:MarkMembersAsStatic", Justification = "Required to avoid trimming. See https://github.com/xamarin/xamarin-android/issues/6543")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class. It is owned by this
			/// instance and released in Dispose, and method IDs are looked up against it.
			/// </summary>
			IntPtr class_ref;

			public static ICallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ICallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base() argument, so a handle whose object does not implement
			/// Callback throws InvalidCastException before the base constructor takes the handle.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.pesdk.backend.brush.models.PaintChunk.Callback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and zeroes the field, so a second
				// Dispose does not delete it again; the base then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the object's runtime class as a local reference, promotes it to a global
				// reference so it outlives the current JNI frame, and then frees the local one.
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// The delegates are static and shared by all instances, while the method IDs are per
			/// instance because each wrapper may hold a different concrete class.
			/// </summary>
			static Delegate cb_brushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_;
			IntPtr id_brushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_;
			static Delegate cb_brushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_;
			IntPtr id_brushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_;
#pragma warning disable 0169
			/// <summary>
			/// Named by ICallback's Register attribute; it creates the delegate once so that Java
			/// calls to brushChunkChanged can reach a managed implementation.
			/// </summary>
			static Delegate? GetBrushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Handler ()
			{
				if (cb_brushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ == null)
					cb_brushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BrushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_);
				return cb_brushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_;
			}

			static void n_BrushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Both the listener and the chunk handles are borrowed.
				var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The null-forgiving operator only suppresses a nullable warning, so a null chunk
				// from Java is passed on as null.
				__this.BrushChunkChanged (p0!);
			}
#pragma warning restore 0169

			public unsafe void BrushChunkChanged (CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk p0)
			{
				// Looks up the method ID against this instance's concrete class on first use and
				// reuses it afterwards.
				if (id_brushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ == IntPtr.Zero)
					id_brushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ = JNIEnv.GetMethodID (class_ref, "brushChunkChanged", "(Lly/elbero/android/pesdk/backend/brush/models/PaintChunk;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls the Java method directly through the cached ID, with a null chunk sent as
				// a null reference.
				JNIEnv.CallVoidMethod (Handle, id_brushChunkChanged_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_, __args);
			}
#pragma warning disable 0169
			/// <summary>
			/// Same create-once delegate as for brushChunkChanged, here for brushChunkFinished.
			/// </summary>
			static Delegate? GetBrushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_Handler ()
			{
				if (cb_brushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ == null)
					cb_brushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_BrushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_);
				return cb_brushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_;
			}

			static void n_BrushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk.ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
				// As with BrushChunkChanged, a null chunk from Java reaches the implementation as
				// null.
				__this.BrushChunkFinished (p0!);
			}
#pragma warning restore 0169

			public unsafe void BrushChunkFinished (CyraVik.Android.Pesdk.Backend.Brush.Models.PaintChunk p0)
			{
				// Uses the same per-instance lookup-once path as BrushChunkChanged, here for
				// brushChunkFinished.
				if (id_brushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ == IntPtr.Zero)
					id_brushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_ = JNIEnv.GetMethodID (class_ref, "brushChunkFinished", "(Lly/elbero/android/pesdk/backend/brush/models/PaintChunk;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_brushChunkFinished_Lly_elbero_android_pesdk_backend_brush_models_PaintChunk_, __args);
			}

			/// <summary>
			/// Descriptor for the Callback interface; it supplies java_class_ref for Validate and
			/// the managed type for ThresholdType.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/brush/models/PaintChunk$Callback", typeof (ICallbackInvoker));
		}
	}
}
