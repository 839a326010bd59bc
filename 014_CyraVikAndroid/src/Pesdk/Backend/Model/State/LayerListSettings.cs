/*
 * Exposes a Java object holding an ordered list of image layers, a selected and an active layer, a
 * background color and a read lock, so that .NET code can use it through JNI. Each public member
 * forwards to the Java method named in its Register attribute. The shared _members table finds
 * that method by a "name.signature" id, passes object arguments as their JNI handles and wraps
 * returned handles as managed peers. Each static n_ method is the entry point Java uses when a
 * managed subclass overrides a member, and it is reached through a delegate that is built once and
 * then cached. AcquireLayerReadLock and ReleaseLayerReadLock must bracket any walk over the list
 * that LayerSettingsList returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State {
	/// <summary>
	/// <para>Manages the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" /> and the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.BackgroundColorInt" />.   </para>
	/// </summary>
	/// <remarks>
	///   <para>
	///    It is responsible of the image layers added to the image. It saves all existing image layers. This list of layers is given to <see cref="T:CyraVik.Android.Pesdk.Backend.Model.Chunk.Chunked" /> to render to an image. It also saves the background color for the rendered image. 
	///    The activity UI receives the state exactly the same between screen rotation. To do that it uses <see cref="M:CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler.SaveState(Android.OS.Bundle)" /> to save and <see cref="M:CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler.RestoreState(Android.OS.Bundle)" /> to restore the state.
	///   </para>
	/// </remarks>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/LayerListSettings", DoNotGenerateAcw=true)]
	public partial class LayerListSettings : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings {

		/// <summary>
		/// Holds the delegate that lets Java call a managed override of Active. It stays null until
		/// GetGetActiveHandler first runs and is then reused for every later callback.
		/// </summary>
		static global::System.Delegate cb_getActive;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector string in the Register attribute on Active's getter. The runtime
		/// looks it up by that name when a managed subclass overrides Active, so renaming it breaks
		/// the override's registration even though no C# code calls it.
		/// </summary>
		static Delegate GetGetActiveHandler ()
		{
			// Builds the delegate lazily. If two threads race here, each may build one and the
			// last assignment wins, which does no harm because both wrap the same static method.
			if (cb_getActive == null)
				cb_getActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActive);
			return cb_getActive;
		}

		/// <summary>
		/// Java calls this when getActive runs on a Java object whose managed peer type overrides
		/// Active. jnienv is the calling thread's JNI environment and native__this is the Java
		/// object.
		/// </summary>
		static IntPtr n_GetActive (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI call frame.
			// The lookup returns the managed peer already tied to that Java object and does not
			// take ownership of the handle.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property virtually, so the subclass override runs. ToLocalJniHandle gives
			// Java a new local reference to the result, and a null Active comes back to Java as a
			// null reference.
			return JNIEnv.ToLocalJniHandle (__this.Active);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the current <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> which is the top most. This is the same as the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.Selected" /> <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" />.  It may be <see langword="null" /> if nothing is selected.</para>
		/// </summary>
		/// <value>
		/// <para>
		///The current active LayerSettings.
		/// </para>
		/// </value>
		/// <remarks>
		///   <para>Gets the current <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> which is the top most. This is the same as the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.Selected" /> <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" />.  It may be <see langword="null" /> if nothing is selected.</para>
		/// </remarks>
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings Active {
			// Ties the getter to the Java method getActive, which takes no arguments and returns
			// AbsLayerSettings. It also names GetGetActiveHandler as the connector used for
			// managed overrides.
			[global::Android.Runtime.Register ("getActive", "()Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;", "GetGetActiveHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot. _members
				// uses it as the key to find and cache the Java method ID, so it must match the
				// Java declaration exactly or the lookup fails at run time.
				const string __id = "getActive.()Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;";
				try {
					// Passes null because the method takes no arguments. When this object's type
					// is exactly LayerListSettings the call is virtual, so a Java subclass's
					// version runs. For a managed subclass it is made non-virtually to the Java
					// implementation, so an override that calls base does not loop back into
					// itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference from the call to the wrapper,
					// which releases it. If the Java object already has a managed peer, that
					// existing peer is returned rather than a new wrapper.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for getBackgroundColorInt, filled on first use by
		/// GetGetBackgroundColorIntHandler.
		/// </summary>
		static global::System.Delegate cb_getBackgroundColorInt;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in BackgroundColorInt's Register attribute. It is found by that string,
		/// not called from C#.
		/// </summary>
		static Delegate GetGetBackgroundColorIntHandler ()
		{
			// Builds the delegate once and reuses it for all later calls, the same lazy pattern as
			// the other handlers.
			if (cb_getBackgroundColorInt == null)
				cb_getBackgroundColorInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBackgroundColorInt);
			return cb_getBackgroundColorInt;
		}

		/// <summary>
		/// Entry point for Java calls to getBackgroundColorInt on an object with a managed
		/// override. The override's int crosses JNI unchanged.
		/// </summary>
		static int n_GetBackgroundColorInt (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the calling Java object without taking ownership of
			// the borrowed handle.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BackgroundColorInt;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the background color as an <see cref="T:System.Int32" />.</para>
		/// </summary>
		/// <value>
		/// <para>
		///The RGBA color of the background as Integer.
		/// </para>
		/// </value>
		/// <remarks>
		///   <para>Gets the background color as an <see cref="T:System.Int32" />.</para>
		/// </remarks>
		public virtual unsafe int BackgroundColorInt {
			// Maps the getter to Java getBackgroundColorInt with signature ()I, meaning no
			// arguments and an int result.
			[global::Android.Runtime.Register ("getBackgroundColorInt", "()I", "GetGetBackgroundColorIntHandler")]
			get {
				// Lookup key for the Java method; it must match the name and signature in the
				// Register attribute above.
				const string __id = "getBackgroundColorInt.()I";
				try {
					// InvokeVirtualInt32Method returns the primitive directly, so nothing has to
					// be wrapped or released. What the int's bits mean is decided by the Java
					// side.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for getLayerSettingsList, filled on first use.
		/// </summary>
		static global::System.Delegate cb_getLayerSettingsList;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in LayerSettingsList's Register attribute, used only when a managed
		/// subclass overrides the property.
		/// </summary>
		static Delegate GetGetLayerSettingsListHandler ()
		{
			// Lazily builds the delegate on the first callback and keeps it for the life of the
			// process.
			if (cb_getLayerSettingsList == null)
				cb_getLayerSettingsList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayerSettingsList);
			return cb_getLayerSettingsList;
		}

		/// <summary>
		/// Entry point for Java calls to getLayerSettingsList that must run a managed override. It
		/// returns a Java list reference.
		/// </summary>
		static IntPtr n_GetLayerSettingsList (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves this from the borrowed Java handle without taking ownership.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList<AbsLayerSettings>.ToLocalJniHandle turns the override's IList into a local
			// Java list reference that Java can use as java.util.List.
			return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings>.ToLocalJniHandle (__this.LayerSettingsList);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get a  <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> list in it's actual order of image layers.</para>
		/// </summary>
		/// <value>
		/// <para>
		///<see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> of the image layers in the order they are displayed.
		/// </para>
		/// </value>
		/// <remarks>
		///   <para>You should not manipulate this list.</para>
		///   <para> Get a  <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> list in it's actual order of image layers.</para>
		/// </remarks>
		public virtual unsafe global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> LayerSettingsList {
			// Ties the getter to Java getLayerSettingsList, whose JNI signature returns
			// java.util.List. The element type is known only from the C# declaration.
			[global::Android.Runtime.Register ("getLayerSettingsList", "()Ljava/util/List;", "GetGetLayerSettingsListHandler")]
			get {
				// The signature in this key names only java.util.List, because generic element
				// types do not appear in JNI signatures.
				const string __id = "getLayerSettingsList.()Ljava/util/List;";
				try {
					// Invokes the Java getter with no arguments and receives a local reference to
					// the list.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the Java list handle as an IList of AbsLayerSettings and
					// takes over the local reference. Reads and writes on it therefore go through
					// JNI to the Java list, which is why iteration belongs inside the read-lock
					// pair.
					return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for getSelected, filled on first use.
		/// </summary>
		static global::System.Delegate cb_getSelected;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Selected's Register attribute, reached by name from the runtime.
		/// </summary>
		static Delegate GetGetSelectedHandler ()
		{
			// Builds the delegate once. Later calls return the same instance.
			if (cb_getSelected == null)
				cb_getSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelected);
			return cb_getSelected;
		}

		/// <summary>
		/// Entry point for Java calls to getSelected when a managed override exists. A null result
		/// goes back to Java as a null reference.
		/// </summary>
		static IntPtr n_GetSelected (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the existing managed peer for the Java object. DoNotTransfer leaves the handle
			// with the JNI frame.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the override's selected layer for the Java caller
			// to own.
			return JNIEnv.ToLocalJniHandle (__this.Selected);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Gets the selected layer <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" />. It may be <see langword="null" /> if nothing is selected.</para>
		/// </summary>
		/// <value>
		/// <para>
		///The current selected LayerSettings.
		/// </para>
		/// </value>
		/// <remarks>
		///   <para>Gets the selected layer <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" />. It may be <see langword="null" /> if nothing is selected.</para>
		/// </remarks>
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings Selected {
			// Maps Selected to Java getSelected, which returns AbsLayerSettings. It has the same
			// shape as getActive but is a separate Java method.
			[global::Android.Runtime.Register ("getSelected", "()Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;", "GetGetSelectedHandler")]
			get {
				// Lookup key built from the method name and signature in the Register attribute.
				const string __id = "getSelected.()Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;";
				try {
					// Calls the Java getter with no arguments and uses the same virtual or
					// non-virtual dispatch rule as the other members.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned handle as AbsLayerSettings and takes over the local
					// reference. A concrete subclass peer comes back if one is registered for the
					// object's Java class.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for acquireLayerReadLock, filled on first use.
		/// </summary>
		static global::System.Delegate cb_acquireLayerReadLock;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AcquireLayerReadLock's Register attribute.
		/// </summary>
		static Delegate GetAcquireLayerReadLockHandler ()
		{
			// Lazy creation. _JniMarshal_PP_V has no return value.
			if (cb_acquireLayerReadLock == null)
				cb_acquireLayerReadLock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AcquireLayerReadLock);
			return cb_acquireLayerReadLock;
		}

		/// <summary>
		/// Entry point when Java calls acquireLayerReadLock on an object whose managed type
		/// overrides it. An override that does not call base takes no Java lock.
		/// </summary>
		static void n_AcquireLayerReadLock (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves this from the borrowed handle before forwarding to the virtual method.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AcquireLayerReadLock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Call this method before you iterate a layer list obtained by <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />.</para>
		/// </summary>
		/// <remarks>
		///   <para>
		///    The thread will block until all write operations have been completed. 
		///    The current thread will get a read lock so that no write operation can complete until you have called <see cref="M:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.ReleaseLayerReadLock" />.
		///   </para>
		///   <para>Call this method before you iterate a layer list obtained by <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("acquireLayerReadLock", "()V", "GetAcquireLayerReadLockHandler")]
		public virtual unsafe void AcquireLayerReadLock ()
		{
			// Lookup key for the no-argument void method acquireLayerReadLock.
			const string __id = "acquireLayerReadLock.()V";
			try {
				// Blocks for as long as the Java method blocks. Each call should be matched by
				// ReleaseLayerReadLock on the same thread, best in a finally block, because an
				// exception in between would otherwise leave writers waiting.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for addAndSelectLayer. The long name encodes the
		/// parameter type so that overloads never collide.
		/// </summary>
		static global::System.Delegate cb_addAndSelectLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in AddAndSelectLayer's Register attribute.
		/// </summary>
		static Delegate GetAddAndSelectLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler ()
		{
			// Builds the delegate on first need. _JniMarshal_PPL_L takes one object argument and
			// returns one object.
			if (cb_addAndSelectLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ == null)
				cb_addAndSelectLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddAndSelectLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_);
			return cb_addAndSelectLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
		}

		/// <summary>
		/// Entry point for Java calls to addAndSelectLayer that must reach a managed override.
		/// native_layerSettings is a borrowed reference to the Java argument.
		/// </summary>
		static IntPtr n_AddAndSelectLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layerSettings)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up the argument's managed peer without taking ownership of the handle. A null
			// Java reference gives a null layerSettings.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layerSettings = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (native_layerSettings, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method so that the subclass override decides what is added
			// and returned.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __ret = __this.AddAndSelectLayer (layerSettings);
			// Hands the returned object, normally this for chaining, back to Java as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Adds an <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> to the end of the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" /> and selects it.</para>
		/// </summary>
		/// <param name="layerSettings">
		/// <para>
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		///<see langword="this" />, so that other functions can be chained.
		/// </para>
		/// </returns>
		/// <remarks>
		///   <para>Adds an <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> to the end of the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" /> and selects it.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("addAndSelectLayer", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetAddAndSelectLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings AddAndSelectLayer (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layerSettings)
		{
			// The signature says the Java method takes one AbsLayerSettings and returns the
			// LayerListSettings used for chaining.
			const string __id = "addAndSelectLayer.(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;";
			try {
				// stackalloc puts the single argument slot on the stack, so there is no heap
				// allocation and the slot is freed on return. This is why the method is marked
				// unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as a null Java reference instead of throwing in C#.
				// How null is treated is left to the Java method.
				__args [0] = new JniArgumentValue ((layerSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layerSettings).Handle);
				// Invokes addAndSelectLayer with the one prepared argument and gets back a local
				// reference to the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the result and takes its local reference. When the Java method returns its
				// own receiver, the existing managed peer for this object comes back.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps layerSettings reachable until the JNI call has finished, so its Java
				// handle cannot be released by a collection in the middle of the call.
				GC.KeepAlive (layerSettings);
			}
		}

		static global::System.Delegate cb_addLayer_ILly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the positional AddLayer overload. The one-argument overload has its own
		/// connector, so each overload registers separately.
		/// </summary>
		static Delegate GetAddLayer_ILly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler ()
		{
			// Lazily builds a _JniMarshal_PPIL_L delegate: environment, this, an int position and
			// an object argument in, and an object out.
			if (cb_addLayer_ILly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ == null)
				cb_addLayer_ILly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_AddLayer_ILly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_);
			return cb_addLayer_ILly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
		}

		/// <summary>
		/// Entry point for Java calls to addLayer(int, AbsLayerSettings) on an object with a
		/// managed override. pos arrives as a plain int.
		/// </summary>
		static IntPtr n_AddLayer_ILly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ (IntPtr jnienv, IntPtr native__this, int pos, IntPtr native_layerSettings)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the layer argument's managed peer from the borrowed handle. A null handle
			// yields null.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layerSettings = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (native_layerSettings, JniHandleOwnership.DoNotTransfer);
			// Passes pos through unchanged. Whether a position is in range is decided by the
			// override or by the Java code it reaches.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __ret = __this.AddLayer (pos, layerSettings);
			// Returns a fresh local reference to the chaining result.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Adds an <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> at the given position.</para>
		/// </summary>
		/// <param name="pos">
		/// </param>
		/// <param name="layerSettings">
		/// <para>
		///
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		///<see langword="this" />, so that other functions can be chained.
		/// </para>
		/// </returns>
		/// <remarks>
		///   <para>Adds an <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> at the given position.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("addLayer", "(ILly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetAddLayer_ILly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings AddLayer (int pos, global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layerSettings)
		{
			// The signature lists the int before the object, so the argument slots below must be
			// filled in that order.
			const string __id = "addLayer.(ILly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;";
			try {
				// Reserves two argument slots on the stack, one per Java parameter, in declaration
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The position crosses JNI as a Java int with no range check here. For a list of 3
				// layers, the Java side decides whether 0 through 3 are accepted and what happens
				// for -1 or 4.
				__args [0] = new JniArgumentValue (pos);
				// The layer goes in the second slot. A null layer becomes a null Java reference.
				__args [1] = new JniArgumentValue ((layerSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layerSettings).Handle);
				// Calls the positional addLayer with both arguments and gets back a local
				// reference to the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the layer's managed peer alive until the Java call returns.
				GC.KeepAlive (layerSettings);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for the one-argument addLayer overload.
		/// </summary>
		static global::System.Delegate cb_addLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the AddLayer overload that takes no position. Its distinct name keeps it
		/// apart from the positional overload.
		/// </summary>
		static Delegate GetAddLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler ()
		{
			// Lazy creation with the one-object-in, one-object-out shape.
			if (cb_addLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ == null)
				cb_addLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_);
			return cb_addLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
		}

		/// <summary>
		/// Entry point for Java calls to addLayer(AbsLayerSettings) on an object with a managed
		/// override.
		/// </summary>
		static IntPtr n_AddLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layerSettings)
		{
			// Resolves this from the borrowed handle.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layerSettings = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (native_layerSettings, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution picks the one-argument AddLayer here, matching the Java
			// overload that was called.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __ret = __this.AddLayer (layerSettings);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Adds an <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> to the end of the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />.</para>
		/// </summary>
		/// <param name="layerSettings">
		/// <para>
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		///<see langword="this" />, so that other functions can be chained.
		/// </para>
		/// </returns>
		/// <remarks>
		///   <para>Adds an <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> to the end of the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("addLayer", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetAddLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings AddLayer (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layerSettings)
		{
			// The Java overload is chosen by this exact signature, so it cannot be confused with
			// addLayer(int, AbsLayerSettings).
			const string __id = "addLayer.(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;";
			try {
				// One stack slot holds the single layer argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((layerSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layerSettings).Handle);
				// Invokes the appending addLayer and receives a local reference to the chaining
				// result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps layerSettings alive across the native call.
				GC.KeepAlive (layerSettings);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for bringLayerToFront.
		/// </summary>
		static global::System.Delegate cb_bringLayerToFront_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in BringLayerToFront's Register attribute.
		/// </summary>
		static Delegate GetBringLayerToFront_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler ()
		{
			// Builds the delegate on the first callback only.
			if (cb_bringLayerToFront_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ == null)
				cb_bringLayerToFront_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BringLayerToFront_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_);
			return cb_bringLayerToFront_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
		}

		/// <summary>
		/// Entry point for Java calls to bringLayerToFront when a managed subclass overrides it.
		/// The parameter here is named settings.
		/// </summary>
		static IntPtr n_BringLayerToFront_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the layer to move from the borrowed reference. A null Java reference
			// becomes null.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings settings = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual method, so that the override's reordering logic runs.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __ret = __this.BringLayerToFront (settings);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Moves the given <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> to the end of the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />. This is done because the Image layers should be sorted by the time they were added to the image but should be displayed in order so that the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.Selected" /><see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" />  is at the top of the image.</para>
		/// </summary>
		/// <param name="settings">
		/// <para>
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		///<see langword="this" />, so that other functions can be chained.
		/// </para>
		/// </returns>
		/// <remarks>
		///   <para> Moves the given <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> to the end of the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />. This is done because the Image layers should be sorted by the time they were added to the image but should be displayed in order so that the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.Selected" /><see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" />  is at the top of the image.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("bringLayerToFront", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetBringLayerToFront_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings BringLayerToFront (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings settings)
		{
			// Signature for bringLayerToFront, which takes an AbsLayerSettings and returns the
			// chaining object.
			const string __id = "bringLayerToFront.(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;";
			try {
				// One argument slot on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null settings value is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				// Invokes the Java method. Any reordering of the list happens on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps settings reachable until the call completes.
				GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for callPreviewDirty.
		/// </summary>
		static global::System.Delegate cb_callPreviewDirty;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in CallPreviewDirty's Register attribute.
		/// </summary>
		static Delegate GetCallPreviewDirtyHandler ()
		{
			// Lazy creation of a void, no-argument callback delegate.
			if (cb_callPreviewDirty == null)
				cb_callPreviewDirty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CallPreviewDirty);
			return cb_callPreviewDirty;
		}

		/// <summary>
		/// Entry point when Java calls callPreviewDirty on an object with a managed override.
		/// </summary>
		static void n_CallPreviewDirty (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves this from the borrowed handle before the virtual call.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CallPreviewDirty ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps CallPreviewDirty to Java callPreviewDirty, which takes no arguments and returns
		/// nothing. Any effect it has happens on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("callPreviewDirty", "()V", "GetCallPreviewDirtyHandler")]
		public virtual unsafe void CallPreviewDirty ()
		{
			// Lookup key for the no-argument void Java method.
			const string __id = "callPreviewDirty.()V";
			try {
				// Fires the Java method and returns when it does. There is nothing to wrap or
				// release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for cloneLayerSettingsList.
		/// </summary>
		static global::System.Delegate cb_cloneLayerSettingsList;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in CloneLayerSettingsList's Register attribute.
		/// </summary>
		static Delegate GetCloneLayerSettingsListHandler ()
		{
			// Builds the delegate once and reuses it.
			if (cb_cloneLayerSettingsList == null)
				cb_cloneLayerSettingsList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CloneLayerSettingsList);
			return cb_cloneLayerSettingsList;
		}

		/// <summary>
		/// Entry point for Java calls to cloneLayerSettingsList on an object with a managed
		/// override.
		/// </summary>
		static IntPtr n_CloneLayerSettingsList (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves this without taking ownership of native__this.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the override's IList into a local Java list reference for the Java caller.
			return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings>.ToLocalJniHandle (__this.CloneLayerSettingsList ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Creates a list based on the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />, but each object has its own settings. No clone listener will be called.</para>
		/// </summary>
		/// <returns>
		/// <para>
		///A cloned list of all <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> of this list.
		/// </para>
		/// </returns>
		/// <remarks>
		///   <para>Creates a list based on the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />, but each object has its own settings. No clone listener will be called.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("cloneLayerSettingsList", "()Ljava/util/List;", "GetCloneLayerSettingsListHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> CloneLayerSettingsList ()
		{
			// Same return signature as getLayerSettingsList, but it names a different Java method.
			const string __id = "cloneLayerSettingsList.()Ljava/util/List;";
			try {
				// Calls the Java method, which builds the returned list, and receives a local
				// reference to it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as an IList and takes its local reference, in the
				// same way as the LayerSettingsList getter.
				return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for deselect.
		/// </summary>
		static global::System.Delegate cb_deselect_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Deselect's Register attribute.
		/// </summary>
		static Delegate GetDeselect_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler ()
		{
			// Lazily builds a _JniMarshal_PPL_Z delegate: one object in and a Java boolean out.
			if (cb_deselect_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ == null)
				cb_deselect_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Deselect_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_);
			return cb_deselect_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
		}

		/// <summary>
		/// Entry point for Java calls to deselect that must run a managed override. The bool is
		/// returned as a JNI boolean.
		/// </summary>
		static bool n_Deselect_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layer)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the layer argument. A null Java reference gives null.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layer = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (native_layer, JniHandleOwnership.DoNotTransfer);
			// Forwards to the override and returns its answer to Java unchanged.
			bool __ret = __this.Deselect (layer);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Deselects the given <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" />.</para>
		/// </summary>
		/// <param name="layer">
		/// <para>The <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> to deselect</para>
		/// </param>
		/// <returns>
		/// <para>
		///true if a layer was deselected, false otherwise.
		/// </para>
		/// </returns>
		/// <remarks>
		///   <para>Deselects the given <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" />.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("deselect", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Z", "GetDeselect_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler")]
		public virtual unsafe bool Deselect (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layer)
		{
			// The Z at the end of the signature is JNI's code for a primitive boolean return.
			const string __id = "deselect.(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Z";
			try {
				// Single stack slot for the layer argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null layer is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((layer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layer).Handle);
				// InvokeVirtualBooleanMethod turns the JNI boolean into a C# bool, so no reference
				// is involved.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps layer reachable until the Java call returns.
				GC.KeepAlive (layer);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for getBackgroundColor.
		/// </summary>
		static global::System.Delegate cb_getBackgroundColor;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetBackgroundColor's Register attribute.
		/// </summary>
		static Delegate GetGetBackgroundColorHandler ()
		{
			// Lazy creation of an object-returning callback, since a Java array is an object
			// reference.
			if (cb_getBackgroundColor == null)
				cb_getBackgroundColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundColor);
			return cb_getBackgroundColor;
		}

		/// <summary>
		/// Entry point for Java calls to getBackgroundColor when a managed override exists.
		/// </summary>
		static IntPtr n_GetBackgroundColor (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves this from the borrowed handle.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray copies the override's float[] into a new Java float array and
			// returns a local reference to it. A null array becomes a null reference.
			return JNIEnv.NewArray (__this.GetBackgroundColor ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature ()[F marks a Java float[] return. Unlike BackgroundColorInt, the color
		/// comes back as an array of floats.
		/// </summary>
		[global::Android.Runtime.Register ("getBackgroundColor", "()[F", "GetGetBackgroundColorHandler")]
		public virtual unsafe float[] GetBackgroundColor ()
		{
			// Lookup key for getBackgroundColor with its float-array signature.
			const string __id = "getBackgroundColor.()[F";
			try {
				// Receives a local reference to the Java float array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a new managed float[] and, with
				// TransferLocalRef, releases the local reference. Writing to the returned array
				// does not change the Java object's color.
				return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for getZIndexOf.
		/// </summary>
		static global::System.Delegate cb_getZIndexOf_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in GetZIndexOf's Register attribute.
		/// </summary>
		static Delegate GetGetZIndexOf_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler ()
		{
			// Lazily builds a delegate with one object argument and an int result.
			if (cb_getZIndexOf_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ == null)
				cb_getZIndexOf_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetZIndexOf_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_);
			return cb_getZIndexOf_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
		}

		/// <summary>
		/// Entry point when Java calls getZIndexOf on an object with a managed override.
		/// </summary>
		static int n_GetZIndexOf_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the layer to look up from the borrowed reference.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings settings = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int straight to Java.
			int __ret = __this.GetZIndexOf (settings);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps GetZIndexOf to Java getZIndexOf, which takes a layer and returns an int. The value
		/// for a layer that is not in the list is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("getZIndexOf", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)I", "GetGetZIndexOf_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler")]
		public virtual unsafe int GetZIndexOf (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings settings)
		{
			// Lookup key including the AbsLayerSettings parameter and the int return.
			const string __id = "getZIndexOf.(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)I";
			try {
				// One stack slot for the layer argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null settings value is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				// The primitive int comes back directly, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps settings alive for the duration of the call.
				GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for isLayerAtTop.
		/// </summary>
		static global::System.Delegate cb_isLayerAtTop_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in IsLayerAtTop's Register attribute.
		/// </summary>
		static Delegate GetIsLayerAtTop_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler ()
		{
			// Uses the object-returning shape, because Java returns a boxed java.lang.Boolean
			// rather than a primitive.
			if (cb_isLayerAtTop_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ == null)
				cb_isLayerAtTop_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IsLayerAtTop_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_);
			return cb_isLayerAtTop_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
		}

		/// <summary>
		/// Entry point for Java calls to isLayerAtTop on an object with a managed override.
		/// </summary>
		static IntPtr n_IsLayerAtTop_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_settings)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the layer argument from its borrowed handle.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings settings = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (native_settings, JniHandleOwnership.DoNotTransfer);
			// The override returns a Java.Lang.Boolean object, not a C# bool, so it crosses back
			// as a reference.
			global::Java.Lang.Boolean __ret = __this.IsLayerAtTop (settings);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The return type is Ljava/lang/Boolean;, so callers get a reference type and need
		/// BooleanValue() to read it as a bool.
		/// </summary>
		[global::Android.Runtime.Register ("isLayerAtTop", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Ljava/lang/Boolean;", "GetIsLayerAtTop_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler")]
		public virtual unsafe global::Java.Lang.Boolean IsLayerAtTop (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings settings)
		{
			// Lookup key with the boxed Boolean return in its signature.
			const string __id = "isLayerAtTop.(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Ljava/lang/Boolean;";
			try {
				// One stack slot for the layer argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null settings value becomes a null Java reference.
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				// InvokeVirtualObjectMethod is used even though the answer is logical, because the
				// Java result is an object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the boxed result as Java.Lang.Boolean and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps settings alive across the call.
				GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for releaseLayer.
		/// </summary>
		static global::System.Delegate cb_releaseLayer;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in ReleaseLayer's Register attribute.
		/// </summary>
		static Delegate GetReleaseLayerHandler ()
		{
			// Lazy creation of a void, no-argument delegate.
			if (cb_releaseLayer == null)
				cb_releaseLayer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseLayer);
			return cb_releaseLayer;
		}

		/// <summary>
		/// Entry point when Java calls releaseLayer on an object with a managed override.
		/// </summary>
		static void n_ReleaseLayer (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves this from the borrowed handle.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseLayer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps ReleaseLayer to Java releaseLayer, which takes no arguments. It is a different
		/// method from releaseLayerReadLock and should not be confused with it.
		/// </summary>
		[global::Android.Runtime.Register ("releaseLayer", "()V", "GetReleaseLayerHandler")]
		public virtual unsafe void ReleaseLayer ()
		{
			// Lookup key for releaseLayer.
			const string __id = "releaseLayer.()V";
			try {
				// Calls the Java method and returns when it finishes. There is no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for releaseLayerReadLock.
		/// </summary>
		static global::System.Delegate cb_releaseLayerReadLock;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in ReleaseLayerReadLock's Register attribute.
		/// </summary>
		static Delegate GetReleaseLayerReadLockHandler ()
		{
			// Builds the delegate on first use.
			if (cb_releaseLayerReadLock == null)
				cb_releaseLayerReadLock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseLayerReadLock);
			return cb_releaseLayerReadLock;
		}

		/// <summary>
		/// Entry point when Java calls releaseLayerReadLock on an object with a managed override.
		/// An override that skips base leaves the Java lock held.
		/// </summary>
		static void n_ReleaseLayerReadLock (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves this before forwarding to the virtual method.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseLayerReadLock ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Call this method when you are done iterating a layer list obtained by <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />.</para>
		/// </summary>
		/// <remarks>
		///   <para>Call this method when you are done iterating a layer list obtained by <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />.</para>
		///   <para>This will release the read lock for this thread. </para>
		/// </remarks>
		[global::Android.Runtime.Register ("releaseLayerReadLock", "()V", "GetReleaseLayerReadLockHandler")]
		public virtual unsafe void ReleaseLayerReadLock ()
		{
			// Lookup key for the no-argument void method releaseLayerReadLock.
			const string __id = "releaseLayerReadLock.()V";
			try {
				// Releases through Java. Call it exactly once for each AcquireLayerReadLock made
				// on the same thread, so that the lock is neither left held nor released twice.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for removeLayer.
		/// </summary>
		static global::System.Delegate cb_removeLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in RemoveLayer's Register attribute.
		/// </summary>
		static Delegate GetRemoveLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler ()
		{
			// Lazy creation with one object in and one object out.
			if (cb_removeLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ == null)
				cb_removeLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RemoveLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_);
			return cb_removeLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
		}

		/// <summary>
		/// Entry point for Java calls to removeLayer on an object with a managed override.
		/// </summary>
		static IntPtr n_RemoveLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layerSettings)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the layer to remove. A null Java reference gives null.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layerSettings = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (native_layerSettings, JniHandleOwnership.DoNotTransfer);
			// Forwards to the override, which returns the chaining object.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __ret = __this.RemoveLayer (layerSettings);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes the given <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> from the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />. If the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.Selected" /><see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> is removed, the Active<see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> will be selected too.</para>
		/// </summary>
		/// <param name="layerSettings">
		/// <para>
		/// </para>
		/// </param>
		/// <returns>
		/// <para>
		///<see langword="this" />, so that other functions can be chained.
		/// </para>
		/// </returns>
		/// <remarks>
		///   <para>Removes the given <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> from the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.LayerSettingsList" />. If the <see cref="P:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings.Selected" /><see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> is removed, the Active<see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings" /> will be selected too.</para>
		/// </remarks>
		[global::Android.Runtime.Register ("removeLayer", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetRemoveLayer_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings RemoveLayer (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings layerSettings)
		{
			// Signature for removeLayer, which takes a layer and returns LayerListSettings.
			const string __id = "removeLayer.(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;";
			try {
				// One stack slot for the layer argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null layerSettings value is sent as a null Java reference. What removing null
				// does is up to Java.
				__args [0] = new JniArgumentValue ((layerSettings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layerSettings).Handle);
				// Invokes removeLayer. Any change of selection after the removal happens on the
				// Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps layerSettings reachable until the call returns.
				GC.KeepAlive (layerSettings);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for setActive. Its name encodes AbsUILayerState, not
		/// AbsLayerSettings.
		/// </summary>
		static global::System.Delegate cb_setActive_Lly_elbero_android_pesdk_backend_model_state_AbsUILayerState_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetActive's Register attribute.
		/// </summary>
		static Delegate GetSetActive_Lly_elbero_android_pesdk_backend_model_state_AbsUILayerState_Handler ()
		{
			// Builds the delegate once.
			if (cb_setActive_Lly_elbero_android_pesdk_backend_model_state_AbsUILayerState_ == null)
				cb_setActive_Lly_elbero_android_pesdk_backend_model_state_AbsUILayerState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetActive_Lly_elbero_android_pesdk_backend_model_state_AbsUILayerState_);
			return cb_setActive_Lly_elbero_android_pesdk_backend_model_state_AbsUILayerState_;
		}

		/// <summary>
		/// Entry point for Java calls to setActive on an object with a managed override.
		/// </summary>
		static IntPtr n_SetActive_Lly_elbero_android_pesdk_backend_model_state_AbsUILayerState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layer)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the argument as AbsUILayerState, the parameter type in the Java signature,
			// which differs from the type the Active getter returns.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsUILayerState layer = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsUILayerState> (native_layer, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetActive and returns the chaining result.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __ret = __this.SetActive (layer);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// SetActive takes AbsUILayerState while Active returns AbsLayerSettings, so the getter and
		/// this setter do not form one C# property.
		/// </summary>
		[global::Android.Runtime.Register ("setActive", "(Lly/elbero/android/pesdk/backend/model/state/AbsUILayerState;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetSetActive_Lly_elbero_android_pesdk_backend_model_state_AbsUILayerState_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings SetActive (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsUILayerState layer)
		{
			// Lookup key whose signature names AbsUILayerState as the parameter.
			const string __id = "setActive.(Lly/elbero/android/pesdk/backend/model/state/AbsUILayerState;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;";
			try {
				// One stack slot for the layer state argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null layer is passed as a null Java reference.
				__args [0] = new JniArgumentValue ((layer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layer).Handle);
				// Invokes setActive and receives a local reference to the chaining result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps layer alive until the call returns.
				GC.KeepAlive (layer);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for the float-array overload of
		/// setBackgroundRGBColor.
		/// </summary>
		static global::System.Delegate cb_setBackgroundRGBColor_arrayF;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the float[] overload. The int overload has a separate connector.
		/// </summary>
		static Delegate GetSetBackgroundRGBColor_arrayFHandler ()
		{
			// Lazy creation. The array argument crosses as an object reference.
			if (cb_setBackgroundRGBColor_arrayF == null)
				cb_setBackgroundRGBColor_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetBackgroundRGBColor_arrayF);
			return cb_setBackgroundRGBColor_arrayF;
		}

		/// <summary>
		/// Entry point for Java calls to setBackgroundRGBColor(float[]) on an object with a managed
		/// override.
		/// </summary>
		static IntPtr n_SetBackgroundRGBColor_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_backgroundColor)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a managed float[] without taking ownership of
			// the borrowed reference.
			float[] backgroundColor = (float[]) JNIEnv.GetArray (native_backgroundColor, JniHandleOwnership.DoNotTransfer, typeof (float));
			// Runs the override on the managed copy and converts its result to a local reference
			// before the copy-back below.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBackgroundRGBColor (backgroundColor));
			// Because the override worked on a copy, any values it wrote are copied back into the
			// caller's Java array. This is skipped when the array was null.
			if (backgroundColor != null)
				JNIEnv.CopyArray (backgroundColor, native_backgroundColor);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("setBackgroundRGBColor", "([F)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetSetBackgroundRGBColor_arrayFHandler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings SetBackgroundRGBColor (float[] backgroundColor)
		{
			const string __id = "setBackgroundRGBColor.([F)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;";
			// Copies the managed array into a new Java float array before the try block, so the
			// finally block always has a reference to clean up. A null array yields a null
			// reference.
			IntPtr native_backgroundColor = JNIEnv.NewArray (backgroundColor);
			try {
				// One stack slot for the array reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_backgroundColor);
				// Invokes setBackgroundRGBColor with the Java copy of the color.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the chaining result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only when a Java array was created, since a null input produced none.
				if (backgroundColor != null) {
					// Copies the Java array's contents back into the caller's float[], so that any
					// change the Java method made to the array is visible in C#.
					JNIEnv.CopyArray (native_backgroundColor, backgroundColor);
					// Releases the local reference to the temporary Java array. Without this, a
					// local reference would leak on each call made from a long-lived native frame.
					JNIEnv.DeleteLocalRef (native_backgroundColor);
				}
				// Keeps the managed array reachable until all copying has finished.
				GC.KeepAlive (backgroundColor);
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for the int overload of setBackgroundRGBColor.
		/// </summary>
		static global::System.Delegate cb_setBackgroundRGBColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int overload. The (I) and ([F) signatures keep the two overloads
		/// apart.
		/// </summary>
		static Delegate GetSetBackgroundRGBColor_IHandler ()
		{
			// Lazily builds a delegate with an int argument and an object result.
			if (cb_setBackgroundRGBColor_I == null)
				cb_setBackgroundRGBColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetBackgroundRGBColor_I);
			return cb_setBackgroundRGBColor_I;
		}

		/// <summary>
		/// Entry point for Java calls to setBackgroundRGBColor(int) on an object with a managed
		/// override.
		/// </summary>
		static IntPtr n_SetBackgroundRGBColor_I (IntPtr jnienv, IntPtr native__this, int backgroundColor)
		{
			// Resolves this from the borrowed handle.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is passed unchanged and the chaining result goes back as a new local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.SetBackgroundRGBColor (backgroundColor));
		}
#pragma warning restore 0169

		/// <summary>
		/// Ties this overload to Java setBackgroundRGBColor(int).
		/// </summary>
		[global::Android.Runtime.Register ("setBackgroundRGBColor", "(I)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetSetBackgroundRGBColor_IHandler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings SetBackgroundRGBColor (int backgroundColor)
		{
			// Lookup key with the int parameter. It must differ from the float-array key above, or
			// the wrong Java overload would be called.
			const string __id = "setBackgroundRGBColor.(I)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;";
			try {
				// One stack slot holding the color int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The color crosses JNI as a Java int with no conversion, so its bit layout is
				// whatever the Java side expects.
				__args [0] = new JniArgumentValue (backgroundColor);
				// Invokes the int overload and receives a local reference to the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the chaining result and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached callback delegate for setSelected.
		/// </summary>
		static global::System.Delegate cb_setSelected_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in SetSelected's Register attribute.
		/// </summary>
		static Delegate GetSetSelected_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler ()
		{
			// Builds the delegate on first use.
			if (cb_setSelected_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ == null)
				cb_setSelected_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetSelected_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_);
			return cb_setSelected_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_;
		}

		/// <summary>
		/// Entry point for Java calls to setSelected on an object with a managed override.
		/// </summary>
		static IntPtr n_SetSelected_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selected)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the layer to select. A null Java reference becomes null.
			global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings selected = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings> (native_selected, JniHandleOwnership.DoNotTransfer);
			// Forwards to the override and returns the chaining object to Java.
			global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings __ret = __this.SetSelected (selected);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps SetSelected to Java setSelected. It is a method rather than a setter because it
		/// returns LayerListSettings for chaining.
		/// </summary>
		[global::Android.Runtime.Register ("setSelected", "(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;", "GetSetSelected_Lly_elbero_android_pesdk_backend_model_state_AbsLayerSettings_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings SetSelected (global::CyraVik.Android.Pesdk.Backend.Model.State.AbsLayerSettings selected)
		{
			// Lookup key for setSelected with an AbsLayerSettings parameter.
			const string __id = "setSelected.(Lly/elbero/android/pesdk/backend/model/state/AbsLayerSettings;)Lly/elbero/android/pesdk/backend/model/state/LayerListSettings;";
			try {
				// One stack slot for the layer argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null selected value is passed as a null Java reference. Whether null clears
				// the selection is decided by Java.
				__args [0] = new JniArgumentValue ((selected == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selected).Handle);
				// Invokes setSelected and receives a local reference to the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps selected alive until the call returns.
				GC.KeepAlive (selected);
			}
		}

		/// <summary>
		/// Binds the property to the Java static field CREATOR. The new modifier hides the base
		/// class's Creator, so the one used depends on the static type through which it is read.
		/// </summary>
		[Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			// Reads the Java static field on every access and does not cache it.
			get {
				// The key is the field name followed by its JNI type, Parcelable.Creator, joined
				// by a dot.
				const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";

				// GetObjectValue returns a local reference to the field's current value.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the value as IParcelableCreator and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposes the JNI class reference held by _members to other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Comes from the peer table, so it refers to the same Java class named in
				// _members.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from normal IntelliSense listings.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The Java class at which the runtime treats calls as reaching the Java implementation,
		/// used together with ThresholdType.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Same class reference as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type paired with ThresholdClass. When an instance's type differs from it,
		/// the instance is a managed subclass.
		/// </summary>
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Taken from _members, so it stays consistent with the Java class name registered
			// there.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// <param name="javaReference">
		/// </param>
		/// <param name="transfer">
		/// <para>See <see cref="T:Android.Runtime.JniHandleOwnership" /> for details.</para>
		/// </param>
		/// <para>Constructor used for unmarshalling <c>JavaObject&lt;LayerListSettings&gt;</c> References.</para>
		/// <para>This method is not intended for use within developer code.</para>
		/// </summary>
		/// <remarks>
		///   <para>Constructor used for unmarshalling <c>JavaObject&lt;LayerListSettings&gt;</c> References.</para>
		///   <para>This constructor is not intended for use within developer code.</para>
		/// </remarks>
		protected LayerListSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='LayerListSettings']/constructor[@name='LayerListSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LayerListSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being bound to a Java instance
			// that exists already. In that case a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for a managed object that starts on the C# side.
			try {
				// Passing GetType() lets a registered managed subclass be created as its own Java
				// class, so that Java calls reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the new local reference and binds it to this object before the Java
				// constructor finishes, so callbacks made during construction can find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the no-argument Java constructor where that
				// has not already happened.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='LayerListSettings']/constructor[@name='LayerListSettings' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe LayerListSettings (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object exists already, as in the no-argument
			// constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Builds the Java object through the Java constructor that takes a Parcel.
			try {
				// One stack slot for the Parcel argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is written @in because in is a C# keyword. A null Parcel is passed
				// as a null Java reference.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// Starts creating the object with the Parcel signature, using the runtime type so
				// that subclasses get their own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				// Binds the new Java handle to this object before the constructor completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same Parcel argument.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel reachable until construction has finished.
				GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// The peer table shared by every member above. It holds the Java class looked up by this
		/// name and caches method and field IDs by their id strings, and the name must match the
		/// class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/LayerListSettings", typeof (LayerListSettings));

		/// <summary>
		/// <para>Describes events used in the <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings" />.    </para>
		/// </summary>
		/// <remarks>
		///   <para>Describes events used in the <see cref="T:CyraVik.Android.Pesdk.Backend.Model.State.LayerListSettings" />.    </para>
		/// </remarks>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/LayerListSettings$Event", DoNotGenerateAcw=true)]
		public sealed partial class Event : global::Java.Lang.Object {

			/// <summary>
			/// Event's own JNI class reference, taken from its own peer table rather than the outer
			/// class's.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					// Resolves to the nested Java class, not to LayerListSettings.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hidden from normal IntelliSense listings.
			/// </summary>
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Event's Java class at which calls are treated as reaching the Java implementation.
			/// </summary>
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with Event's ThresholdClass. Event is sealed, so no managed
			/// subclass can differ from it.
			/// </summary>
			[EditorBrowsable (EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// <param name="javaReference">
			/// </param>
			/// <param name="transfer">
			/// <para>See <see cref="T:Android.Runtime.JniHandleOwnership" /> for details.</para>
			/// </param>
			/// <para>Constructor used for unmarshalling <c>JavaObject&lt;LayerListSettings.Event&gt;</c> References.</para>
			/// <para>This method is not intended for use within developer code.</para>
			/// </summary>
			/// <remarks>
			///   <para>Constructor used for unmarshalling <c>JavaObject&lt;LayerListSettings.Event&gt;</c> References.</para>
			///   <para>This constructor is not intended for use within developer code.</para>
			/// </remarks>
			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='LayerListSettings.Event']/constructor[@name='LayerListSettings.Event' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Event () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creating a Java object when one is already bound to this managed object.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java Event object when construction starts from C#.
				try {
					// Uses the no-argument Java constructor and this object's runtime type.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Binds the new local reference to this object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction of the Java Event.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Peer table for the nested class. The dollar sign is how JNI names a nested Java
			/// class inside its outer class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/LayerListSettings$Event", typeof (LayerListSettings.Event));
			/// <summary>
			/// Each Register maps a constant to the Java static field with the given name. Every
			/// value is the outer class name, a dot and the field name.
			/// </summary>
			[Register ("ACTIVE_LAYER")]
			public const string ActiveLayer = (string) "LayerListSettings.ACTIVE_LAYER";
			[Register ("ADD_LAYER")]
			public const string AddLayer = (string) "LayerListSettings.ADD_LAYER";
			[Register ("BACKGROUND_COLOR")]
			public const string BackgroundColor = (string) "LayerListSettings.BACKGROUND_COLOR";
			[Register ("BRING_TO_FRONT")]
			public const string BringToFront = (string) "LayerListSettings.BRING_TO_FRONT";
			[Register ("LAYER_LIST")]
			public const string LayerList = (string) "LayerListSettings.LAYER_LIST";
			[Register ("PREVIEW_DIRTY")]
			public const string PreviewDirty = (string) "LayerListSettings.PREVIEW_DIRTY";
			[Register ("REMOVE_LAYER")]
			public const string RemoveLayer = (string) "LayerListSettings.REMOVE_LAYER";
			[Register ("RESELECTED_LAYER")]
			public const string ReselectedLayer = (string) "LayerListSettings.RESELECTED_LAYER";
			[Register ("SELECTED_LAYER")]
			public const string SelectedLayer = (string) "LayerListSettings.SELECTED_LAYER";
			[Register ("STATE_REVERTED")]
			public const string StateReverted = (string) "LayerListSettings.STATE_REVERTED";
		}
	}
}
