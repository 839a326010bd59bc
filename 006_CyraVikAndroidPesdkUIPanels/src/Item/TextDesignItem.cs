/*
 * Wraps a Java list item class so managed code can construct it, read its Parcelable CREATOR, and
 * read or override its isSelectable and getLayout members over JNI. Every lookup goes through the
 * shared static _members, which binds the Java class path in the Register attribute to this
 * managed type. Each constructor creates the Java object, attaches its reference with SetHandle,
 * then completes construction. Java calls back into managed overrides of IsSelectable and Layout
 * through the n_ methods, whose delegates the Get…Handler methods create lazily.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels.Item
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignItem']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/panels/item/TextDesignItem", DoNotGenerateAcw=true)]
	public partial class TextDesignItem : global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem {
		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignItem']/field[@name='CREATOR']"
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator {
			// Each read looks up the static CREATOR field anew; the id is the field name, a dot,
			// then its JNI type, and TransferLocalRef hands the returned local reference to the
			// wrapper so it is not left open.
			get {
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle for the bound Java class, hiding the base class member of the same
		/// name so callers get this class and not AbstractIdItem.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's _members makes the invoke calls below resolve method ids against
		/// this Java class rather than the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These two overrides tell the runtime which Java class and managed type this wrapper
		/// binds, so an instance of a managed subclass can be told apart from a plain wrapper.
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
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected TextDesignItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignItem']/constructor[@name='TextDesignItem' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe TextDesignItem (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is non-zero only if a reference was
			// attached before this body ran; the body is then skipped so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Parcel reaches Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// GetType() lets a managed subclass be created as its own Java type; SetHandle
				// must sit between the Start and Finish calls so this wrapper owns the new
				// reference before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel alive until the JNI calls using its raw handle have
				// returned.
				GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignItem']/constructor[@name='TextDesignItem' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='cyravik.android.pesdk.backend.decoder.ImageSource']]"
		[Register (".ctor", "(Ljava/lang/String;ILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
		public unsafe TextDesignItem (string? id, int name, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? drawableId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The C# string becomes a Java local reference, deleted in finally even if
			// construction throws.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				// Here name is an int, matching the signature
				// (Ljava/lang/String;IL…ImageSource;)V: a String, an int, an ImageSource,
				// returning void.
				__args [1] = new JniArgumentValue (name);
				__args [2] = new JniArgumentValue ((drawableId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawableId).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILly/elbero/android/pesdk/backend/decoder/ImageSource;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				GC.KeepAlive (drawableId);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignItem']/constructor[@name='TextDesignItem' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='cyravik.android.pesdk.backend.decoder.ImageSource']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
		public unsafe TextDesignItem (string? id, string? name, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? drawableId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references, and both are deleted in finally once the
			// constructor call is done.
			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue ((drawableId == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawableId).Handle);
				// This signature differs from the previous constructor's only in its second
				// parameter, String instead of I; JNI picks the overload by this exact string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				GC.KeepAlive (drawableId);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isSelectable, filled on first request.
		/// </summary>
		static Delegate? cb_isSelectable;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the getter's Register attribute; the delegate wraps
		/// n_IsSelectable so Java calls reach managed code.
		/// </summary>
		static Delegate GetIsSelectableHandler ()
		{
			if (cb_isSelectable == null)
				cb_isSelectable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelectable);
			return cb_isSelectable;
		}

		/// <summary>
		/// Finds the managed object for the Java this reference without taking ownership
		/// (DoNotTransfer) and reads IsSelectable, so a managed override supplies the answer.
		/// </summary>
		static bool n_IsSelectable (IntPtr jnienv, IntPtr native__this)
		{
			TextDesignItem __this = global::Java.Lang.Object.GetObject<TextDesignItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSelectable;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignItem']/method[@name='isSelectable' and count(parameter)=0]"
		public override unsafe bool IsSelectable {
			[Register ("isSelectable", "()Z", "GetIsSelectableHandler")]
			get {
				const string __id = "isSelectable.()Z";
				try {
					// The id ()Z means no arguments and a boolean result; for an instance of a
					// managed subclass the call is made non-virtually on this Java class, so a
					// base call from an override does not loop back through n_IsSelectable.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getLayout, built on first request by the
		/// handler below.
		/// </summary>
		static Delegate? cb_getLayout;
#pragma warning disable 0169
		static Delegate GetGetLayoutHandler ()
		{
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayout);
			return cb_getLayout;
		}

		/// <summary>
		/// Same route as n_IsSelectable, returning the int from Layout, so a managed override
		/// answers Java's getLayout.
		/// </summary>
		static int n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			TextDesignItem __this = global::Java.Lang.Object.GetObject<TextDesignItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Layout;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.panels.item']/class[@name='TextDesignItem']/method[@name='getLayout' and count(parameter)=0]"
		public override unsafe int Layout {
			[Register ("getLayout", "()I", "GetGetLayoutHandler")]
			get {
				const string __id = "getLayout.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type; lookups by the id strings above go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/TextDesignItem", typeof (TextDesignItem));
	}
}
