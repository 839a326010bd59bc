/*
 * Managed peer of a Java Parcelable with drawableState and uri instance fields. It can be built
 * from a DrawableState plus Uri, from a DrawableState plus Resources and a resource id, or from a
 * Parcel. DescribeContents and WriteToParcel forward to the Java methods, and static callbacks let
 * Java reach managed overrides of them. The DrawableState and Uri properties read and write the
 * Java fields through JNI, and Creator reads the static CREATOR field, so each access goes to Java
 * rather than to a managed copy. All of these members share the static _members table bound to the
 * Java class.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Decoder {
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/StateSource", DoNotGenerateAcw=true)]
	public class StateSource : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Cached delegate for Java's describeContents callback. GetDescribeContentsHandler creates
		/// it on the first request and reuses it afterwards.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Java reaches this through JNI. The managed object is looked up without taking ownership
		/// of native__this, and its DescribeContents result goes back as a Java int.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Callback for writeToParcel. The Parcel handle is wrapped without ownership. The raw int
		/// flags are cast straight to ParcelableWriteFlags, so bits with no named member are kept
		/// rather than rejected.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps an existing Java object. The transfer value decides whether the wrapper owns the
		/// reference.
		/// </summary>
		protected StateSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/StateSource", typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource));
		/// <summary>
		/// Each read fetches the static CREATOR field again and wraps it as IParcelableCreator,
		/// taking over the local reference. Nothing is cached on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				var __field = _members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;");
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__field.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("drawableState")]
		public global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState DrawableState {
			get {
				// Reads the Java field on every access, so a value written from Java shows at
				// once. The wrapper takes over the local reference, and an unset field gives null.
				var __id = _members.InstanceFields.GetObjectValue ("drawableState.Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", this);
				try {
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				// The value becomes a fresh local reference, zero for null, so the field can be
				// set or cleared. Once the field is set, Java holds its own reference. The local
				// one is deleted in finally, whether the set succeeds or fails, so repeated sets
				// do not fill the JNI local reference table.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("drawableState.Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("uri")]
		public global::Android.Net.Uri Uri {
			get {
				// Same field access as DrawableState, applied to the uri field.
				var __id = _members.InstanceFields.GetObjectValue ("uri.Landroid/net/Uri;", this);
				try {
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__id.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("uri.Landroid/net/Uri;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Matches the Java (Parcel) constructor and is open only to subclasses. It follows the
		/// same handle check and two-step creation as the public constructors.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe StateSource (global::Android.OS.Parcel parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when this object wraps an existing Java instance, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// the wrapper is bound before that code executes.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				GC.KeepAlive (parcel);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;Landroid/content/res/Resources;I)V", "")]
		public unsafe StateSource (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState drawableState, global::Android.Content.Res.Resources resources, int resourceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null state or null resources crosses as a zero handle, which Java sees as
				// null. The resource id goes by value.
				__args [0] = new JniArgumentValue (drawableState == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawableState).Handle);
				__args [1] = new JniArgumentValue (resources == null ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				__args [2] = new JniArgumentValue (resourceId);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;Landroid/content/res/Resources;I)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;Landroid/content/res/Resources;I)V", this, __args);
			} finally {
				// Keeps both wrappers alive until construction returns, because __args holds only
				// their raw handles.
				GC.KeepAlive (drawableState);
				GC.KeepAlive (resources);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;Landroid/net/Uri;)V", "")]
		public unsafe StateSource (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState drawableState, global::Android.Net.Uri uri) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (drawableState == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawableState).Handle);
				__args [1] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;Landroid/net/Uri;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;Landroid/net/Uri;)V", this, __args);
			} finally {
				GC.KeepAlive (drawableState);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Virtual call. When this is a managed subclass, _members calls the Java class's own
		/// describeContents directly, so an override that calls base does not recurse.
		/// </summary>
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// Flags cross JNI as their int value, the reverse of the cast in n_WriteToParcel.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until the Java call returns, since __args holds only its
				// raw handle.
				GC.KeepAlive (dest);
			}
		}

		/// <summary>
		/// Wrapper for the nested Java class StateSource$Companion, with its own _members table.
		/// Its only constructor is internal and takes a handle, so outside code gets instances only
		/// by wrapping existing Java objects.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/StateSource$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/StateSource$Companion", typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource.Companion));
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
