/*
 * Wraps a Java, Parcelable settings class that holds the adjustment options and the quick options.
 * Calls go both ways. Public members turn their arguments into JNI values and call the Java method
 * named by its name and signature. The Java side reaches managed overrides through the static n_
 * callbacks, whose delegates are built once and cached by the Get...Handler methods that the
 * Register attributes name. Each callback wraps the Java receiver and arguments, then calls the
 * public virtual member, so an override in a managed subclass also answers Java callers. Each
 * setter comes as a pair, one taking a Java ArrayList and one taking an array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Model.State {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.model.state']/class[@name='UiConfigAdjustment']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/model/state/UiConfigAdjustment", DoNotGenerateAcw=true)]
	public partial class UiConfigAdjustment : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings, global::Android.OS.IParcelable {

		/// <summary>
		/// Reads the Java static CREATOR field again on every access and takes ownership of the
		/// returned local reference. new hides the member of the same name in the Settings base.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// new hides the base class_ref, so this returns this class's handle and not the handle of
		/// the Settings base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class keeps its own lookup object. The overrides below return this one, so
		/// method and constructor lookups resolve against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/model/state/UiConfigAdjustment", typeof (UiConfigAdjustment));
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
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
		/// Wrapping constructor, called by the runtime when Java hands an existing object to
		/// managed code.
		/// </summary>
		protected UiConfigAdjustment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UiConfigAdjustment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same create-and-bind sequence as in BuildConfig. It is skipped when a handle is
			// already set.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Builds the object from a Parcel through the Java constructor that takes one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe UiConfigAdjustment (global::Android.OS.Parcel @in)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Parcel is passed to Java as a zero reference. Any check on it happens in
				// the Java constructor.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper, and with it the handle passed above, alive
				// until the JNI call has returned.
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Cached callback delegate. It stays null until the runtime first asks for it.
		/// </summary>
		static Delegate? cb_hasNonDefaults;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on HasNonDefaults and called when a managed subclass
		/// needs its native method registered. The delegate is created on the first call and reused
		/// after that.
		/// </summary>
		static Delegate GetHasNonDefaultsHandler ()
		{
			if (cb_hasNonDefaults == null)
				cb_hasNonDefaults = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasNonDefaults);
			return cb_hasNonDefaults;
		}

		/// <summary>
		/// Entry point from Java. GetObject finds or creates the wrapper for the receiver without
		/// taking ownership, because the reference belongs to the Java caller. It then reads the
		/// virtual property, so a subclass override gives the answer.
		/// </summary>
		static bool n_HasNonDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasNonDefaults;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method hasNonDefaults each time it is read. No value is cached on the
		/// managed side.
		/// </summary>
		public override unsafe bool HasNonDefaults {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.model.state']/class[@name='UiConfigAdjustment']/method[@name='hasNonDefaults' and count(parameter)=0]"
			[Register ("hasNonDefaults", "()Z", "GetHasNonDefaultsHandler")]
			get {
				try {
					// Java.Interop makes a non-virtual call when this is a managed subclass. So a
					// subclass override that calls base.HasNonDefaults reaches the Java code and
					// does not loop back into itself.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasNonDefaults.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the ArrayList form of setOptionList.
		/// </summary>
		static Delegate? cb_setOptionList_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetOptionList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setOptionList_Ljava_util_ArrayList_ == null)
				cb_setOptionList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOptionList_Ljava_util_ArrayList_);
			return cb_setOptionList_Ljava_util_ArrayList_;
		}

		static void n_SetOptionList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_optionList)
		{
			global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list as a managed IList without owning the reference. The result is
			// nullable, so an override must handle a null list.
			IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AdjustOption>? optionList = global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AdjustOption>.FromJniHandle (native_optionList, JniHandleOwnership.DoNotTransfer);
			// Passing the wrapped list calls the IList overload, so an override of that overload
			// receives it.
			__this.SetOptionList (optionList);
		}
#pragma warning restore 0169

		static Delegate? cb_setOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_AdjustOption_;
#pragma warning disable 0169
		static Delegate GetSetOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_AdjustOption_Handler ()
		{
			if (cb_setOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_AdjustOption_ == null)
				cb_setOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_AdjustOption_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_AdjustOption_);
			return cb_setOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_AdjustOption_;
		}

		/// <summary>
		/// Callback for the array form. It differs from the list form in how changes to the
		/// elements get back to Java.
		/// </summary>
		static void n_SetOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_AdjustOption_ (IntPtr jnienv, IntPtr native__this, IntPtr native_optionList)
		{
			global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array into a new managed array. Changes the override makes
			// go only to that copy at first.
			global::CyraVik.Android.Pesdk.UI.Panels.Item.AdjustOption[] optionList = (global::CyraVik.Android.Pesdk.UI.Panels.Item.AdjustOption[]) JNIEnv.GetArray (native_optionList, JniHandleOwnership.DoNotTransfer, typeof (global::CyraVik.Android.Pesdk.UI.Panels.Item.AdjustOption));
			__this.SetOptionList (optionList);
			// Writes the managed elements back into the Java array, so in-place changes made by
			// the override reach the Java caller. A null array skips this step.
			if (optionList != null) JNIEnv.CopyArray (optionList, native_optionList);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.model.state']/class[@name='UiConfigAdjustment']/method[@name='setOptionList' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("setOptionList", "(Ljava/util/ArrayList;)V", "GetSetOptionList_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetOptionList (global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AdjustOption>? optionList)
		{
			// Turns the managed list into a local JNI reference to a Java list, which the Java
			// method receives as its ArrayList argument.
			IntPtr native_optionList = global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Panels.Item.AdjustOption>.ToLocalJniHandle (optionList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_optionList);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOptionList.(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// Deleted in finally so repeated calls, for example in a loop, do not build up
				// local references when the Java method throws.
				JNIEnv.DeleteLocalRef (native_optionList);
				// Keeps the managed list alive until the JNI call has finished with the reference
				// made from it.
				global::System.GC.KeepAlive (optionList);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.model.state']/class[@name='UiConfigAdjustment']/method[@name='setOptionList' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.ui.panels.item.AdjustOption[]']]"
		[Register ("setOptionList", "([Lly/elbero/android/pesdk/ui/panels/item/AdjustOption;)V", "GetSetOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_AdjustOption_Handler")]
		public virtual unsafe void SetOptionList (params global::CyraVik.Android.Pesdk.UI.Panels.Item.AdjustOption[]? optionList)
		{
			// NewArray copies the elements into a new Java array. With params, SetOptionList(a, b)
			// sends a two-element array and SetOptionList() sends an empty one, not null.
			IntPtr native_optionList = JNIEnv.NewArray (optionList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_optionList);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOptionList.([Lly/elbero/android/pesdk/ui/panels/item/AdjustOption;)V", this, __args);
			} finally {
				if (optionList != null) {
					// Copies the Java array back into the caller's array after the call. Any
					// element the Java method replaced is visible to the caller, so the array
					// works as an in/out buffer.
					JNIEnv.CopyArray (native_optionList, optionList);
					JNIEnv.DeleteLocalRef (native_optionList);
				}
				// Runs for a null array too, after the copy-back and release that only a non-null
				// array gets.
				global::System.GC.KeepAlive (optionList);
			}
		}

		/// <summary>
		/// Delegate cache for the ArrayList form of setQuickOptionList. It follows the same lazy
		/// pattern as the option-list callbacks.
		/// </summary>
		static Delegate? cb_setQuickOptionList_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetQuickOptionList_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setQuickOptionList_Ljava_util_ArrayList_ == null)
				cb_setQuickOptionList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuickOptionList_Ljava_util_ArrayList_);
			return cb_setQuickOptionList_Ljava_util_ArrayList_;
		}

		static void n_SetQuickOptionList_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quickOptionList)
		{
			global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The quick list holds OptionItem, the base type of AdjustOption, so it can hold both
			// plain items and adjust options.
			IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem>? quickOptionList = global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem>.FromJniHandle (native_quickOptionList, JniHandleOwnership.DoNotTransfer);
			__this.SetQuickOptionList (quickOptionList);
		}
#pragma warning restore 0169

		static Delegate? cb_setQuickOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_OptionItem_;
#pragma warning disable 0169
		static Delegate GetSetQuickOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_OptionItem_Handler ()
		{
			if (cb_setQuickOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_OptionItem_ == null)
				cb_setQuickOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_OptionItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuickOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_OptionItem_);
			return cb_setQuickOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_OptionItem_;
		}

		/// <summary>
		/// Array callback for the quick options. Its copy-in, call and copy-back steps match the
		/// option-array callback.
		/// </summary>
		static void n_SetQuickOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_OptionItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_quickOptions)
		{
			global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Model.State.UiConfigAdjustment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem[] quickOptions = (global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem[]) JNIEnv.GetArray (native_quickOptions, JniHandleOwnership.DoNotTransfer, typeof (global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem));
			__this.SetQuickOptionList (quickOptions);
			// Copies changes back to the Java array only when GetArray produced a managed array.
			if (quickOptions != null) JNIEnv.CopyArray (quickOptions, native_quickOptions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.model.state']/class[@name='UiConfigAdjustment']/method[@name='setQuickOptionList' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("setQuickOptionList", "(Ljava/util/ArrayList;)V", "GetSetQuickOptionList_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void SetQuickOptionList (global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem>? quickOptionList)
		{
			// Converts the list to a local Java list reference, which the finally below deletes.
			IntPtr native_quickOptionList = global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem>.ToLocalJniHandle (quickOptionList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_quickOptionList);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setQuickOptionList.(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_quickOptionList);
				global::System.GC.KeepAlive (quickOptionList);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.model.state']/class[@name='UiConfigAdjustment']/method[@name='setQuickOptionList' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.ui.panels.item.OptionItem[]']]"
		[Register ("setQuickOptionList", "([Lly/elbero/android/pesdk/ui/panels/item/OptionItem;)V", "GetSetQuickOptionList_arrayLly_elbero_android_pesdk_ui_panels_item_OptionItem_Handler")]
		public virtual unsafe void SetQuickOptionList (params global::CyraVik.Android.Pesdk.UI.Panels.Item.OptionItem[]? quickOptions)
		{
			// The params array is copied to Java here. Passing no items sends an empty array.
			IntPtr native_quickOptions = JNIEnv.NewArray (quickOptions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_quickOptions);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setQuickOptionList.([Lly/elbero/android/pesdk/ui/panels/item/OptionItem;)V", this, __args);
			} finally {
				// A non-null array gets the elements the Java method left in its array, and then
				// the local reference is released.
				if (quickOptions != null) {
					JNIEnv.CopyArray (native_quickOptions, quickOptions);
					JNIEnv.DeleteLocalRef (native_quickOptions);
				}
				global::System.GC.KeepAlive (quickOptions);
			}
		}
	}
}
