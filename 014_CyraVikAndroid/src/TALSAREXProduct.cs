/*
 * Binds a Java enum type that is declared abstract. Managed code can read its constants and a
 * static HashSet field, call its static lookups, and implement or call its instance methods. Calls
 * flow both ways: managed calls go down through _members to Java, while each instance method also
 * has a cached delegate and an n_ callback so that Java can call up into a managed override.
 * TALSAREXProductInvoker is the concrete wrapper for Java instances, and it forwards each abstract
 * member to Java by virtual dispatch. The static getters and setter touch the Java static fields
 * on every access, with no managed caching.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']"
	[global::Android.Runtime.Register ("ly/elbero/android/TALSAREXProduct", DoNotGenerateAcw=true)]
	public abstract class TALSAREXProduct : global::Java.Lang.Enum {
		/// <summary>
		/// Tied to the abstract base type. The Invoker below keeps its own table for the same Java
		/// class name, so its calls resolve against the Invoker type instead.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/TALSAREXProduct", typeof (TALSAREXProduct));

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/field[@name='PESDK']"
		[Register ("PESDK")]
		public static global::CyraVik.Android.TALSAREXProduct Pesdk {
			get {
				const string __id = "PESDK.Lly/elbero/android/TALSAREXProduct;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::CyraVik.Android.TALSAREXProduct Unknown {
			get {
				const string __id = "UNKNOWN.Lly/elbero/android/TALSAREXProduct;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/field[@name='VESDK']"
		[Register ("VESDK")]
		public static global::CyraVik.Android.TALSAREXProduct Vesdk {
			get {
				const string __id = "VESDK.Lly/elbero/android/TALSAREXProduct;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/field[@name='forbiddenForTesting']"
		[Register ("forbiddenForTesting")]
		public static global::Java.Util.HashSet ForbiddenForTesting {
			get {
				const string __id = "forbiddenForTesting.Ljava/util/HashSet;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each read returns a peer over the Java set itself, not a copy. Adding or
				// removing items through it changes the Java static field's contents directly.
				return global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "forbiddenForTesting.Ljava/util/HashSet;";
		
				// The setter turns the managed value into a fresh local reference, writes it into
				// the static field, and deletes that local reference in finally. The field holds
				// its own reference to the object, so deleting the local one only stops local
				// references from piling up.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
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
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "CreatePeer() is not used for derived types.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "CreatePeer() is not used for derived types.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java instance from a handle. Subclasses pass the transfer
		/// mode through unchanged.
		/// </summary>
		protected TALSAREXProduct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for Java-to-managed calls of hasBranding. The handler name in the Register
		/// attribute of HasBranding points to GetHasBrandingHandler, which builds this delegate
		/// once and then reuses it.
		/// </summary>
		static Delegate? cb_hasBranding;
#pragma warning disable 0169
		static Delegate GetHasBrandingHandler ()
		{
			if (cb_hasBranding == null)
				cb_hasBranding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasBranding);
			return cb_hasBranding;
		}

		/// <summary>
		/// Entry point when Java calls hasBranding on an object that has a managed peer.
		/// DoNotTransfer leaves the incoming reference owned by the caller, and the call goes to
		/// the managed property so that a managed override can answer.
		/// </summary>
		static bool n_HasBranding (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.TALSAREXProduct? __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasBranding;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual rather than abstract, so subclasses may leave it alone; by default the getter
		/// asks the Java implementation.
		/// </summary>
		public virtual unsafe bool HasBranding {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/method[@name='hasBranding' and count(parameter)=0]"
			[Register ("hasBranding", "()Z", "GetHasBrandingHandler")]
			get {
				const string __id = "hasBranding.()Z";
		
				try {
					// Chooses virtual or nonvirtual dispatch depending on whether the instance's
					// managed type is the declaring type. This keeps a managed override that calls
					// base from looping back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy, build-once pattern as cb_hasBranding, here for the abstract hasWatermark.
		/// </summary>
		static Delegate? cb_hasWatermark;
#pragma warning disable 0169
		static Delegate GetHasWatermarkHandler ()
		{
			if (cb_hasWatermark == null)
				cb_hasWatermark = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasWatermark);
			return cb_hasWatermark;
		}

		/// <summary>
		/// Routes a Java call of hasWatermark to the managed HasWatermark override. For an Invoker
		/// peer, that override in turn calls back into Java.
		/// </summary>
		static bool n_HasWatermark (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.TALSAREXProduct? __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasWatermark;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: a managed subclass must supply it, while a wrapped Java instance gets the
		/// forwarding version from the Invoker.
		/// </summary>
		public abstract bool HasWatermark {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/method[@name='hasWatermark' and count(parameter)=0]"
			[Register ("hasWatermark", "()Z", "GetHasWatermarkHandler")] get;
		}

		static Delegate? cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Same routing as n_HasWatermark, applied to isEnabled.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.TALSAREXProduct? __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEnabled;
		}
#pragma warning restore 0169

		public abstract bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")] get;
		}

		/// <summary>
		/// Static lookup with no managed override. A null context is sent as a Java null, and the
		/// result is null whenever Java returns null.
		/// </summary>
		[Register ("getProductOfContext", "(Landroid/content/Context;)Lly/elbero/android/TALSAREXProduct;", "")]
		public unsafe static global::CyraVik.Android.TALSAREXProduct? GetProductOfContext (global::Android.Content.Context? context)
		{
			const string __id = "getProductOfContext.(Landroid/content/Context;)Lly/elbero/android/TALSAREXProduct;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context peer alive until the Java call ends.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The cache name carries the JNI signature of the Feature parameter, matching the handler
		/// name in the Register attribute of HasFeature.
		/// </summary>
		static Delegate? cb_hasFeature_Lly_elbero_android_Feature_;
#pragma warning disable 0169
		static Delegate GetHasFeature_Lly_elbero_android_Feature_Handler ()
		{
			if (cb_hasFeature_Lly_elbero_android_Feature_ == null)
				cb_hasFeature_Lly_elbero_android_Feature_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasFeature_Lly_elbero_android_Feature_);
			return cb_hasFeature_Lly_elbero_android_Feature_;
		}

		/// <summary>
		/// Converts both the receiver and the Feature argument into managed peers without taking
		/// ownership of either reference. It then returns the managed override's answer to Java.
		/// </summary>
		static bool n_HasFeature_Lly_elbero_android_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.TALSAREXProduct? __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Feature? p0 = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Feature> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __result = __this.HasFeature (p0);
			return __result;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/method[@name='hasFeature' and count(parameter)=1 and parameter[1][@type='cyravik.android.Feature']]"
		[Register ("hasFeature", "(Lly/elbero/android/Feature;)Z", "GetHasFeature_Lly_elbero_android_Feature_Handler")]
		public abstract bool HasFeature (global::CyraVik.Android.Feature? p0);

		static Delegate? cb_saveEdit;
#pragma warning disable 0169
		static Delegate GetSaveEditHandler ()
		{
			if (cb_saveEdit == null)
				cb_saveEdit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SaveEdit);
			return cb_saveEdit;
		}

		/// <summary>
		/// Runs the managed SaveEdit for a Java caller. No value flows back, so only the override's
		/// side effects matter.
		/// </summary>
		static void n_SaveEdit (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.TALSAREXProduct? __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SaveEdit ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/method[@name='saveEdit' and count(parameter)=0]"
		[Register ("saveEdit", "()V", "GetSaveEditHandler")]
		public abstract void SaveEdit ();

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/TALSAREXProduct;", "")]
		public unsafe static global::CyraVik.Android.TALSAREXProduct? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lly/elbero/android/TALSAREXProduct;";
			// The JNI string is created before the try block, so the finally block can always
			// delete it, just as in SourceType.ValueOf.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lly/elbero/android/TALSAREXProduct;", "")]
		public unsafe static global::CyraVik.Android.TALSAREXProduct?[]? Values ()
		{
			const string __id = "values.()[Lly/elbero/android/TALSAREXProduct;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed array of peers and releases the local
				// reference to the Java array.
				return (global::CyraVik.Android.TALSAREXProduct?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.TALSAREXProduct));
			} finally {
			}
		}

	}

	/// <summary>
	/// Wraps Java instances whose concrete class has no managed binding. The runtime needs it
	/// because TALSAREXProduct is abstract and cannot be created directly.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/TALSAREXProduct", DoNotGenerateAcw=true)]
	internal class TALSAREXProductInvoker : TALSAREXProduct {
		/// <summary>
		/// Registered under the same Java class as the base type but keyed to the Invoker. As a
		/// result, ManagedPeerType, and so ThresholdType, names the Invoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/TALSAREXProduct", typeof (TALSAREXProductInvoker));

		/// <summary>
		/// Public, so the runtime can wrap any handle of this Java type in a concrete peer even
		/// though the base type is abstract.
		/// </summary>
		public TALSAREXProductInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "CreatePeer() is not used for this generated Invoker type.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool HasWatermark {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/method[@name='hasWatermark' and count(parameter)=0]"
			[Register ("hasWatermark", "()Z", "GetHasWatermarkHandler")]
			get {
				const string __id = "hasWatermark.()Z";
		
				try {
					// InvokeAbstractBooleanMethod always dispatches virtually, so the Java
					// object's own hasWatermark runs.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public override unsafe bool IsEnabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android']/class[@name='TALSAREXProduct']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
		
				try {
					// Virtual dispatch again: the answer comes from the Java object's isEnabled.
					var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[Register ("hasFeature", "(Lly/elbero/android/Feature;)Z", "GetHasFeature_Lly_elbero_android_Feature_Handler")]
		public override unsafe bool HasFeature (global::CyraVik.Android.Feature? p0)
		{
			const string __id = "hasFeature.(Lly/elbero/android/Feature;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Feature is passed as a Java null. The keep-alive in finally holds the
				// argument's peer until Java returns.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		[Register ("saveEdit", "()V", "GetSaveEditHandler")]
		public override unsafe void SaveEdit ()
		{
			const string __id = "saveEdit.()V";
		
			try {
				// Void abstract call: the Java saveEdit runs on this object and nothing is
				// returned.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
