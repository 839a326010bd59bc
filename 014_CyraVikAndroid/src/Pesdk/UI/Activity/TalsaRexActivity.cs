/*
 * Exposes a Java activity class to managed code. Each property and method looks up a Java member
 * by a name-and-signature string in the shared _members table, converts its arguments to JNI
 * values, calls the member, and wraps any returned reference as a managed peer. Most virtual
 * members also have a static handler factory and an n_ callback, so a Java call on an object whose
 * managed class overrides the member reaches that override. The nested invoker wraps a Java object
 * implementing the result-callback interface and caches its class and method ID between calls.
 * Fields are read and written directly through JNI, and string values pass through temporary Java
 * strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Activity
{
	/// <summary>
	/// <para>Main class for the PESDK. <c>TalsaRexActivity</c> inherits all methods from <c>android.app.Activity</c>. </para>
	/// </summary>
	/// <java-name>
	/// ly/elbero/android/pesdk/ui/activity/TalsaRexActivity
	/// </java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/activity/TalsaRexActivity", DoNotGenerateAcw=true)]
	public class TalsaRexActivity : global::Android.App.Activity {
		/// <java-name>
		/// cacheSizeInMB
		/// </java-name>
		[global::Android.Runtime.Register ("cacheSizeInMB")]
		public static int CacheSizeInMB {
			// Reads the Java static int field on every access and keeps no managed copy, so a
			// value changed by Java code is seen at once.
			get {
				// The id joins the Java field name with its JNI type descriptor, where "I" means
				// int; both parts must match the Java field or the lookup fails at run time.
				const string __id = "cacheSizeInMB.I";
				
				
					var __rm = _members.StaticFields.GetInt32Value (__id);
					return __rm;
			} set {
				const string __id = "cacheSizeInMB.I";
				
				try {
					// Writes straight into the Java static field, so the new value is shared by
					// every instance and by Java code running in the same process.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// resultBroadcastAction
		/// </java-name>
		[global::Android.Runtime.Register ("resultBroadcastAction")]
		protected string ResultBroadcastAction {
			get {
				const string __id = "resultBroadcastAction.Ljava/lang/String;";
				
				
					// Reads the field as an object reference; the next line takes that local
					// reference over and turns it into a managed string.
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// TransferLocalRef lets the conversion release the local reference after
					// copying the characters, so repeated reads don't pile up references in the
					// current JNI frame.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "resultBroadcastAction.Ljava/lang/String;";
				
				// Copies value into a new Java string; once SetValue stores it, the field holds
				// its own reference and this local one is no longer needed.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs in finally so the temporary local reference is released even when
					// setting the field throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// resultBroadcastPermission
		/// </java-name>
		[global::Android.Runtime.Register ("resultBroadcastPermission")]
		protected string ResultBroadcastPermission {
			get {
				const string __id = "resultBroadcastPermission.Ljava/lang/String;";
				
				
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// Same read path as ResultBroadcastAction: the object reference is converted
					// to a managed string and its local reference handed over to be freed.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "resultBroadcastPermission.Ljava/lang/String;";
				
				// As in the setter above, the Java string only needs to live until SetValue has
				// stored it in the field.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Released in finally, so a failing SetValue does not leak the temporary
					// string reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Returns the JNI class handle held by _members; it is borrowed rather than a new
		/// reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes ownership of javaReference.
		/// </summary>
		protected TalsaRexActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TalsaRexActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the parameterless Java constructor: no arguments and a void return.
			const string __id = "()V";

			// A non-zero Handle means this peer is already bound to a Java object, so creating a
			// second Java instance would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated from GetType(), so a managed subclass gets an
				// instance of its own Java peer class rather than of TalsaRexActivity.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// SetHandle binds the new Java object to this peer and takes over its local
				// reference; it runs before FinishCreateInstance so the constructor call targets
				// that same object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that lets Java reach a managed override of Activity; it is built on
		/// first request and then reused.
		/// </summary>
		static Delegate cb_getActivity;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Activity; the runtime calls it
		/// when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetActivityHandler ()
		{
			// There is no lock here; two threads racing can each build a delegate, but both wrap
			// the same static method, so either result works.
			if (cb_getActivity == null)
				cb_getActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivity);
			return cb_getActivity;
		}

		/// <summary>
		/// Runs when Java calls getActivity on an object with a managed override: it finds the
		/// existing managed peer without taking ownership, reads the property, and hands Java a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetActivity (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading __this.Activity dispatches to the managed override, which is the reason this
			// callback exists.
			return JNIEnv.ToLocalJniHandle (__this.Activity);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getActivity
		/// </java-name>
		public virtual unsafe global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity Activity {
			// The handler name here is what connects the Java method getActivity to
			// GetGetActivityHandler and its n_ callback.
			[global::Android.Runtime.Register ("getActivity", "()Lly/elbero/android/pesdk/ui/activity/TalsaRexActivity;", "GetGetActivityHandler")]
			get {
				const string __id = "getActivity.()Lly/elbero/android/pesdk/ui/activity/TalsaRexActivity;";

				try {
					// The helper compares this object's type with the bound type, so a base call
					// from a managed override reaches the Java implementation instead of looping
					// back through n_GetActivity.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference; if a managed peer
					// already exists for that Java object, that peer can be returned instead.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazily built handler pattern, used for overrides of Config.
		/// </summary>
		static Delegate cb_getConfig;
#pragma warning disable 0169
		static Delegate GetGetConfigHandler ()
		{
			if (cb_getConfig == null)
				cb_getConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConfig);
			return cb_getConfig;
		}

		static IntPtr n_GetConfig (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the overriding property's AssetConfig to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Config);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getConfig
		/// </java-name>
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.AssetConfig Config {
			[global::Android.Runtime.Register ("getConfig", "()Lly/elbero/android/pesdk/backend/model/state/AssetConfig;", "GetGetConfigHandler")]
			get {
				const string __id = "getConfig.()Lly/elbero/android/pesdk/backend/model/state/AssetConfig;";

				try {
					// Dispatch works as in Activity, so a managed override calling base reaches
					// the Java getConfig.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AssetConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for overrides of TalsaRexIntent.
		/// </summary>
		static Delegate cb_getTalsaRexIntent;
#pragma warning disable 0169
		static Delegate GetGetTalsaRexIntentHandler ()
		{
			if (cb_getTalsaRexIntent == null)
				cb_getTalsaRexIntent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTalsaRexIntent);
			return cb_getTalsaRexIntent;
		}

		static IntPtr n_GetTalsaRexIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference to the managed override's result.
			return JNIEnv.ToLocalJniHandle (__this.TalsaRexIntent);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getTalsaRexIntent
		/// </java-name>
		public virtual unsafe global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent TalsaRexIntent {
			[global::Android.Runtime.Register ("getTalsaRexIntent", "()Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;", "GetGetTalsaRexIntentHandler")]
			get {
				const string __id = "getTalsaRexIntent.()Lly/elbero/android/pesdk/ui/activity/TalsaRexIntent;";

				try {
					// Virtual call to getTalsaRexIntent; the result is wrapped as TalsaRexIntent
					// through the TransferLocalRef path that follows.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for overrides of Inflater.
		/// </summary>
		static Delegate cb_getInflater;
#pragma warning disable 0169
		static Delegate GetGetInflaterHandler ()
		{
			if (cb_getInflater == null)
				cb_getInflater = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInflater);
			return cb_getInflater;
		}

		static IntPtr n_GetInflater (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the overriding property's LayoutInflater back to Java.
			return JNIEnv.ToLocalJniHandle (__this.Inflater);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getInflater
		/// </java-name>
		public virtual unsafe global::Android.Views.LayoutInflater Inflater {
			[global::Android.Runtime.Register ("getInflater", "()Landroid/view/LayoutInflater;", "GetGetInflaterHandler")]
			get {
				const string __id = "getInflater.()Landroid/view/LayoutInflater;";

				try {
					// Calls the instance getInflater, which has the signature "()"; the static
					// GetInflater below takes a Context and is a separate Java method.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for overrides of Product.
		/// </summary>
		static Delegate cb_getProduct;
#pragma warning disable 0169
		static Delegate GetGetProductHandler ()
		{
			if (cb_getProduct == null)
				cb_getProduct = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProduct);
			return cb_getProduct;
		}

		static IntPtr n_GetProduct (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the protected property from inside the class, which the callback may do
			// because it is a member of this type.
			return JNIEnv.ToLocalJniHandle (__this.Product);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getProduct
		/// </java-name>
		protected virtual unsafe global::CyraVik.Android.TALSAREXProduct Product {
			// Product is protected but still registered with a handler, so Java calls reach a
			// subclass override of it.
			[global::Android.Runtime.Register ("getProduct", "()Lly/elbero/android/TALSAREXProduct;", "GetGetProductHandler")]
			get {
				const string __id = "getProduct.()Lly/elbero/android/TALSAREXProduct;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.TALSAREXProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Handler cache for overrides of StateHandler.
		/// </summary>
		static Delegate cb_getStateHandler;
#pragma warning disable 0169
		static Delegate GetGetStateHandlerHandler ()
		{
			if (cb_getStateHandler == null)
				cb_getStateHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStateHandler);
			return cb_getStateHandler;
		}

		static IntPtr n_GetStateHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's StateHandler to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.StateHandler);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getStateHandler
		/// </java-name>
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler StateHandler {
			[global::Android.Runtime.Register ("getStateHandler", "()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;", "GetGetStateHandlerHandler")]
			get {
				const string __id = "getStateHandler.()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;";

				try {
					// Virtual call, wrapped below as StateHandler.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <java-name>
		/// createStyledInflater
		/// </java-name>
		[global::Android.Runtime.Register ("createStyledInflater", "(Landroid/content/Context;I)Landroid/view/LayoutInflater;", "")]
		public static unsafe global::Android.Views.LayoutInflater CreateStyledInflater (global::Android.Content.Context context, int styleId)
		{
			// Static method: its Register attribute names no handler, so Java calls to it always
			// run the Java code and cannot reach a managed override.
			const string __id = "createStyledInflater.(Landroid/content/Context;I)Landroid/view/LayoutInflater;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed as a null JNI reference; how that is handled is up to
				// the Java method.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (styleId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed context peer reachable until the Java call has returned, so
				// its handle can't be collected while in use.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler cache for overrides of the instance overload CreateStyledInflater(int).
		/// </summary>
		static Delegate cb_createStyledInflater_I;
#pragma warning disable 0169
		static Delegate GetCreateStyledInflater_IHandler ()
		{
			if (cb_createStyledInflater_I == null)
				cb_createStyledInflater_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreateStyledInflater_I);
			return cb_createStyledInflater_I;
		}

		/// <summary>
		/// styleId arrives as a plain int and needs no conversion; only the receiver has to be
		/// mapped back to its managed peer.
		/// </summary>
		static IntPtr n_CreateStyledInflater_I (IntPtr jnienv, IntPtr native__this, int styleId)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the instance overload, not the static one with the same Java name; the two are
			// told apart by their JNI signatures.
			global::Android.Views.LayoutInflater __ret = __this.CreateStyledInflater (styleId);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <java-name>
		/// createStyledInflater
		/// </java-name>
		[global::Android.Runtime.Register ("createStyledInflater", "(I)Landroid/view/LayoutInflater;", "GetCreateStyledInflater_IHandler")]
		public virtual unsafe global::Android.Views.LayoutInflater CreateStyledInflater (int styleId)
		{
			// The "(I)" signature is what separates this instance overload from the static
			// (Context, int) createStyledInflater.
			const string __id = "createStyledInflater.(I)Landroid/view/LayoutInflater;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An int becomes a primitive JNI argument directly; it has no handle, so nothing
				// needs KeepAlive.
				__args [0] = new JniArgumentValue (styleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for overrides of FindView.
		/// </summary>
		static Delegate cb_findView_I;
#pragma warning disable 0169
		static Delegate GetFindView_IHandler ()
		{
			if (cb_findView_I == null)
				cb_findView_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_FindView_I);
			return cb_findView_I;
		}

		static IntPtr n_FindView_I (IntPtr jnienv, IntPtr native__this, int id)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's result goes back to Java as a local reference typed only as a Java
			// object.
			return JNIEnv.ToLocalJniHandle (__this.FindView (id));
		}
#pragma warning restore 0169

		/// <java-name>
		/// findView
		/// </java-name>
		[global::Android.Runtime.Register ("findView", "(I)Landroid/view/View;", "GetFindView_IHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"ViewClass extends android.view.View"})]
		public virtual unsafe global::Java.Lang.Object FindView (int id)
		{
			// JavaTypeParameters records that the Java method is generic in ViewClass; the managed
			// signature erases this to Java.Lang.Object, so callers must cast to the view type
			// they expect.
			const string __id = "findView.(I)Landroid/view/View;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for overrides of GetActivityResult.
		/// </summary>
		static Delegate cb_getActivityResult_Landroid_content_Intent_Lly_elbero_android_pesdk_ui_activity_TalsaRexActivity_OnActivityResult_;
#pragma warning disable 0169
		static Delegate GetGetActivityResult_Landroid_content_Intent_Lly_elbero_android_pesdk_ui_activity_TalsaRexActivity_OnActivityResult_Handler ()
		{
			if (cb_getActivityResult_Landroid_content_Intent_Lly_elbero_android_pesdk_ui_activity_TalsaRexActivity_OnActivityResult_ == null)
				cb_getActivityResult_Landroid_content_Intent_Lly_elbero_android_pesdk_ui_activity_TalsaRexActivity_OnActivityResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_GetActivityResult_Landroid_content_Intent_Lly_elbero_android_pesdk_ui_activity_TalsaRexActivity_OnActivityResult_);
			return cb_getActivityResult_Landroid_content_Intent_Lly_elbero_android_pesdk_ui_activity_TalsaRexActivity_OnActivityResult_;
		}

		/// <summary>
		/// Wraps intent and callback without taking ownership, since Java still owns those
		/// references for the length of the call.
		/// </summary>
		static void n_GetActivityResult_Landroid_content_Intent_Lly_elbero_android_pesdk_ui_activity_TalsaRexActivity_OnActivityResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native__callback)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// If the Java callback object has no managed peer, the lookup uses
			// IOnActivityResultInvoker, the type named in the interface's Register attribute.
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity.IOnActivityResult callback = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity.IOnActivityResult> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.GetActivityResult (intent, callback);
		}
#pragma warning restore 0169

		/// <java-name>
		/// getActivityResult
		/// </java-name>
		[global::Android.Runtime.Register ("getActivityResult", "(Landroid/content/Intent;Lly/elbero/android/pesdk/ui/activity/TalsaRexActivity$OnActivityResult;)V", "GetGetActivityResult_Landroid_content_Intent_Lly_elbero_android_pesdk_ui_activity_TalsaRexActivity_OnActivityResult_Handler")]
		public virtual unsafe void GetActivityResult (global::Android.Content.Intent intent, global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity.IOnActivityResult callback)
		{
			// The signature names the nested Java interface with "$", the JNI form for an inner
			// type.
			const string __id = "getActivityResult.(Landroid/content/Intent;Lly/elbero/android/pesdk/ui/activity/TalsaRexActivity$OnActivityResult;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null; each is sent as a null JNI reference.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both arguments are kept reachable until the Java call returns, because only
				// their raw handles were passed.
				GC.KeepAlive (intent);
				GC.KeepAlive (callback);
			}
		}

		/// <java-name>
		/// getInflater
		/// </java-name>
		[global::Android.Runtime.Register ("getInflater", "(Landroid/content/Context;)Landroid/view/LayoutInflater;", "")]
		public static unsafe global::Android.Views.LayoutInflater GetInflater (global::Android.Content.Context context)
		{
			// Static getInflater taking a Context; it shares a Java name with the instance
			// property Inflater but has a different signature.
			const string __id = "getInflater.(Landroid/content/Context;)Landroid/view/LayoutInflater;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
			}
		}

		/// <java-name>
		/// getStyledInflater
		/// </java-name>
		[global::Android.Runtime.Register ("getStyledInflater", "(Landroid/content/Context;I)Landroid/view/LayoutInflater;", "")]
		public static unsafe global::Android.Views.LayoutInflater GetStyledInflater (global::Android.Content.Context context, int styleId)
		{
			// Same argument shape as the static CreateStyledInflater, but it calls a separate Java
			// method, getStyledInflater.
			const string __id = "getStyledInflater.(Landroid/content/Context;I)Landroid/view/LayoutInflater;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (styleId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.LayoutInflater> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Protects the context handle for the length of the call, as in the other static
				// methods.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Handler cache for overrides of InstallCache.
		/// </summary>
		static Delegate cb_installCache;
#pragma warning disable 0169
		static Delegate GetInstallCacheHandler ()
		{
			if (cb_installCache == null)
				cb_installCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InstallCache);
			return cb_installCache;
		}

		static void n_InstallCache (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Void callback: it runs the managed override and returns nothing to Java.
			__this.InstallCache ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// installCache
		/// </java-name>
		[global::Android.Runtime.Register ("installCache", "()V", "GetInstallCacheHandler")]
		protected virtual unsafe void InstallCache ()
		{
			const string __id = "installCache.()V";

			try {
				 // Virtual void call with no arguments, so null is passed in place of an argument
				 // array.
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for overrides of ReadStateHandler.
		/// </summary>
		static Delegate cb_readStateHandler;
#pragma warning disable 0169
		static Delegate GetReadStateHandlerHandler ()
		{
			if (cb_readStateHandler == null)
				cb_readStateHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ReadStateHandler);
			return cb_readStateHandler;
		}

		/// <summary>
		/// The _Z delegate type marshals the managed bool result as a JNI boolean.
		/// </summary>
		static bool n_ReadStateHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadStateHandler ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// readStateHandler
		/// </java-name>
		[global::Android.Runtime.Register ("readStateHandler", "()Z", "GetReadStateHandlerHandler")]
		public virtual unsafe bool ReadStateHandler ()
		{
			const string __id = "readStateHandler.()Z";

			try {
				// Passes the Java boolean result straight through.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Handler cache for overrides of RemoveCache.
		/// </summary>
		static Delegate cb_removeCache;
#pragma warning disable 0169
		static Delegate GetRemoveCacheHandler ()
		{
			if (cb_removeCache == null)
				cb_removeCache = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveCache);
			return cb_removeCache;
		}

		static void n_RemoveCache (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override of the protected RemoveCache.
			__this.RemoveCache ();
		}
#pragma warning restore 0169

		/// <java-name>
		/// removeCache
		/// </java-name>
		[global::Android.Runtime.Register ("removeCache", "()V", "GetRemoveCacheHandler")]
		protected virtual unsafe void RemoveCache ()
		{
			const string __id = "removeCache.()V";

			try {
				 // Virtual void call with no arguments, like InstallCache.
				 _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
		
		/// <summary>
		/// Wraps a Java object that implements the callback interface; DoNotGenerateAcw means no
		/// Java class is created for this wrapper, because it only stands for existing objects.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/activity/TalsaRexActivity$OnActivityResult", DoNotGenerateAcw=true)]
		internal class IOnActivityResultInvoker : global::Java.Lang.Object, IOnActivityResult {

			/// <summary>
			/// Global reference to the wrapped object's own class, kept for each invoker so method
			/// IDs are looked up on that class.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class of the interface itself, used only by Validate to type-check handles.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the runtime the concrete class of the wrapped object instead of the interface
			/// class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnActivityResult GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnActivityResult> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle of the wrong type is rejected
			/// before any peer is made for it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.pesdk.ui.activity.TalsaRexActivity.OnActivityResult"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference; setting it to zero afterwards makes a second
			/// Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnActivityResultInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that lasts only for the current JNI
				// frame, so it is promoted to a global reference and the local one is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

		/// <summary>
		/// Handler cache used when a managed class implements IOnActivityResult.
		/// </summary>
		static Delegate cb_onActivityResult_ILandroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnActivityResult_ILandroid_content_Intent_Handler ()
		{
			if (cb_onActivityResult_ILandroid_content_Intent_ == null)
				cb_onActivityResult_ILandroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnActivityResult_ILandroid_content_Intent_);
			return cb_onActivityResult_ILandroid_content_Intent_;
		}

		/// <summary>
		/// Java calls this on a managed implementation: p0 passes through as an int, and p1 is
		/// wrapped without taking ownership.
		/// </summary>
		static void n_OnActivityResult_ILandroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity.IOnActivityResult __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity.IOnActivityResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnActivityResult (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per invoker on first use; it is looked up on class_ref, the
		/// wrapped object's own class.
		/// </summary>
		IntPtr id_onActivityResult_ILandroid_content_Intent_;
		public unsafe void OnActivityResult (int p0, global::Android.Content.Intent p1)
		{
			// There is no lock here; a race only repeats the lookup, which yields the same ID.
			if (id_onActivityResult_ILandroid_content_Intent_ == IntPtr.Zero)
				id_onActivityResult_ILandroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onActivityResult", "(ILandroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Uses plain JNI with the cached method ID rather than _members, calling the method on
			// the wrapped Java object itself.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onActivityResult_ILandroid_content_Intent_, __args);
		}

			/// <summary>
			/// Member table for the invoker; java_class_ref, JniPeerMembers and ThresholdType all
			/// read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/TalsaRexActivity$OnActivityResult", typeof (IOnActivityResultInvoker));
		}
		
		/// <summary>
		/// The third Register argument names the invoker type the runtime uses when a Java object
		/// implementing OnActivityResult must be seen as IOnActivityResult.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/activity/TalsaRexActivity$OnActivityResult", "", "CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity/IOnActivityResultInvoker")]
		public interface IOnActivityResult : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// The handler reference includes the invoker type and assembly name, so the runtime
			/// can find GetOnActivityResult_ILandroid_content_Intent_Handler when a managed class
			/// implements this interface.
			/// </summary>
			[global::Android.Runtime.Register ("onActivityResult", "(ILandroid/content/Intent;)V", "GetOnActivityResult_ILandroid_content_Intent_Handler:CyraVik.Android.Pesdk.UI.Activity.TalsaRexActivity/IOnActivityResultInvoker, xamarin.cyravik.android.sdk.core")]
			void OnActivityResult (int p0, global::Android.Content.Intent p1);
		}

		/// <summary>
		/// Member table shared by every member of TalsaRexActivity; field and method IDs are
		/// resolved through it by their __id strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/activity/TalsaRexActivity", typeof (TalsaRexActivity));

		/// <summary>
		/// Returns the shared table, so base-class helpers resolve members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Marks TalsaRexActivity as the edge of the bound Java hierarchy. The runtime uses it to
		/// tell calls made for this class apart from calls made for a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; the call helpers compare an instance's runtime
		/// type against it to choose between virtual and non-virtual calls.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
