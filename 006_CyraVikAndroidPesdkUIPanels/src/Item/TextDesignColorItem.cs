using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels.Item;
/// <summary>
/// <para>Item object that contains the name and the `color` and `Bitmap` to display in a `ColorFilterChoiceImageView`.
///  </para>
/// </summary>
/// <remarks>
///   <para>Item object that contains the name and the `color` and `Bitmap` to display in a `ColorFilterChoiceImageView`.
///  </para>
/// </remarks>
/// <since version="8.1.0" />
[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/panels/item/TextDesignColorItem", DoNotGenerateAcw=true)]
public partial class TextDesignColorItem : global::CyraVik.Android.Pesdk.UI.Panels.Item.ColorItem {
	/// <summary>
	/// Binds this type to the Java TextDesignColorItem class. Members inherited from ColorItem use
	/// the base type's own lookups.
	/// </summary>
	internal new static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/TextDesignColorItem", typeof (TextDesignColorItem));

	[global::Android.Runtime.Register ("CREATOR")]
	public static new global::Android.OS.IParcelableCreator? Creator {
		get {
			// Reads the Java CREATOR field on every access and wraps the new local reference.
			// Returns null if the field holds null.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// <para>Retrieve the JNI type managed for this instance. Managed equivalent of java.lang.Object#getClass()  .
	///  </para>
	/// </summary>
	/// <returns>
	/// <para>the managed JNI type for this instance</para>
	/// </returns>
	/// <since version="8.1.0" />
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists. The runtime uses it; it creates nothing.
	/// </summary>
	protected TextDesignColorItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <param name="in">Wrap/持有 `android.os.Parcel` Object. </param>
	[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
	protected unsafe TextDesignColorItem (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when the Java side has already made this object and is attaching its
		// managed peer.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (@in);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		} finally {
			// Keeps the Parcel wrapper alive until the Java constructor has read from it.
			global::System.GC.KeepAlive (@in);
		}
	}

}
