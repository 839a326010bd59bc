/*
 * Wraps a Java camera-settings object so managed code can read and change its editor-after-capture
 * flags, its output destination (a gallery folder and name, temporary storage, or a Uri), its
 * background colour and its GPS location provider class. Each member packs its arguments into JNI
 * values, calls the Java method by name and descriptor through the shared member table, and wraps
 * the Java result. A managed subclass can override only the members registered with a handler
 * name. Java then calls the matching static n_ method, which finds the managed object and runs the
 * override.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']"
	[Register ("ly/elbero/android/pesdk/backend/model/state/CameraSettings", DoNotGenerateAcw=true)]
	public partial class CameraSettings : CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings {
		/// <summary>
		/// Ties this type to the Java class by its JNI name. All method and field lookups in this
		/// class go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CameraSettings", typeof (CameraSettings));

		/// <summary>
		/// Each cb_ field caches the delegate for one overridable Java method. It starts null, is
		/// built on first request by the matching Get...Handler method, and is reused after that.
		/// </summary>
		static Delegate? cb_getDoOpenEditorAfterCapture;

		static Delegate? cb_setDoOpenEditorAfterCapture_Z;

		static Delegate? cb_setBackgroundRGBColor_arrayF;

		static Delegate? cb_setBackgroundRGBColor_I;

		static Delegate? cb_setGPSLocationProvider_Ljava_lang_Class_;

		static Delegate? cb_setOutputToGallery_Ljava_lang_String_Ljava_lang_String_;

		static Delegate? cb_setOutputToTemp;

		static Delegate? cb_setOutputToUri_Landroid_net_Uri_;

		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				return Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the JNI handle of this Java class. 'new' hides the base member, so each binding
		/// type reports its own class, not TalsarexSettings's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object uses this pair to tell calls on this binding type apart from
		/// calls on a managed subclass.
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
		/// Used when wrapping a Java object that already exists, so no Java constructor runs.
		/// </summary>
		protected CameraSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passing IntPtr.Zero to the base leaves Handle unset, so the body can create the Java
		/// object itself. If Handle is already set, the Java object existed first and this managed
		/// peer was made for it. Creating another Java object here would leave two of them.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe CameraSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation happens in steps. StartCreateInstance makes the Java object, and
				// passing GetType() lets a managed subclass get its own Java type. SetHandle then
				// binds that object to this peer. Only after that does FinishCreateInstance run
				// the Java constructor, so any virtual calls the constructor makes back into
				// managed code find this peer already bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe CameraSettings (global::Android.OS.Parcel? parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel is sent to Java as a null reference (IntPtr.Zero) instead of
				// failing in C#.
				__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((Java.Lang.Object) parcel).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until the JNI call returns, so a collection
				// during the call cannot release the handle that was passed in.
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// This method is named in the Register attribute of the getter below. The runtime calls it
		/// to get the delegate it binds to Java's native method when a managed subclass overrides
		/// DoOpenEditorAfterCapture.
		/// </summary>
		static Delegate GetGetDoOpenEditorAfterCaptureHandler ()
		{
			if (cb_getDoOpenEditorAfterCapture == null)
				cb_getDoOpenEditorAfterCapture = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDoOpenEditorAfterCapture);
			return cb_getDoOpenEditorAfterCapture;
		}

		static bool n_GetDoOpenEditorAfterCapture (IntPtr jnienv, IntPtr native__this)
		{
			// Java is the caller here, so Java owns native__this. DoNotTransfer leaves that
			// reference untouched while the managed peer is found or made. The property read then
			// reaches any managed override.
			CameraSettings __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DoOpenEditorAfterCapture;
		}

		static Delegate GetSetDoOpenEditorAfterCapture_ZHandler ()
		{
			if (cb_setDoOpenEditorAfterCapture_Z == null)
				cb_setDoOpenEditorAfterCapture_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDoOpenEditorAfterCapture_Z);
			return cb_setDoOpenEditorAfterCapture_Z;
		}

		static void n_SetDoOpenEditorAfterCapture_Z (IntPtr jnienv, IntPtr native__this, bool value)
		{
			CameraSettings __this = global::Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoOpenEditorAfterCapture = value;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='boolean getDoOpenEditorAfterCapture()']"
		public virtual unsafe bool DoOpenEditorAfterCapture {
			// InvokeVirtualBooleanMethod dispatches through Java, so an override of
			// getDoOpenEditorAfterCapture is reached. The ()Z descriptor means no arguments and a
			// boolean result.
			[Register ("getDoOpenEditorAfterCapture", "()Z", "GetGetDoOpenEditorAfterCaptureHandler")]
			get {
				try {
					 bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getDoOpenEditorAfterCapture.()Z", this, null);
					 return __rm;
				} finally {
				}
			}
			[Register ("setDoOpenEditorAfterCapture", "(Z)V", "GetSetDoOpenEditorAfterCapture_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A one-slot argument buffer on the stack. The bool is passed as a JNI
					// boolean, matching the (Z)V descriptor.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDoOpenEditorAfterCapture.(Z)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='cyravik.android.acs.GPSLocationProvider getLocationProvider()']"
		public unsafe global::CyraVik.Android.Acs.GPSLocationProvider? LocationProvider {
			[Register ("getLocationProvider", "()Lly/elbero/android/acs/GPSLocationProvider;", "")]
			get {
				try {
					// This is a nonvirtual call, so it always runs the Java class's own
					// getLocationProvider and never a subclass override. That is why no handler is
					// registered for it.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLocationProvider.()Lly/elbero/android/acs/GPSLocationProvider;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Acs.GPSLocationProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='boolean isOpenEditorAfterCapture()']"
		[Obsolete ("deprecated")]
		public unsafe bool OpenEditorAfterCapture {
			// Maps to Java's isOpenEditorAfterCapture and setOpenEditorAfterCapture, which are
			// different Java methods from the ones behind DoOpenEditorAfterCapture. The Obsolete
			// mark makes callers get a compiler warning.
			[Register ("isOpenEditorAfterCapture", "()Z", "")]
			get {
				try {
					 bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isOpenEditorAfterCapture.()Z", this, null);
					 return __rm;
				} finally {
				}
			}
			[Register ("setOpenEditorAfterCapture", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOpenEditorAfterCapture.(Z)V", this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='java.lang.String getOutputFolder()']"
		public unsafe string? OutputFolder {
			[Register ("getOutputFolder", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOutputFolder.()Ljava/lang/String;", this, null);
					// GetString converts the Java string to a .NET string and releases the local
					// reference it took over.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOutputFolder", "(Ljava/lang/String;)V", "")]
			set {
				// The managed string is copied into a new Java string. Its local reference is
				// freed in finally, so repeated sets do not fill the JNI local reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOutputFolder.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='java.lang.String getOutputName()']"
		public unsafe string? OutputName {
			[Register ("getOutputName", "()Ljava/lang/String;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOutputName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOutputName", "(Ljava/lang/String;)V", "")]
			set {
				// Uses the same conversion and cleanup as the OutputFolder setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOutputName.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='cyravik.android.pesdk.backend.model.constant.OutputType getOutputType()']"
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType? OutputType {
			[Register ("getOutputType", "()Lly/elbero/android/pesdk/backend/model/constant/OutputType;", "")]
			get {
				try {
					// The Java result is wrapped as OutputType. TransferLocalRef hands the local
					// reference to the wrapper, so nothing is left to free here.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOutputType.()Lly/elbero/android/pesdk/backend/model/constant/OutputType;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.OutputType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='android.net.Uri getOutputUri()']"
		public unsafe global::Android.Net.Uri? OutputUri {
			[Register ("getOutputUri", "()Landroid/net/Uri;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOutputUri.()Landroid/net/Uri;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setOutputUri", "(Landroid/net/Uri;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Uri is passed to Java as a null reference. KeepAlive in finally holds
					// the wrapper until the call ends.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOutputUri.(Landroid/net/Uri;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='float[] getBackgroundColor()']"
		[Register ("getBackgroundColor", "()[F", "")]
		public unsafe float[]? GetBackgroundColor ()
		{
			try {
				// The ()[F descriptor means Java returns a float array. GetArray copies its
				// elements into a new managed float[], so changing the returned array leaves the
				// Java array as it was.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackgroundColor.()[F", this, null);
				return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
			}
		}

		/// <summary>
		/// The two setBackgroundRGBColor overloads need separate handlers because Java tells them
		/// apart by descriptor, ([F) versus (I).
		/// </summary>
		static Delegate GetSetBackgroundRGBColor_arrayFHandler ()
		{
			if (cb_setBackgroundRGBColor_arrayF == null)
				cb_setBackgroundRGBColor_arrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetBackgroundRGBColor_arrayF);
			return cb_setBackgroundRGBColor_arrayF;
		}

		static IntPtr n_SetBackgroundRGBColor_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_backgroundColor)
		{
			CameraSettings __this = global::Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java array is copied into a managed float[] for the override. DoNotTransfer is
			// used because the reference belongs to the Java caller.
			float[]? backgroundColor = (float[]?) JNIEnv.GetArray (native_backgroundColor, JniHandleOwnership.DoNotTransfer, typeof (float));
			// ToLocalJniHandle gives the Java caller a new local reference to the Java object
			// behind the override's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetBackgroundRGBColor (backgroundColor));
			// After the override runs, any changes it made to the managed copy are written back to
			// the Java array. The Java caller then sees them, as it would with a Java override.
			if (backgroundColor != null)
				JNIEnv.CopyArray (backgroundColor, native_backgroundColor);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='cyravik.android.pesdk.backend.model.state.CameraSettings setBackgroundRGBColor(float[] p0)']"
		[Register ("setBackgroundRGBColor", "([F)Lly/elbero/android/pesdk/backend/model/state/CameraSettings;", "GetSetBackgroundRGBColor_arrayFHandler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.CameraSettings? SetBackgroundRGBColor (float[]? backgroundColor)
		{
			// The managed array is copied into a new Java float array for the call.
			IntPtr native_backgroundColor = JNIEnv.NewArray (backgroundColor);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_backgroundColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setBackgroundRGBColor.([F)Lly/elbero/android/pesdk/backend/model/state/CameraSettings;", this, __args);
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.CameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, elements the Java method changed are copied back into the
				// caller's array, and then the local reference to the Java array is freed. Both
				// steps are skipped when the array is null.
				if (backgroundColor != null) {
					JNIEnv.CopyArray (native_backgroundColor, backgroundColor);
					JNIEnv.DeleteLocalRef (native_backgroundColor);
				}
				global::System.GC.KeepAlive (backgroundColor);
			}
		}

		static Delegate GetSetBackgroundRGBColor_IHandler ()
		{
			if (cb_setBackgroundRGBColor_I == null)
				cb_setBackgroundRGBColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetBackgroundRGBColor_I);
			return cb_setBackgroundRGBColor_I;
		}

		static IntPtr n_SetBackgroundRGBColor_I (IntPtr jnienv, IntPtr native__this, int backgroundColor)
		{
			CameraSettings __this = global::Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java passes the colour as a plain int, so nothing needs converting before the
			// override is called.
			return JNIEnv.ToLocalJniHandle (__this.SetBackgroundRGBColor (backgroundColor));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='cyravik.android.pesdk.backend.model.state.CameraSettings setBackgroundRGBColor(int p0)']"
		[Register ("setBackgroundRGBColor", "(I)Lly/elbero/android/pesdk/backend/model/state/CameraSettings;", "GetSetBackgroundRGBColor_IHandler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.CameraSettings? SetBackgroundRGBColor (int backgroundColor)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed to Java unchanged. How its bits map to colour channels is
				// decided by the Java method.
				__args [0] = new JniArgumentValue (backgroundColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setBackgroundRGBColor.(I)Lly/elbero/android/pesdk/backend/model/state/CameraSettings;", this, __args);
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.CameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate GetSetGPSLocationProvider_Ljava_lang_Class_Handler ()
		{
			if (cb_setGPSLocationProvider_Ljava_lang_Class_ == null)
				cb_setGPSLocationProvider_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetGPSLocationProvider_Ljava_lang_Class_);
			return cb_setGPSLocationProvider_Ljava_lang_Class_;
		}

		static IntPtr n_SetGPSLocationProvider_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locationProviderClass)
		{
			CameraSettings __this = global::Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Class argument is wrapped without taking ownership of the caller's reference,
			// then handed to the override.
			global::Java.Lang.Class? locationProviderClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_locationProviderClass, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetGPSLocationProvider (locationProviderClass));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='cyravik.android.pesdk.backend.model.state.CameraSettings setGPSLocationProvider(java.lang.Class&lt;? extends cyravik.android.acs.GPSLocationProvider&gt; p0)']"
		[Register ("setGPSLocationProvider", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/CameraSettings;", "GetSetGPSLocationProvider_Ljava_lang_Class_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.CameraSettings? SetGPSLocationProvider (global::Java.Lang.Class? locationProviderClass)
		{
			// The Java signature takes a Class of a GPSLocationProvider subtype, but the C#
			// parameter is any Java.Lang.Class, so nothing in C# checks the class passed in. A
			// null class is sent as a null reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((locationProviderClass == null) ? IntPtr.Zero : ((Java.Lang.Object) locationProviderClass).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setGPSLocationProvider.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/CameraSettings;", this, __args);
				return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Model.State.CameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (locationProviderClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='void setOutputToGallery()']"
		[Register ("setOutputToGallery", "()V", "")]
		public unsafe void SetOutputToGallery ()
		{
			try {
				// Like the one-argument overload, this one is nonvirtual and has no handler, so a
				// managed subclass cannot override either of them. Only the two-argument overload
				// dispatches virtually.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOutputToGallery.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='void setOutputToGallery(java.lang.String p0)']"
		[Register ("setOutputToGallery", "(Ljava/lang/String;)V", "")]
		public unsafe void SetOutputToGallery (string? folder)
		{
			// The folder name becomes a Java string, and its local reference is freed in finally
			// after the call.
			IntPtr native_folder = JNIEnv.NewString (folder);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_folder);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOutputToGallery.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_folder);
			}
		}

		static Delegate GetSetOutputToGallery_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setOutputToGallery_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setOutputToGallery_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetOutputToGallery_Ljava_lang_String_Ljava_lang_String_);
			return cb_setOutputToGallery_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SetOutputToGallery_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_folder, IntPtr native_name)
		{
			CameraSettings __this = global::Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both Java strings are converted without taking over the caller's references. A null
			// Java string stays null when it reaches the override, because the ! marks only affect
			// the compiler's nullability checks.
			string? folder = JNIEnv.GetString (native_folder, JniHandleOwnership.DoNotTransfer);
			string? name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.SetOutputToGallery (folder!, name!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='void setOutputToGallery(java.lang.String p0, java.lang.String p1)']"
		[Register ("setOutputToGallery", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetOutputToGallery_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SetOutputToGallery (string? folder, string? name)
		{
			// Both Java strings are created before the try, and both local references are freed in
			// finally whether or not the call throws.
			IntPtr native_folder = JNIEnv.NewString (folder);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_folder);
				__args [1] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOutputToGallery.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_folder);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		static Delegate GetSetOutputToTempHandler ()
		{
			if (cb_setOutputToTemp == null)
				cb_setOutputToTemp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetOutputToTemp);
			return cb_setOutputToTemp;
		}

		static void n_SetOutputToTemp (IntPtr jnienv, IntPtr native__this)
		{
			CameraSettings __this = global::Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls this when a managed subclass overrides SetOutputToTemp. There are no
			// arguments to convert, so it only forwards the call.
			__this.SetOutputToTemp ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='void setOutputToTemp()']"
		[Register ("setOutputToTemp", "()V", "GetSetOutputToTempHandler")]
		public virtual unsafe void SetOutputToTemp ()
		{
			try {
				// Dispatches virtually through Java, so an override on either side runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOutputToTemp.()V", this, null);
			} finally {
			}
		}

		static Delegate GetSetOutputToUri_Landroid_net_Uri_Handler ()
		{
			if (cb_setOutputToUri_Landroid_net_Uri_ == null)
				cb_setOutputToUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOutputToUri_Landroid_net_Uri_);
			return cb_setOutputToUri_Landroid_net_Uri_;
		}

		static void n_SetOutputToUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_outputUri)
		{
			CameraSettings __this = global::Java.Lang.Object.GetObject<CameraSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Uri is wrapped without taking ownership of the caller's reference. The ! on the
			// next line only affects the compiler's nullability checks.
			global::Android.Net.Uri? outputUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_outputUri, JniHandleOwnership.DoNotTransfer);
			__this.SetOutputToUri (outputUri!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings']/method[@name='void setOutputToUri(android.net.Uri p0)']"
		[Register ("setOutputToUri", "(Landroid/net/Uri;)V", "GetSetOutputToUri_Landroid_net_Uri_Handler")]
		public virtual unsafe void SetOutputToUri (global::Android.Net.Uri? outputUri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Uri goes to Java as a null reference. The wrapper is kept alive in
				// finally until the call returns.
				__args [0] = new JniArgumentValue ((outputUri == null) ? IntPtr.Zero : ((Java.Lang.Object) outputUri).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOutputToUri.(Landroid/net/Uri;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (outputUri);
			}
		}

	}
}
