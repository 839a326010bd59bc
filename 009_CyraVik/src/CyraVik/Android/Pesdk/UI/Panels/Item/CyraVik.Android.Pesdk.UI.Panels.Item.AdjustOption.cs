/*
 * Wraps a Java option item derived from OptionItem and adds only its constructors and Parcelable
 * support. Three constructors map to Java constructors: one from a Parcel, one taking an int id,
 * an int name and an image source, and one taking an int id, a string name and an image source.
 * Each uses the same sequence: skip if a handle is already set, create the Java object, bind the
 * handle, finish construction. Arrays and lists of these objects are what UiConfigAdjustment's
 * option-list setters pass to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels.Item {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='AdjustOption']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/panels/item/AdjustOption", DoNotGenerateAcw=true)]
	public partial class AdjustOption : global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem {

		/// <summary>
		/// Fetches this class's own Java CREATOR field, hiding the one inherited from OptionItem,
		/// so parcels are rebuilt as AdjustOption.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Keyed by this class's JNI name, so constructor lookups find AdjustOption and not
		/// OptionItem constructors.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/AdjustOption", typeof (AdjustOption));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java AdjustOption.
		/// </summary>
		protected AdjustOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Restores an option from a Parcel. A null Parcel is passed to Java as a zero reference,
		/// and the wrapper is kept alive until the call returns.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe AdjustOption (global::Android.OS.Parcel @in)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Both ints are passed to Java unchanged as Java ints. Only iconSource needs a handle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
		public unsafe AdjustOption (int id, int name, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource iconSource)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (name);
				// The parameter is not marked nullable, yet a null image source is still passed as
				// a zero reference, and Java gets that zero reference.
				__args [2] = new JniArgumentValue ((iconSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconSource).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (iconSource);
			}
		}

		/// <summary>
		/// Overload taking the name as a managed string. The string has to be turned into a Java
		/// string before the call.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
		public unsafe AdjustOption (int id, string? name, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? iconSource)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Created before the try so that the finally can always release it once the
			// constructor call returns or throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue ((iconSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconSource).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", this, __args);
			} finally {
				// The Java string exists only for this call, so its local reference is released
				// here. The image source, which the caller owns, is only kept alive.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (iconSource);
			}
		}
	}
}
