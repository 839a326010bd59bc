/*
 * Wraps a Java option item class, a subclass of OptionItem, so managed code can construct it and
 * read its Parcelable CREATOR over JNI. The shared static _members binds the Java class path to
 * this managed type, and every field and constructor lookup goes through it. Each constructor
 * creates the Java object, attaches its reference with SetHandle, then completes construction,
 * releasing any temporary Java strings in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels.Item
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignOption']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/panels/item/TextDesignOption", DoNotGenerateAcw=true)]
	public partial class TextDesignOption : global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem {
		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignOption']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator {
			// Each read looks up the static CREATOR field anew; TransferLocalRef gives the
			// returned local reference to the wrapper.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle of this Java class, hiding the base class member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These overrides name this Java class and managed type so a managed subclass instance can
		/// be told apart from a plain wrapper.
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
		/// Wraps an existing Java object; transfer says whether this wrapper owns the reference.
		/// </summary>
		protected TextDesignOption (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignOption']/constructor[@name='TextDesignOption' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TextDesignOption (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a reference was already attached before this body ran, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed as a Java null.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// GetType() lets a managed subclass be created as its own Java type; SetHandle
				// must come between the Start and Finish calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the JNI calls using its handle return.
				GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignOption']/constructor[@name='TextDesignOption' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='cyravik.android.pesdk.backend.decoder.ImageSource']]"
		[Register (".ctor", "(IILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
		public unsafe TextDesignOption (int id, int name, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? iconSource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				// Signature (IIL…ImageSource;)V: two ints, then an ImageSource, returning void;
				// ints go by value, so no local references need freeing.
				__args [0] = new JniArgumentValue (id);
				__args [1] = new JniArgumentValue (name);
				__args [2] = new JniArgumentValue ((iconSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconSource).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", this, __args);
			} finally {
				// Only iconSource needs keeping alive here, as it is the sole object argument.
				GC.KeepAlive (iconSource);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignOption']/constructor[@name='TextDesignOption' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cyravik.android.pesdk.backend.decoder.ImageSource']]"
		[Register (".ctor", "(ILjava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
		public unsafe TextDesignOption (int id, string? name, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? iconSource) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The C# name becomes a Java local reference, deleted in finally even if construction
			// throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (id);
				// The signature (ILjava/lang/String;L…ImageSource;)V differs from the previous one
				// only in the second parameter, which decides the Java overload called.
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue ((iconSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) iconSource).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (iconSource);
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type; all lookups in this class use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/TextDesignOption", typeof (TextDesignOption));
	}
}
