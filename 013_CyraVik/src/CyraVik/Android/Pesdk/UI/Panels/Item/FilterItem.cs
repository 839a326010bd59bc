/*
 * Binds the Java FilterItem class, an AbstractIdItem subclass with a Parcelable CREATOR, to .NET.
 * Its constructors create the Java object from a Parcel, from an id and an int, or from an id and
 * a string name. String arguments are marshalled into local references that are freed once the
 * Java constructor returns. IsSelectable and Layout read the Java getters. When Java calls those
 * getters on a managed subclass, the static n_ callbacks route them to the managed overrides,
 * using delegates cached in cb_isSelectable and cb_getLayout.
 */
using System;
using Android.Runtime;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Java.Interop;
using Android.OS;


namespace CyraVik.Android.Pesdk.UI.Panels.Item {
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/ui/panels/item/FilterItem", DoNotGenerateAcw=true)]
	public class FilterItem : global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem {

		/// <summary>
		/// Shared member table that resolves the Java class and caches its method lookups; every
		/// constructor and getter below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/ui/panels/item/FilterItem", typeof (FilterItem));

		static Delegate cb_isSelectable;
		static Delegate cb_getLayout;

		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Each read fetches the Java static CREATOR field anew and hands its local reference
			// to the wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1003:Use instance properties instead of Get methods where appropriate (https://github.com/xamarin/xamarin-android/issues/6747)", Justification = "Advanced - Generated from the register map; Cannot be inlined due to user code.")]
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
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership.
		/// </summary>
		protected FilterItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe FilterItem (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A constructor reached with a Java peer already bound returns here without allocating
			// another Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
				__jnienv [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __jnienv);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __jnienv);
			} finally {
				// Keeps the Parcel wrapper alive until Java has finished with the handle passed in
				// __jnienv.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Creates the Java object through its (String, int) constructor; the int is passed by
		/// value, so only id needs a Java string.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:Use or remove auto-generated constructors (https://github.com/xamarin/xamarin-android/issues/6748)", Justification = "Advanced - Generated from the register map")]
		public unsafe FilterItem (string? id, int name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java copy of id lives only until the finally block deletes its local reference,
			// after the Java constructor has completed.
			var native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __jnienv = stackalloc JniArgumentValue [2];
				__jnienv [0] = new JniArgumentValue (native_id);
				__jnienv [1] = new JniArgumentValue (name);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", this.GetType (), __jnienv);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __jnienv);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe FilterItem (string? id, string? name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become Java local references before the try block, and both are deleted
			// in finally whether or not construction succeeds.
			var native_id = JNIEnv.NewString (id);
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __jnienv = stackalloc JniArgumentValue [2];
				__jnienv [0] = new JniArgumentValue (native_id);
				__jnienv [1] = new JniArgumentValue (native_name);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __jnienv);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __jnienv);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate GetIsSelectableHandler ()
		{
			// The delegate is built once on first request and reused; the Register attribute on
			// IsSelectable names this method as its handler source.
			if (cb_isSelectable == null)
				cb_isSelectable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelectable);
			return cb_isSelectable;
		}

		static bool n_IsSelectable (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of Java's reference and returns
			// the virtual property, so a managed override supplies the result Java receives.
			global::CyraVik.Android.Pesdk.UI.Panels.Item.FilterItem __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.Item.FilterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSelectable;
		}

		public override unsafe bool IsSelectable {
			[Register ("isSelectable", "()Z", "GetIsSelectableHandler")]
			get {
				const string __id = "isSelectable.()Z";
				try {
					// No arguments are marshalled; the result of Java's isSelectable()Z comes back
					// directly as a bool.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetLayoutHandler ()
		{
			if (cb_getLayout == null)
				cb_getLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayout);
			return cb_getLayout;
		}

		static int n_GetLayout (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Panels.Item.FilterItem __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Panels.Item.FilterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's getLayout call to the managed Layout property and returns its int to
			// Java unchanged.
			return __this.Layout;
		}

		public override unsafe int Layout {
			[Register ("getLayout", "()I", "GetGetLayoutHandler")]
			get {
				const string __id = "getLayout.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

	}
}
