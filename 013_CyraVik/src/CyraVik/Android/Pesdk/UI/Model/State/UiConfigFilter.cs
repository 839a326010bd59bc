/*
 * Binds the Java UiConfigFilter settings class, which exposes a Parcelable CREATOR, to a .NET
 * subclass of Settings. Calls in both directions go through the shared _members table. Managed
 * members invoke the Java virtual method by its JNI signature, while Java calls into overriding
 * managed code arrive at static n_ callbacks that find the managed peer and forward to the managed
 * member. The filter list can be set from a list or from arrays. Each overload marshals its
 * argument into a temporary JNI local reference that is released after the call, and the array
 * overloads copy element changes back.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Java.Interop;
using Android.OS;


namespace CyraVik.Android.Pesdk.UI.Model.State {

	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/ui/model/state/UiConfigFilter", DoNotGenerateAcw=true)]
	public class UiConfigFilter : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings, global::Android.OS.IParcelable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/ui/model/state/UiConfigFilter", typeof (UiConfigFilter));

		/// <summary>
		/// Delegates for the Java-to-managed callbacks; each is created lazily by its Get...Handler
		/// on first request and then reused.
		/// </summary>
		static Delegate cb_hasNonDefaults;
		static Delegate cb_setFilterList_Ljava_util_ArrayList_;
		static Delegate cb_setFilterList_arrayLjava_util_ArrayList_;
		static Delegate cb_setFilterList_arrayLly_elbero_android_pesdk_ui_panels_item_AbstractIdItem_;
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the Java static CREATOR field on every access; TransferLocalRef lets the
			// wrapper take over and release the local reference that the field read returns.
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
		/// Used when a Java object already exists; transfer decides whether this peer owns the
		/// reference.
		/// </summary>
		protected UiConfigFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1002:Use or remove auto-generated constructors (https://github.com/xamarin/xamarin-android/issues/6748)", Justification = "Advanced - Generated from the register map")]
		public unsafe UiConfigFilter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound to this peer, the constructor returns without
			// creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation, handle binding and the Java constructor call happen in this order;
				// FinishCreateInstance runs the no-argument Java constructor on the object that
				// SetHandle just bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe UiConfigFilter (global::Android.OS.Parcel? @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
				// The Parcel is passed by its raw handle, or as a null reference when @in is null.
				__jnienv [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __jnienv);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __jnienv);
			} finally {
				// Only the Parcel's handle crossed into Java, so KeepAlive keeps the managed
				// wrapper, and with it the handle, alive until the Java constructor has finished.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Returns the delegate named in the Register attribute on HasNonDefaults so the runtime
		/// can route Java's hasNonDefaults to managed code; it is built once and then reused.
		/// </summary>
		static Delegate GetHasNonDefaultsHandler ()
		{
			if (cb_hasNonDefaults == null)
				cb_hasNonDefaults = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasNonDefaults);
			return cb_hasNonDefaults;
		}

		static bool n_HasNonDefaults (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer applies because the reference belongs to the Java caller, so the peer
			// lookup must not release it. Reading the virtual property lets a managed override
			// answer the Java call.
			global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigFilter __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasNonDefaults;
		}

		public override unsafe bool HasNonDefaults {
			[Register ("hasNonDefaults", "()Z", "GetHasNonDefaultsHandler")]
			get {
				// Asks the Java object for hasNonDefaults by its JNI signature ()Z; no arguments
				// are marshalled, and the boolean result is returned directly.
				const string __id = "hasNonDefaults.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetSetFilterList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setFilterList_Ljava_util_ArrayList_ == null)
				cb_setFilterList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterList_Ljava_util_ArrayList_);
			return cb_setFilterList_Ljava_util_ArrayList_;
		}

		static void n_SetFilterList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterList)
		{
			global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigFilter __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as a JavaList without taking ownership, then hands it
			// to the virtual managed SetFilterList so an override sees the Java list's items.
			global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem>? filterList = global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem>.FromJniHandle (native_filterList, JniHandleOwnership.DoNotTransfer);
			__this.SetFilterList (filterList);
		}

		[Register ("setFilterList", "(Ljava/util/ArrayList;)V", "GetSetFilterList_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetFilterList (global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem>? filterList)
		{
			// ToLocalJniHandle turns the managed list into a Java list local reference. The
			// finally block deletes that reference and keeps filterList alive until the Java call
			// returns, even if the call throws.
			IntPtr native_filterList = global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem>.ToLocalJniHandle (filterList);

			try {
				JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
				__jnienv [0] = new JniArgumentValue (native_filterList);
				const string __id = "setFilterList.(Ljava/util/ArrayList;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jnienv);
				} finally {
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_filterList);
				global::System.GC.KeepAlive (filterList);
			}
		}

		static Delegate GetSetFilterList_arrayLjava_util_ArrayList_Handler ()
		{
			if (cb_setFilterList_arrayLjava_util_ArrayList_ == null)
				cb_setFilterList_arrayLjava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterList_arrayLjava_util_ArrayList_);
			return cb_setFilterList_arrayLjava_util_ArrayList_;
		}

		static void n_SetFilterList_arrayLjava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterLists)
		{
			global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigFilter __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the incoming Java array into a managed array of lists for the managed
			// override.
			global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem>[]? filterLists = (global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem>[]?) global::Android.Runtime.JNIEnv.GetArray (native_filterLists, JniHandleOwnership.DoNotTransfer, typeof (global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem>));
			__this.SetFilterList (filterLists);
			// After the override runs, its element changes are written back into the Java array so
			// the Java caller sees them; a null array has nothing to copy.
			if (filterLists != null)
				global::Android.Runtime.JNIEnv.CopyArray (filterLists, native_filterLists);
		}

		/// <summary>
		/// Overload taking an array of lists. Because of params, callers can pass lists one by one,
		/// and a call with no arguments passes an empty array.
		/// </summary>
		[Register ("setFilterList", "([Ljava/util/ArrayList;)V", "GetSetFilterList_arrayLjava_util_ArrayList_Handler")]
		public virtual unsafe void SetFilterList (params global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem>?[]? filterLists)
		{
			// NewArray builds a Java array local reference from the managed array for the length
			// of the call.
			IntPtr native_filterLists = global::Android.Runtime.JNIEnv.NewArray (filterLists);
			try {
				JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
				__jnienv [0] = new JniArgumentValue (native_filterLists);
				const string __id = "setFilterList.([Ljava/util/ArrayList;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jnienv);
				} finally {
					// When an array was passed, Java's changes to its elements are copied back
					// into the managed array before the local reference is deleted. The copy must
					// come first because it reads through that reference.
					if (filterLists != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_filterLists, filterLists);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filterLists);
					}
				}
			} finally {
				global::System.GC.KeepAlive (filterLists);
			}
		}

		static Delegate GetSetFilterList_arrayLly_elbero_android_pesdk_ui_panels_item_AbstractIdItem_Handler ()
		{
			if (cb_setFilterList_arrayLly_elbero_android_pesdk_ui_panels_item_AbstractIdItem_ == null)
				cb_setFilterList_arrayLly_elbero_android_pesdk_ui_panels_item_AbstractIdItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilterList_arrayLly_elbero_android_pesdk_ui_panels_item_AbstractIdItem_);
			return cb_setFilterList_arrayLly_elbero_android_pesdk_ui_panels_item_AbstractIdItem_;
		}

		static void n_SetFilterList_arrayLly_elbero_android_pesdk_ui_panels_item_AbstractIdItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterList)
		{
			global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigFilter __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Follows the same steps as the list-array callback: convert the Java array, call the
			// managed override, then copy elements back when the array is not null.
			global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem[]? filterList = (global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem[]?) global::Android.Runtime.JNIEnv.GetArray (native_filterList, JniHandleOwnership.DoNotTransfer, typeof (global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem));
			__this.SetFilterList (filterList);
			if (filterList != null)
				global::Android.Runtime.JNIEnv.CopyArray (filterList, native_filterList);
		}

		[Register ("setFilterList", "([Lly/elbero/android/pesdk/ui/panels/item/AbstractIdItem;)V", "GetSetFilterList_arrayLly_elbero_android_pesdk_ui_panels_item_AbstractIdItem_Handler")]
		public virtual unsafe void SetFilterList (params global::CyraVik.Android.Pesdk.UI.Panels.Item.AbstractIdItem[]? filterList)
		{
			IntPtr native_filterList = global::Android.Runtime.JNIEnv.NewArray (filterList);
			try {
				JniArgumentValue* __jnienv = stackalloc JniArgumentValue [1];
				__jnienv [0] = new JniArgumentValue (native_filterList);
				const string __id = "setFilterList.([Lly/elbero/android/pesdk/ui/panels/item/AbstractIdItem;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jnienv);
				} finally {
					// The copy back precedes DeleteLocalRef because it reads the Java array
					// through that reference; with a null array neither step runs.
					if (filterList != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_filterList, filterList);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filterList);
					}
				}
			} finally {
				global::System.GC.KeepAlive (filterList);
			}
		}

	}
}
