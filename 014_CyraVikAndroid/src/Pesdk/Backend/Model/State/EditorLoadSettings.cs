/*
 * Gives managed code access to a Java settings object that describes the image an editor loads:
 * its source URI, sizes, angle, aspect, file format and preview bitmap. Each member forwards
 * through JNI using one shared cache keyed by the Java class name. Members that Java can override
 * are virtual here and come with a static callback. Java calls the registered handler, which hands
 * back a cached delegate to an n_ method; that method finds the managed wrapper and calls the
 * managed member, so a managed subclass override runs when Java calls the method. The remaining
 * properties call Java nonvirtually and cannot be overridden from managed code, and Event holds a
 * shared Java singleton and three string keys.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/EditorLoadSettings", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public partial class EditorLoadSettings : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings {
		/// <summary>
		/// Shared per-class cache of JNI identifiers; every lookup below resolves against the Java
		/// class named here, by name-plus-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/EditorLoadSettings", typeof (EditorLoadSettings));

		/// <summary>
		/// Handle of this class's Java class reference; new hides the base member of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base wrapper which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrap constructor: the runtime and subclasses use it to attach this type to a
		/// Java object that already exists, with transfer deciding who owns the reference.
		/// </summary>
		protected EditorLoadSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public new static global::Android.OS.IParcelableCreator Creator {
			get {
				// Hides the base class's Creator; each access reads the Java static CREATOR field
				// afresh and takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/field[@name='PREVIEW_RESOLUTION_IN_DPI']"
		[Register ("PREVIEW_RESOLUTION_IN_DPI")]
		public static int PreviewResolutionInDpi {
			get {
				const string __id_0 = "PREVIEW_RESOLUTION_IN_DPI.I";
				// Reads the Java static int field on every access, so a value changed from either
				// side shows up at the next read.
				int __v = _members.StaticFields.GetInt32Value (__id_0);
				return __v;
			}
			set {
				const string __id_0 = "PREVIEW_RESOLUTION_IN_DPI.I";
				try {
					// Writes the Java static field itself, so the new value applies to every user
					// of the Java class in the process, not only to this wrapper.
					_members.StaticFields.SetValue (__id_0, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/constructor[@name='EditorLoadSettings' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EditorLoadSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means Java is already activating this object and has bound it to
			// this wrapper, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get a Java object of its own class;
				// StartCreateInstance and FinishCreateInstance bracket SetHandle and must stay in
				// this order.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/constructor[@name='EditorLoadSettings' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe EditorLoadSettings (global::Android.OS.Parcel? parcel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Only subclasses can restore from a Parcel; as in the default constructor, a handle
			// that is already set ends construction early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null parcel reaches Java as a null reference.
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the parcel wrapper alive until the JNI calls that use its raw handle have
				// returned.
				global::System.GC.KeepAlive (parcel);
			}
		}

		/// <summary>
		/// Callback delegate for hasSize; GetHasSizeHandler builds it on first request and reuses
		/// it afterwards.
		/// </summary>
		static Delegate? cb_hasSize;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of HasSize's Register attribute; the runtime looks it up by
		/// that name to get the native callback for Java's hasSize.
		/// </summary>
		static Delegate GetHasSizeHandler ()
		{
			// The cast fixes the native shape as (environment, this) returning a boolean, matching
			// the "()Z" Java method.
			if (cb_hasSize == null)
				cb_hasSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasSize);
			return cb_hasSize;
		}

		/// <summary>
		/// Entry point when Java calls hasSize on an object with a managed peer. It finds the
		/// existing wrapper without taking the reference, which stays with JNI, then reads the
		/// virtual property so a subclass override supplies the answer.
		/// </summary>
		static bool n_HasSize (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; the getter calls Java virtually, so an
		/// overriding Java subclass's hasSize also runs.
		/// </summary>
		public virtual unsafe bool HasSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='hasSize' and count(parameter)=0]"
			[Register ("hasSize", "()Z", "GetHasSizeHandler")]
			get {
				const string __id_1 = "hasSize.()Z";
				try {
					// Virtual invocation dispatches on the Java object's actual class; "()Z" means
					// no arguments and a boolean result.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id_1, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Nonvirtual read of this class's Java getImageAspect, returning a double ("()D"); managed
		/// code cannot override it.
		/// </summary>
		public unsafe double ImageAspect {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getImageAspect' and count(parameter)=0]"
			[Register ("getImageAspect", "()D", "")]
			get {
				const string __id_2 = "getImageAspect.()D";
				try {
					double __rm = _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id_2, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? ImageFileFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getImageFileFormat' and count(parameter)=0]"
			[Register ("getImageFileFormat", "()Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", "")]
			get {
				const string __id_3 = "getImageFileFormat.()Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id_3, this, null);
					// A null Java result gives null here; TransferLocalRef moves the local
					// reference into the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The getter and setter call two different Java methods; the setter uses the
		/// setImageSource overload returning void, while SetImageSource below uses the one
		/// returning EditorLoadSettings.
		/// </summary>
		public unsafe global::Android.Net.Uri? ImageSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getImageSource' and count(parameter)=0]"
			[Register ("getImageSource", "()Landroid/net/Uri;", "")]
			get {
				const string __id_4 = "getImageSource.()Landroid/net/Uri;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id_4, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='setImageSource' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
			[Register ("setImageSource", "(Landroid/net/Uri;)V", "")]
			set {
				const string __id_5 = "setImageSource.(Landroid/net/Uri;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Uri reaches Java as a null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id_5, this, __args);
				} finally {
					// Keeps the Uri wrapper alive until the call that uses its raw handle returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Nonvirtual boolean read of isSourceBroken; no managed callback exists for it, so an
		/// override on either side is not reached through this property.
		/// </summary>
		public unsafe bool IsSourceBroken {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='isSourceBroken' and count(parameter)=0]"
			[Register ("isSourceBroken", "()Z", "")]
			get {
				const string __id_6 = "isSourceBroken.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id_6, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the parameterless getPreviewImage, marked obsolete along with the
		/// property it serves.
		/// </summary>
		static Delegate? cb_getPreviewImage;
		[Obsolete]
#pragma warning disable 0169
		static Delegate GetGetPreviewImageHandler ()
		{
			// Built once with the (environment, this) shape returning an object handle, then
			// reused.
			if (cb_getPreviewImage == null)
				cb_getPreviewImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreviewImage);
			return cb_getPreviewImage;
		}

		[Obsolete]
		static IntPtr n_GetPreviewImage (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed Bitmap into a new local reference for Java to
			// own, or into a null handle when PreviewImage is null.
			return JNIEnv.ToLocalJniHandle (__this.PreviewImage);
		}
#pragma warning restore 0169

		/// <summary>
		/// Parameterless and obsolete form; GetPreviewImage(fallback) below is a separate Java
		/// overload with its own callback and cache field.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::Android.Graphics.Bitmap? PreviewImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getPreviewImage' and count(parameter)=0]"
			[Register ("getPreviewImage", "()Landroid/graphics/Bitmap;", "GetGetPreviewImageHandler")]
			get {
				const string __id_7 = "getPreviewImage.()Landroid/graphics/Bitmap;";
				try {
					// Virtual object call; the returned local reference is moved into a Bitmap
					// wrapper, or null for a null result.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id_7, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// RealImageSourceHeight and RealImageSourceWidth call separate Java getters from
		/// SourceHeight and SourceWidth; all four are nonvirtual int reads, and the managed side
		/// does not relate them.
		/// </summary>
		public unsafe int RealImageSourceHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getRealImageSourceHeight' and count(parameter)=0]"
			[Register ("getRealImageSourceHeight", "()I", "")]
			get {
				const string __id_8 = "getRealImageSourceHeight.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id_8, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int RealImageSourceWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getRealImageSourceWidth' and count(parameter)=0]"
			[Register ("getRealImageSourceWidth", "()I", "")]
			get {
				const string __id_9 = "getRealImageSourceWidth.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id_9, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Nonvirtual int read of getSourceAngle, passed through unchanged.
		/// </summary>
		public unsafe int SourceAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getSourceAngle' and count(parameter)=0]"
			[Register ("getSourceAngle", "()I", "")]
			get {
				const string __id_10 = "getSourceAngle.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id_10, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int SourceHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getSourceHeight' and count(parameter)=0]"
			[Register ("getSourceHeight", "()I", "")]
			get {
				const string __id_11 = "getSourceHeight.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id_11, this, null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe int SourceWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getSourceWidth' and count(parameter)=0]"
			[Register ("getSourceWidth", "()I", "")]
			get {
				const string __id_12 = "getSourceWidth.()I";
				try {
					int __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id_12, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for the one-argument getPreviewImage overload; the suffix in the name
		/// carries the Java parameter type, which keeps it apart from cb_getPreviewImage.
		/// </summary>
		static Delegate? cb_getPreviewImage_Lly_elbero_android_pesdk_backend_decoder_ImageSource_;
#pragma warning disable 0169
		static Delegate GetGetPreviewImage_Lly_elbero_android_pesdk_backend_decoder_ImageSource_Handler ()
		{
			if (cb_getPreviewImage_Lly_elbero_android_pesdk_backend_decoder_ImageSource_ == null)
				cb_getPreviewImage_Lly_elbero_android_pesdk_backend_decoder_ImageSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPreviewImage_Lly_elbero_android_pesdk_backend_decoder_ImageSource_);
			return cb_getPreviewImage_Lly_elbero_android_pesdk_backend_decoder_ImageSource_;
		}

		/// <summary>
		/// Java-to-managed path for GetPreviewImage: the object and the fallback argument are both
		/// looked up without taking their references, since JNI owns arguments for the length of
		/// the call; a null fallback handle gives a null fallback.
		/// </summary>
		static IntPtr n_GetPreviewImage_Lly_elbero_android_pesdk_backend_decoder_ImageSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fallback)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? fallback = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (native_fallback, JniHandleOwnership.DoNotTransfer);
			// The Bitmap returned by the virtual method, possibly a subclass override, becomes a
			// new local reference for Java, or a null handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPreviewImage (fallback));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='getPreviewImage' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.ImageSource']]"
		[Register ("getPreviewImage", "(Lly/elbero/android/pesdk/backend/decoder/ImageSource;)Landroid/graphics/Bitmap;", "GetGetPreviewImage_Lly_elbero_android_pesdk_backend_decoder_ImageSource_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap? GetPreviewImage (global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? fallback)
		{
			const string __id_13 = "getPreviewImage.(Lly/elbero/android/pesdk/backend/decoder/ImageSource;)Landroid/graphics/Bitmap;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// fallback exposes Handle directly, so no cast is needed here; null becomes a null
				// reference.
				__args [0] = new JniArgumentValue (fallback == null ? IntPtr.Zero : fallback.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id_13, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the fallback wrapper alive until the call that uses its handle returns.
				global::System.GC.KeepAlive (fallback);
			}
		}

		/// <summary>
		/// Callback delegate for isRectOutsideTheRawImage, created on first request and then
		/// reused.
		/// </summary>
		static Delegate? cb_isRectOutsideTheRawImage_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetIsRectOutsideTheRawImage_Landroid_graphics_Rect_Handler ()
		{
			if (cb_isRectOutsideTheRawImage_Landroid_graphics_Rect_ == null)
				cb_isRectOutsideTheRawImage_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsRectOutsideTheRawImage_Landroid_graphics_Rect_);
			return cb_isRectOutsideTheRawImage_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Java-to-managed path: the Rect argument is wrapped without taking its reference, and a
		/// null handle gives a null chunkRect.
		/// </summary>
		static bool n_IsRectOutsideTheRawImage_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chunkRect)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Rect? chunkRect = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_chunkRect, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method so that a managed override decides the answer
			// Java receives.
			bool __ret = __this.IsRectOutsideTheRawImage (chunkRect);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='isRectOutsideTheRawImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[Register ("isRectOutsideTheRawImage", "(Landroid/graphics/Rect;)Z", "GetIsRectOutsideTheRawImage_Landroid_graphics_Rect_Handler")]
		public virtual unsafe bool IsRectOutsideTheRawImage (global::Android.Graphics.Rect? chunkRect)
		{
			// Virtual boolean call with one Rect argument ("(Landroid/graphics/Rect;)Z"); the
			// rectangle test itself runs in Java or in an override.
			const string __id_14 = "isRectOutsideTheRawImage.(Landroid/graphics/Rect;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (chunkRect == null ? IntPtr.Zero : ((global::Java.Lang.Object) chunkRect).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id_14, this, __args);
				return __rm;
			} finally {
				// Keeps the Rect wrapper alive until the call that uses its handle returns.
				global::System.GC.KeepAlive (chunkRect);
			}
		}

		/// <summary>
		/// Callback delegate for the setImageSource overload returning EditorLoadSettings; the void
		/// overload used by the ImageSource setter has no callback.
		/// </summary>
		static Delegate? cb_setImageSource_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetSetImageSource_Landroid_net_Uri_Handler ()
		{
			if (cb_setImageSource_Landroid_net_Uri_ == null)
				cb_setImageSource_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetImageSource_Landroid_net_Uri_);
			return cb_setImageSource_Landroid_net_Uri_;
		}

		/// <summary>
		/// Java-to-managed path for SetImageSource. The Uri is wrapped without taking its
		/// reference, and the result goes back through ToLocalJniHandle, so a null result reaches
		/// Java as null.
		/// </summary>
		static IntPtr n_SetImageSource_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imagePath)
		{
			global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Net.Uri? imagePath = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_imagePath, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetImageSource (imagePath));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings']/method[@name='setImageSource' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("setImageSource", "(Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/model/state/EditorLoadSettings;", "GetSetImageSource_Landroid_net_Uri_Handler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings? SetImageSource (global::Android.Net.Uri? imagePath)
		{
			// The signature includes the return type, so this resolves a different Java method
			// from the ImageSource setter even though the name and argument match.
			const string __id_15 = "setImageSource.(Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/model/state/EditorLoadSettings;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (imagePath == null ? IntPtr.Zero : ((global::Java.Lang.Object) imagePath).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id_15, this, __args);
				// Wraps the returned Java object, or gives null for a null handle.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (imagePath);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings$Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/EditorLoadSettings$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion has its own cache keyed by the nested Java class name, separate from the
			/// outer class's cache.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/EditorLoadSettings$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings$Event']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/EditorLoadSettings$Event", DoNotGenerateAcw=true)]
		public sealed partial class Event : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings$Event']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings.Event Instance {
				get {
					// Each access reads the Java static INSTANCE field and takes over the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorLoadSettings.Event> (_members.StaticFields.GetObjectValue ("INSTANCE.Lly/elbero/android/pesdk/backend/model/state/EditorLoadSettings$Event;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Although it is declared after Instance, this static initializer runs before any
			/// static member of Event is first used.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/EditorLoadSettings$Event", typeof (Event));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings$Event']/field[@name='IMAGE_IS_BROKEN']"
			[Register ("IMAGE_IS_BROKEN")]
			public const string ImageIsBroken = "EditorLoadSettings_IMAGE_IS_BROKEN";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings$Event']/field[@name='SOURCE_IMAGE']"
			[Register ("SOURCE_IMAGE")]
			public const string SourceImage = "EditorLoadSettings_SOURCE_IMAGE";

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='EditorLoadSettings$Event']/field[@name='SOURCE_IMAGE_INFO']"
			[Register ("SOURCE_IMAGE_INFO")]
			public const string SourceImageInfo = "EditorLoadSettings_SOURCE_IMAGE_INFO";
		}

	}
}
