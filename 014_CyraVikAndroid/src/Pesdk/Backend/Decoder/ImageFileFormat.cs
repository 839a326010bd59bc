/*
 * Wraps a Java enum of image and media formats so C# can read its constants, look one up by name,
 * list them all and ask a constant for a decoder. Every member forwards through the static
 * _members table. Constants and the two boolean flags are read or written as Java static fields,
 * while MimeType and the GetDecoder overloads call instance methods on the Java constant. The
 * GetDecoder overloads differ only in the source they take (a canvas class, a video source, a
 * resource Uri or a resource id) and return whatever decoder Java builds, wrapped as a managed
 * Decoder. The two flags are class-wide Java statics, so a write is seen by every later read from
 * C# or Java.
 */
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace CyraVik.Android.Pesdk.Backend.Decoder
{
    /// <summary>
    /// Sealed because each instance stands for one existing Java enum constant rather than a type
    /// to extend.
    /// </summary>
    [global::Android.Runtime.Register("ly/elbero/android/pesdk/backend/decoder/ImageFileFormat", DoNotGenerateAcw = true)]
    public sealed class ImageFileFormat : global::Java.Lang.Enum
    {
        /// <summary>
        /// Caches JNI lookups for the Java enum class, keyed by the name-and-descriptor strings
        /// used below, and shared by all constants.
        /// </summary>
        static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("ly/elbero/android/pesdk/backend/decoder/ImageFileFormat", typeof(ImageFileFormat));

        /// <summary>
        /// Raw JNI handle of the Java enum class, for internal code that needs the class reference
        /// itself.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Internal, so instances come only from wrapping references that Java hands back, as the
        /// constant getters, ValueOf and Values do.
        /// </summary>
        internal ImageFileFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
        
        [global::Android.Runtime.Register ("hasGifDecoder")]
		public static bool HasGifDecoder {
			get {
				// Static field keys take the form name.descriptor; Z is the JNI descriptor for
				// boolean.
				const string __id = "hasGifDecoder.Z";
				// The value is read from the Java static on every access, so nothing is cached on
				// the managed side.
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "hasGifDecoder.Z";
				try {
					// Writes the Java static; it belongs to the enum class, so the new value
					// applies process-wide rather than to one constant.
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("hasVideoThumbnailDecoder")]
		public static bool HasVideoThumbnailDecoder {
			get {
				// Same read-each-time pattern as HasGifDecoder, for a separate Java static.
				const string __id = "hasVideoThumbnailDecoder.Z";
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				// Like the HasGifDecoder setter, this changes the value seen by every later
				// reader.
				const string __id = "hasVideoThumbnailDecoder.Z";
				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='BMP']"
		[global::Android.Runtime.Register ("BMP")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Bmp { get {
				// The key pairs the constant's Java name with the enum's own class descriptor.
				const string __id = "BMP.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				// GetObjectValue returns a JNI local reference to the Java constant.
				var __o = _members.StaticFields.GetObjectValue (__id);
				// GetObject finds or creates the managed peer for this constant and then frees the
				// local reference; a zero handle would give null, which is why the property is
				// nullable.
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='CANVAS']"
		[global::Android.Runtime.Register ("CANVAS")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Canvas { get {
				// Same lookup as Bmp, for the CANVAS constant.
				const string __id = "CANVAS.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='GIF']"
		[global::Android.Runtime.Register ("GIF")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Gif { get {
				// Same lookup as Bmp, for the GIF constant.
				const string __id = "GIF.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='HEIC']"
		[global::Android.Runtime.Register ("HEIC")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Heic { get {
				// Same lookup as Bmp, for the HEIC constant.
				const string __id = "HEIC.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='JPEG']"
		[global::Android.Runtime.Register ("JPEG")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Jpeg { get {
				// Same lookup as Bmp, for the JPEG constant.
				const string __id = "JPEG.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='PNG']"
		[global::Android.Runtime.Register ("PNG")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Png { get {
				// Same lookup as Bmp, for the PNG constant.
				const string __id = "PNG.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

        /// <summary>
        /// Using this property raises an obsolete warning in C#, but it still reads the Java field
        /// the same way as the others.
        /// </summary>
        [global::System.Obsolete ("deprecated")]
		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='TIFF']"
		[global::Android.Runtime.Register ("TIFF")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Tiff { get {
				const string __id = "TIFF.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='UNSUPPORTED']"
		[global::Android.Runtime.Register ("UNSUPPORTED")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Unsupported { get {
				// Same lookup as Bmp, for the UNSUPPORTED constant.
				const string __id = "UNSUPPORTED.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='VIDEO']"
		[global::Android.Runtime.Register ("VIDEO")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Video { get {
				// Same lookup as Bmp, for the VIDEO constant.
				const string __id = "VIDEO.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='WEBP']"
		[global::Android.Runtime.Register ("WEBP")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? Webp { get {
				// Same lookup as Bmp, for the WEBP constant.
				const string __id = "WEBP.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

		// Metadata.xml XPath field reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/field[@name='XML_DRAWABLE']"
		[global::Android.Runtime.Register ("XML_DRAWABLE")]
		public static global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat? XmlDrawable { get {
				// Same lookup as Bmp, for the XML_DRAWABLE constant.
				const string __id = "XML_DRAWABLE.Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} }

        public unsafe string MimeType {
            [global::Android.Runtime.Register ("getMimeType", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMimeType.()Ljava/lang/String;";
				try {
					// Calls the method on this constant with no arguments; the abstract-call form
					// dispatches virtually, so a constant with its own Java body runs that body.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a .NET string and releases the local
					// reference; a null Java result gives null.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/method[@name='getDecoder' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class&lt;? extends android.graphics.Canvas&gt;'] and parameter[3][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("getDecoder", "(Landroid/content/Context;Ljava/lang/Class;Ljava/lang/Integer;)Lly/elbero/android/pesdk/backend/decoder/Decoder;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder? GetDecoder (global::Android.Content.Context? context, global::Java.Lang.Class? canvasClass, global::Java.Lang.Integer? variant)
		{
			const string __id = "getDecoder.(Landroid/content/Context;Ljava/lang/Class;Ljava/lang/Integer;)Lly/elbero/android/pesdk/backend/decoder/Decoder;";
			try {
				var __a = stackalloc JniArgumentValue [3];
				// Each null argument is sent as a zero handle, so Java receives null in that
				// position.
				__a [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__a [1] = new JniArgumentValue ((canvasClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvasClass).Handle);
				// variant is a boxed Java Integer rather than a primitive int, so it can be passed
				// as null.
				__a [2] = new JniArgumentValue ((variant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) variant).Handle);
				// The full descriptor in __id selects this overload; overloads sharing the name
				// getDecoder differ only by parameter types in that string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three arguments are object references, so each is kept alive until the Java
				// call has returned.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (canvasClass);
				global::System.GC.KeepAlive (variant);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/method[@name='getDecoder' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='ly.elbero.android.pesdk.backend.decoder.VideoSource'] and parameter[3][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("getDecoder", "(Landroid/content/Context;Lly/elbero/android/pesdk/backend/decoder/VideoSource;Ljava/lang/Integer;)Lly/elbero/android/pesdk/backend/decoder/Decoder;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder? GetDecoder (global::Android.Content.Context? context, global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource? videoSource, global::Java.Lang.Integer? variant)
		{
			const string __id = "getDecoder.(Landroid/content/Context;Lly/elbero/android/pesdk/backend/decoder/VideoSource;Ljava/lang/Integer;)Lly/elbero/android/pesdk/backend/decoder/Decoder;";
			try {
				var __a = stackalloc JniArgumentValue [3];
				__a [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Only the second parameter differs from the canvas-class overload, and the key's
				// descriptor reflects that.
				__a [1] = new JniArgumentValue ((videoSource == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoSource).Handle);
				__a [2] = new JniArgumentValue ((variant == null) ? IntPtr.Zero : ((global::Java.Lang.Object) variant).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (videoSource);
				global::System.GC.KeepAlive (variant);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/method[@name='getDecoder' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getDecoder", "(Landroid/content/res/Resources;Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/decoder/Decoder;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder? GetDecoder (global::Android.Content.Res.Resources? resources, global::Android.Net.Uri? uri)
		{
			const string __id = "getDecoder.(Landroid/content/res/Resources;Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/decoder/Decoder;";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue ((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				// A null Uri goes to Java as null, like any other reference argument here.
				__a [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (resources);
				global::System.GC.KeepAlive (uri);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/method[@name='getDecoder' and count(parameter)=2 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getDecoder", "(Landroid/content/res/Resources;I)Lly/elbero/android/pesdk/backend/decoder/Decoder;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder? GetDecoder (global::Android.Content.Res.Resources? resources, int resourceId)
		{
			const string __id = "getDecoder.(Landroid/content/res/Resources;I)Lly/elbero/android/pesdk/backend/decoder/Decoder;";
			try {
				var __a = stackalloc JniArgumentValue [2];
				__a [0] = new JniArgumentValue ((resources == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resources).Handle);
				// The resource id is a primitive int passed by value, so it needs no null check or
				// keep-alive; only resources is kept alive below.
				__a [1] = new JniArgumentValue (resourceId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __a);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (resources);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat ValueOf (string name)
		{
			// Copies name into a new Java string local reference, which must be deleted in finally
			// whether or not valueOf throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				var __a = stackalloc JniArgumentValue [1];
				__a [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf matches names exactly and throws for no match: "JPEG" finds
				// the constant, while "Jpeg" or "jpeg" do not.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", __a);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java string made above; without this, each call would leave a local
				// reference behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.decoder']/class[@name='ImageFileFormat']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat []? Values ()
		{
			try {
				// values() gives a fresh Java array of all constants in declaration order, so
				// changing the result never changes the enum.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", null);
				// GetArray builds a managed array of wrappers, using typeof for the element type,
				// and releases the Java array's local reference.
				return (global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat));
			} finally {
			}
		}
    }
}
