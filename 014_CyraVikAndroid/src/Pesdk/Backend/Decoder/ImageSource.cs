/*
 * Exposes a Java image-source class to .NET through JNI, together with managed peers for three
 * nested Java exception classes and a nested Java enum of source kinds. Every member looks up its
 * Java counterpart by a "name.signature" key in a static JniPeerMembers table tied to the Java
 * class, makes the JNI call, and wraps the returned local reference in a managed object that takes
 * ownership of it. Virtual members each come with a cached delegate, a handler getter named in
 * their Register attribute, and a static n_ callback, so Java code can reach an override written
 * in a managed subclass. Constructors create the Java object in two steps and register the managed
 * peer before the Java constructor body runs, and temporary Java strings, arrays and argument
 * objects are released or kept alive until each call returns.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using CyraVik.Android.Pesdk.Backend.Model;
using CyraVik.Android.Pesdk.Backend.Model.Constant;
using Uri = Android.Net.Uri;

namespace CyraVik.Android.Pesdk.Backend.Decoder
{
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw means no Java wrapper
	/// class is emitted for this type, so the Java class must already exist in the app at run time.
	/// Implementing IParcelable lets Android write instances into a Parcel and read them back.
	/// </summary>
	[Register ("ly/elbero/android/pesdk/backend/decoder/ImageSource", DoNotGenerateAcw = true)]
	public class ImageSource : global::Java.Lang.Object, global::Android.OS.IParcelable
	{

#pragma warning disable CS0109

		/// <summary>
		/// Managed peer for a nested Java RuntimeException. The Register name lets the runtime map
		/// Java instances of that class to this type when they cross into .NET, and the public
		/// constructor creates a new Java instance through the no-argument Java constructor.
		/// </summary>
		[Register("ly/elbero/android/pesdk/backend/decoder/ImageSource$NonStaticResourceException", DoNotGenerateAcw = true)]
		public sealed class NonStaticResourceException : global::Java.Lang.RuntimeException
		{
			/// <summary>
			/// Resolves the nested Java class once by its JNI name and caches method and field IDs
			/// under their "name.signature" keys for later calls.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/ImageSource$NonStaticResourceException", typeof (NonStaticResourceException));

			/// <summary>
			/// Raw JNI class handle for the nested exception class; the reference stays owned by
			/// _members, so callers use it but do not delete it.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the Java.Lang.Object base at this class's own lookup table, so member lookups
			/// for this type do not fall back to a parent class's table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The base class compares an instance's runtime type against this class to tell
			/// whether it is a managed subclass. For a subclass, virtual calls go non-virtually to
			/// this Java class's implementation, so an override that calls base does not come back
			/// to itself.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass; an instance whose GetType() differs from it
			/// is treated as a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java exception object; transfer tells the wrapper whether it takes
			/// over the given reference or must make its own.
			/// </summary>
			internal NonStaticResourceException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java exception through the Java constructor with JNI signature ()V,
			/// which takes no arguments and returns void.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe NonStaticResourceException()
				: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was handed a zero handle, so a non-zero Handle here means
				// the Java side already built and attached this object, as happens when Java
				// itself constructs a managed subclass. Creating a second Java object would leave
				// the first one unused.
				if (Handle != IntPtr.Zero)
					return;
				
				// The finally block is empty because nothing in this call needs releasing; the
				// local reference passes to SetHandle.
				try {
					// Allocating for GetType() rather than a fixed class means a managed subclass
					// gets an object of its own Java class.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Takes over the local reference, turning it into this wrapper's own reference
					// and registering the Java-to-managed pairing before any Java constructor code
					// runs.
					SetHandle (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
					// Runs the Java ()V constructor on the object just registered. Because
					// SetHandle came first, any callback the Java constructor makes into an
					// overridden member finds this managed instance instead of creating another
					// wrapper.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Managed peer for a nested Java enum of source kinds. Each constant is read from its Java
		/// static field on every access, and Java enums can't be built from outside, so the only
		/// constructor wraps an existing constant.
		/// </summary>
		[Register("ly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE", DoNotGenerateAcw = true)]
		public sealed class SOURCE_TYPE : global::Java.Lang.Enum
		{
			/// <summary>
			/// Lookup table for the enum class, used for valueOf, values and the constant fields
			/// below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE", typeof (SOURCE_TYPE));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The enum's only constructor. It wraps a Java constant that already exists and is
			/// called by the runtime, not by user code.
			/// </summary>
			internal SOURCE_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Looks up a constant by its exact Java name. Java's enum valueOf throws
			/// IllegalArgumentException for an unknown name and NullPointerException for a null
			/// one, and either surfaces in .NET as the matching Java exception type.
			/// </summary>
			[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;", "")]
			public static unsafe SOURCE_TYPE ValueOf (string name)
			{
				// Creates a temporary Java string as a local reference; a null name becomes a Java
				// null.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One argument slot on the stack, enough for the string; no heap allocation is
					// needed per call.
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call with the full JNI signature: one java.lang.String in, one
					// SOURCE_TYPE constant out.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;", __args);
					// TransferLocalRef lets the wrapper take over and release the returned local
					// reference; a Java null comes back as a C# null.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource.SOURCE_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleted in finally so the temporary string is released even when valueOf
					// throws. Local references in a JNI frame are limited, and repeated calls from
					// one long-running native frame would otherwise pile them up.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}
			
			/// <summary>
			/// Returns every constant in Java declaration order as a new managed array on each
			/// call, so changing the array does not affect the enum.
			/// </summary>
			[Register ("values", "()[Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;", "")]
			public static unsafe SOURCE_TYPE[] Values ()
			{
				try {
					// values() takes no arguments, so null is passed instead of an argument
					// buffer.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;", null);
					// GetArray copies each Java element into a managed SOURCE_TYPE wrapper and
					// takes over the Java array reference, releasing it once the copy is made.
					return (SOURCE_TYPE[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SOURCE_TYPE));
				} finally {
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.SOURCE_TYPE']/field[@name='STATE_SET']"
			[Register ("STATE_SET")]
			public static SOURCE_TYPE StateSet => Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource.SOURCE_TYPE>(_members.StaticFields.GetObjectValue("STATE_SET.Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.SOURCE_TYPE']/field[@name='RESOURCE']"
			[Register ("RESOURCE")]
			public static SOURCE_TYPE Resource => Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource.SOURCE_TYPE>(_members.StaticFields.GetObjectValue("RESOURCE.Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.SOURCE_TYPE']/field[@name='CANVAS']"
			[Register ("CANVAS")]
			public static SOURCE_TYPE Canvas => Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource.SOURCE_TYPE>(_members.StaticFields.GetObjectValue("CANVAS.Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.SOURCE_TYPE']/field[@name='NONE']"
			[Register ("NONE")]
			public static SOURCE_TYPE None => Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource.SOURCE_TYPE>(_members.StaticFields.GetObjectValue("NONE.Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.SOURCE_TYPE']/field[@name='VIDEO']"
			[Register ("VIDEO")]
			public static SOURCE_TYPE Video => Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource.SOURCE_TYPE>(_members.StaticFields.GetObjectValue("VIDEO.Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.SOURCE_TYPE']/field[@name='URI']"
			[Register ("URI")]
			public static SOURCE_TYPE Uri => Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource.SOURCE_TYPE>(_members.StaticFields.GetObjectValue("URI.Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;").Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.UnsupportedFormatException']"
		[Obsolete ("This class is obsoleted in this android platform")]
		[Register ("ly/elbero/android/pesdk/backend/decoder/ImageSource$UnsupportedFormatException", DoNotGenerateAcw = true)]
		public sealed class UnsupportedFormatException : global::Java.Lang.RuntimeException
		{
			/// <summary>
			/// Lookup table for the nested format exception, built the same way as for the other
			/// exception peers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/ImageSource$UnsupportedFormatException", typeof (UnsupportedFormatException));

			/// <summary>
			/// Raw JNI class handle for this exception class, owned by the table above.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Keeps member lookups for this exception on its own table rather than
			/// RuntimeException's.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Lets virtual calls on a managed subclass of this exception go non-virtually to the
			/// Java implementation.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type used with ThresholdClass to detect managed subclasses of this
			/// exception.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java instance of this exception, for example when one is thrown
			/// from Java into .NET.
			/// </summary>
			internal UnsupportedFormatException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.UnsupportedFormatException']/constructor[@name='ImageSource.UnsupportedFormatException' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe UnsupportedFormatException ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation if the Java side already attached this object, so only one Java
				// instance backs the wrapper.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					// Same two-step creation as the other exception peers: allocate for the
					// runtime type, attach with SetHandle, then run the ()V constructor.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.UnsupportedSourceException']"
		[Register ("ly/elbero/android/pesdk/backend/decoder/ImageSource$UnsupportedSourceException", DoNotGenerateAcw = true)]
		public sealed class UnsupportedSourceException : global::Java.Lang.RuntimeException
		{
			/// <summary>
			/// Lookup table for the nested source exception class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/ImageSource$UnsupportedSourceException", typeof (UnsupportedSourceException));

			/// <summary>
			/// Raw JNI class handle for this exception class, owned by the table above.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Routes member lookups for this exception through its own table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle the base uses to send virtual calls on managed subclasses
			/// non-virtually.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass for subclass detection.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java instance of this exception, such as one raised by the
			/// image-source calls and passed back to .NET.
			/// </summary>
			internal UnsupportedSourceException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource.UnsupportedSourceException']/constructor[@name='ImageSource.UnsupportedSourceException' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe UnsupportedSourceException ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the Java object exists, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;
				
				try {
					// Allocates the Java object for the runtime type; SetHandle and
					// FinishCreateInstance then attach it and run the Java ()V constructor in that
					// order.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// The outer class's lookup table. Every static and instance call below resolves its Java
		/// method or field through it by a "name.signature" key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/ImageSource", typeof (ImageSource));

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator => Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/field[@name='defaultThemeContext']"
		[Register ("defaultThemeContext")]
		public static global::Android.Content.Context DefaultThemeContext {
			// Reads the Java static field on every access instead of caching it, so a value set
			// from Java is seen at once.
			get {				
				// TransferLocalRef hands the field's local reference to the wrapper; an unset
				// field comes back as null.
				return Java.Lang.Object.GetObject<global::Android.Content.Context>(_members.StaticFields.GetObjectValue("defaultThemeContext.Landroid/content/Context;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			// Writes the Java static field directly; no Java setter method runs.
			set {
				// ToLocalJniHandle makes a new local reference to the Context's Java object (zero
				// for null), which the outer finally deletes after the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try { try {
				// The Java field keeps its own reference to the object, so dropping the local
				// reference afterwards does not release the Context on the Java side.
				_members.StaticFields.SetValue ("defaultThemeContext.Landroid/content/Context;", new JniObjectReference (native_value));
				} finally { } } finally { JNIEnv.DeleteLocalRef (native_value); }
				
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/field[@name='sourceType']"
		[Register ("sourceType")]
		public ImageSource.SOURCE_TYPE SourceType {
			// Instance field read: each access fetches the current Java value of this object's
			// field and wraps it.
			get {				
				// Returns the wrapped constant, or null if the Java field holds null.
				return Java.Lang.Object.GetObject<ImageSource.SOURCE_TYPE>(_members.InstanceFields.GetObjectValue("sourceType.Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			// Writes the Java instance field directly, without calling any Java setter.
			set {
				// A temporary local reference for the constant; the outer finally deletes it
				// whether or not the write succeeds.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value); try { try {
				// The field is updated in place on this object's Java counterpart.
				_members.InstanceFields.SetValue ("sourceType.Lly/elbero/android/pesdk/backend/decoder/ImageSource$SOURCE_TYPE;", this, new JniObjectReference (native_value));
				} finally { } } finally { JNIEnv.DeleteLocalRef (native_value); }
				
			}
		}

		/// <summary>
		/// Wraps an existing Java image source; used by the runtime and by subclasses that receive
		/// a handle.
		/// </summary>
		protected ImageSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/constructor[@name='ImageSource' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register (".ctor", "(Landroid/net/Uri;)V", "")]
		protected unsafe ImageSource (global::Android.Net.Uri uri)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means Java already constructed and attached this
			// object.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				// One stack slot for the Uri argument.
				var __args = stackalloc JniArgumentValue [1];
				// A null uri is passed as a Java null; any check on it happens in the Java
				// constructor.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Allocates the Java object for the runtime type, so managed subclasses get their
				// own Java class.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/net/Uri;)V", GetType (), __args);
				// Registers the managed peer before the Java constructor runs, so callbacks during
				// construction reach this instance.
				SetHandle (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with signature (Landroid/net/Uri;)V on the allocated
				// object.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/net/Uri;)V", this, __args);
			} finally {
				// Keeps the managed Uri reachable until the Java constructor has returned, so its
				// handle is not released by finalization mid-call.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/constructor[@name='ImageSource' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe ImageSource (global::Android.OS.Parcel parcel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops here if Java already created and attached this object.
			if (Handle != IntPtr.Zero)
				return;
			
			// Same two-step create as the Uri constructor, with the Parcel as the only argument.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The Parcel is passed through unchanged; reading it happens in the Java
				// constructor, and null becomes a Java null.
				__args [0] = new JniArgumentValue (parcel == null ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java constructor is done with it.
				GC.KeepAlive (parcel);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/constructor[@name='ImageSource' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		protected unsafe ImageSource (int resourceId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops here if a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The resource ID goes across as a plain JNI int; no reference handling is needed,
				// so the finally block releases nothing.
				__args [0] = new JniArgumentValue (resourceId);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/constructor[@name='ImageSource' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;? extends android.graphics.Canvas&gt;'] and parameter[2][@type='java.lang.Integer']]"
		[Register (".ctor", "(Ljava/lang/Class;Ljava/lang/Integer;)V", "")]
		protected unsafe ImageSource (global::Java.Lang.Class canvasClass, global::Java.Lang.Integer variant)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops here if Java already created the object.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The class argument is passed as a java.lang.Class reference, or a Java null.
				__args [0] = new JniArgumentValue (canvasClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvasClass).Handle);
				// variant is a boxed java.lang.Integer, not an int, so a null variant reaches Java
				// as null. The static Create overload further down takes a primitive int instead.
				__args [1] = new JniArgumentValue (variant == null ? IntPtr.Zero : ((global::Java.Lang.Object) variant).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;Ljava/lang/Integer;)V", GetType (), __args);
				SetHandle (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;Ljava/lang/Integer;)V", this, __args);
			} finally {
				// Both reference arguments are kept alive until the Java constructor returns.
				GC.KeepAlive (canvasClass);
				GC.KeepAlive (variant);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/constructor[@name='ImageSource' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.StateSource...']]"
		[Register (".ctor", "([Lly/elbero/android/pesdk/backend/decoder/StateSource;)V", "")]
		protected unsafe ImageSource (params global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource[] stateSources)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops here if a Java object is already attached.
			if (Handle != IntPtr.Zero)
				return;
			
			// Copies the managed array into a new Java array as a local reference; a null array
			// yields a zero handle, which Java receives as null.
			IntPtr native_stateSources = JNIEnv.NewArray (stateSources);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stateSources);
				// Allocates the Java object, attaches it and then runs the array constructor, in
				// that order.
				var __rm = _members.InstanceMethods.StartCreateInstance ("([Lly/elbero/android/pesdk/backend/decoder/StateSource;)V", GetType (), __args);
				SetHandle (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([Lly/elbero/android/pesdk/backend/decoder/StateSource;)V", this, __args);
			} finally {
				// The copy-back and release run only when a managed array was passed; for null
				// there is no Java array to handle.
				if (stateSources != null) {
					// Copies the Java array's elements back into the managed array, so any element
					// the Java constructor replaced is reflected in the caller's array.
					JNIEnv.CopyArray (native_stateSources, stateSources);
					// Releases the temporary Java array after the copy-back, never before.
					JNIEnv.DeleteLocalRef (native_stateSources);
				}
				// Keeps the managed array and its elements reachable until all JNI work on them is
				// finished.
				GC.KeepAlive (stateSources);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/constructor[@name='ImageSource' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.VideoSource'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lly/elbero/android/pesdk/backend/decoder/VideoSource;I)V", "")]
		protected unsafe ImageSource (global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource videoSource, int timeInMilliseconds)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction stops here if Java already attached an object.
			if (Handle != IntPtr.Zero)
				return;
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The video source wrapper is passed by its handle, or as Java null.
				__args [0] = new JniArgumentValue (videoSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoSource).Handle);
				// The time is a JNI int, so values are limited to the 32-bit range in
				// milliseconds.
				__args [1] = new JniArgumentValue (timeInMilliseconds);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/decoder/VideoSource;I)V", GetType (), __args);
				SetHandle (__rm.Handle,  JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/decoder/VideoSource;I)V", this, __args);
			} finally {
				// Keeps the video source reachable until the Java constructor returns.
				GC.KeepAlive (videoSource);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of getAsBase64; it stays null until the
		/// runtime first asks for it.
		/// </summary>
		static Delegate cb_getAsBase64;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in the property's Register attribute
		/// when it needs to connect a managed override to the Java method.
		/// </summary>
		static Delegate GetGetAsBase64Handler ()
		{
			// Created once and reused; JNINativeWrapper wraps the callback so a managed exception
			// is handed to Java properly instead of escaping through native code.
			if (cb_getAsBase64 == null)
				cb_getAsBase64 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAsBase64);
			return cb_getAsBase64;
		}

		/// <summary>
		/// Entry point Java uses when getAsBase64 is called on an object whose managed class
		/// overrides AsBase64.
		/// </summary>
		static IntPtr n_GetAsBase64 (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the calling JNI frame; the wrapper
			// must not delete it.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed property, which may be an override, and returns its string as a
			// new Java local reference; a null string becomes a Java null.
			return JNIEnv.NewString (__this.AsBase64);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a subclass can override it. The base getter calls the Java getAsBase64 method
		/// and returns its string.
		/// </summary>
		public virtual unsafe string AsBase64 {
			[Register ("getAsBase64", "()Ljava/lang/String;", "GetGetAsBase64Handler")]
			get {
				try {
					// Virtual JNI call; for a managed subclass the base type check sends it
					// non-virtually to the Java implementation.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAsBase64.()Ljava/lang/String;", this, null);
					// Copies the Java string into a .NET string and releases the local reference;
					// a Java null becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getBitmap() callback.
		/// </summary>
		static Delegate cb_getBitmap;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Bitmap getter's Register attribute; it creates the delegate on first
		/// request.
		/// </summary>
		static Delegate GetGetBitmapHandler ()
		{
			if (cb_getBitmap == null)
				cb_getBitmap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBitmap);
			return cb_getBitmap;
		}

		/// <summary>
		/// Called from Java when getBitmap() runs on an object with a managed override of Bitmap.
		/// </summary>
		static IntPtr n_GetBitmap (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the caller's reference.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed result as a new local reference for Java to own; a null Bitmap
			// becomes zero, which Java sees as null.
			return JNIEnv.ToLocalJniHandle ( __this.Bitmap);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getBitmap() with no arguments. Each access makes a new JNI call, so read it
		/// once into a local when it is used repeatedly.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap Bitmap {
			[Register ("getBitmap", "()Landroid/graphics/Bitmap;", "GetGetBitmapHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.()Landroid/graphics/Bitmap;", this, null);
					// Wraps the returned Java bitmap and takes over its local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getContext callback.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Context getter, found through its Register attribute.
		/// </summary>
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// Java-side entry for getContext on a managed subclass.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Context back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle ( __this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setContext; it is separate from the getter's because the two
		/// accessors map to two Java methods.
		/// </summary>
		static Delegate cb_setContext_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Context setter, named in the setter's Register attribute.
		/// </summary>
		static Delegate GetSetContext_Landroid_content_Context_Handler ()
		{
			if (cb_setContext_Landroid_content_Context_ == null)
				cb_setContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContext_Landroid_content_Context_);
			return cb_setContext_Landroid_content_Context_;
		}

		/// <summary>
		/// Called from Java when setContext runs on an object whose managed class overrides the
		/// Context setter.
		/// </summary>
		static void n_SetContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			// Finds the managed peer for the Java object without taking ownership of the
			// reference.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Context without taking ownership; a Java null arrives as null.
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// Assigns through the property, so a managed override of the setter receives the
			// value.
			__this.Context = context;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter map to the separate Java methods getContext and setContext, and
		/// each can be overridden on its own.
		/// </summary>
		public virtual unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContext.()Landroid/content/Context;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter side of the pair; JNI signature (Landroid/content/Context;)V means one
			// Context in, nothing back.
			[Register ("setContext", "(Landroid/content/Context;)V", "GetSetContext_Landroid_content_Context_Handler")]
			set {
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a Java null; whatever checks apply happen in Java.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A virtual void call, so for a managed subclass the base type check sends it
					// to the Java implementation.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setContext.(Landroid/content/Context;)V", this, __args);
				} finally {
					// Keeps the Context wrapper reachable until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDecoder callback.
		/// </summary>
		static Delegate cb_getDecoder;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the protected Decoder getter.
		/// </summary>
		static Delegate GetGetDecoderHandler ()
		{
			if (cb_getDecoder == null)
				cb_getDecoder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecoder);
			return cb_getDecoder;
		}

		/// <summary>
		/// Java-side entry for getDecoder on a managed subclass.
		/// </summary>
		static IntPtr n_GetDecoder (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed override's Decoder to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle ( __this.Decoder);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can read it; the getter calls Java getDecoder and wraps
		/// the result.
		/// </summary>
		protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder Decoder {
			[Register ("getDecoder", "()Lly/elbero/android/pesdk/backend/decoder/Decoder;", "GetGetDecoderHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDecoder.()Lly/elbero/android/pesdk/backend/decoder/Decoder;", this, null);
					// The wrapper takes over the returned reference; null if Java returned null.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getDrawable callback.
		/// </summary>
		static Delegate cb_getDrawable;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Drawable getter, created on first use.
		/// </summary>
		static Delegate GetGetDrawableHandler ()
		{
			if (cb_getDrawable == null)
				cb_getDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDrawable);
			return cb_getDrawable;
		}

		/// <summary>
		/// Entry point for Java calls to getDrawable on a managed subclass.
		/// </summary>
		static IntPtr n_GetDrawable (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null Drawable from the override reaches Java as null.
			return JNIEnv.ToLocalJniHandle ( __this.Drawable);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each access calls Java getDrawable again; the result is wrapped as an Android Drawable.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Drawables.Drawable Drawable {
			[Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDrawable.()Landroid/graphics/drawable/Drawable;", this, null);
					// Takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the hasResourceId callback; its signature returns bool instead of a
		/// handle.
		/// </summary>
		static Delegate cb_hasResourceId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for HasResourceId, created lazily.
		/// </summary>
		static Delegate GetHasResourceIdHandler ()
		{
			if (cb_hasResourceId == null)
				cb_hasResourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasResourceId);
			return cb_hasResourceId;
		}

		/// <summary>
		/// The boolean is returned directly as a JNI jboolean; no reference handling is needed.
		/// </summary>
		static bool n_HasResourceId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasResourceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java hasResourceId and returns its boolean. It is a separate JNI call from
		/// ResourceId, so the two can differ if the Java state changes between them.
		/// </summary>
		public virtual unsafe bool HasResourceId {
			[Register ("hasResourceId", "()Z", "GetHasResourceIdHandler")]
			get {
				try {
					// InvokeVirtualBooleanMethod returns the value itself, so there is nothing to
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasResourceId.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getImageFormat callback.
		/// </summary>
		static Delegate cb_getImageFormat;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the ImageFormat getter.
		/// </summary>
		static Delegate GetGetImageFormatHandler ()
		{
			if (cb_getImageFormat == null)
				cb_getImageFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageFormat);
			return cb_getImageFormat;
		}

		/// <summary>
		/// Java-side entry for getImageFormat on a managed subclass.
		/// </summary>
		static IntPtr n_GetImageFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's ImageFileFormat as a new local reference.
			return JNIEnv.ToLocalJniHandle ( __this.ImageFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getImageFormat and wraps its result as an ImageFileFormat object.
		/// </summary>
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat ImageFormat {
			[Register ("getImageFormat", "()Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", "GetGetImageFormatHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getImageFormat.()Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", this, null);
					// A Java null result comes back as null.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isStateful callback.
		/// </summary>
		static Delegate cb_isStateful;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsStateful, created on first request.
		/// </summary>
		static Delegate GetIsStatefulHandler ()
		{
			if (cb_isStateful == null)
				cb_isStateful = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStateful);
			return cb_isStateful;
		}

		/// <summary>
		/// Returns the managed override's boolean straight to Java.
		/// </summary>
		static bool n_IsStateful (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the calling Java object without taking its reference.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStateful;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isStateful and returns its boolean unchanged.
		/// </summary>
		public virtual unsafe bool IsStateful {
			[Register ("isStateful", "()Z", "GetIsStatefulHandler")]
			get {
				try {
					// Virtual boolean call; for a managed subclass it goes non-virtually to the
					// Java method.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStateful.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isStaticImage callback.
		/// </summary>
		static Delegate cb_isStaticImage;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsStaticImage.
		/// </summary>
		static Delegate GetIsStaticImageHandler ()
		{
			if (cb_isStaticImage == null)
				cb_isStaticImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStaticImage);
			return cb_isStaticImage;
		}

		/// <summary>
		/// Entry point for Java calls to isStaticImage on a managed subclass.
		/// </summary>
		static bool n_IsStaticImage (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStaticImage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isStaticImage; each read is a new JNI call.
		/// </summary>
		public virtual unsafe bool IsStaticImage {
			[Register ("isStaticImage", "()Z", "GetIsStaticImageHandler")]
			get {
				try {
					// JNI signature ()Z: no arguments, boolean result.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isStaticImage.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isSupportedImage callback.
		/// </summary>
		static Delegate cb_isSupportedImage;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsSupportedImage.
		/// </summary>
		static Delegate GetIsSupportedImageHandler ()
		{
			if (cb_isSupportedImage == null)
				cb_isSupportedImage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSupportedImage);
			return cb_isSupportedImage;
		}

		/// <summary>
		/// Returns the override's answer directly as a jboolean.
		/// </summary>
		static bool n_IsSupportedImage (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java object without taking ownership.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupportedImage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isSupportedImage and returns its boolean.
		/// </summary>
		public virtual unsafe bool IsSupportedImage {
			[Register ("isSupportedImage", "()Z", "GetIsSupportedImageHandler")]
			get {
				try {
					// Virtual boolean call with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSupportedImage.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the isVector callback.
		/// </summary>
		static Delegate cb_isVector;
#pragma warning disable 0169
		/// <summary>
		/// Connector for IsVector.
		/// </summary>
		static Delegate GetIsVectorHandler ()
		{
			if (cb_isVector == null)
				cb_isVector = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsVector);
			return cb_isVector;
		}

		/// <summary>
		/// Java-side entry for isVector on a managed subclass.
		/// </summary>
		static bool n_IsVector (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsVector;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java isVector and returns the boolean it gives.
		/// </summary>
		public virtual unsafe bool IsVector {
			[Register ("isVector", "()Z", "GetIsVectorHandler")]
			get {
				try {
					// JNI signature ()Z; nothing needs releasing afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isVector.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRawStream callback.
		/// </summary>
		static Delegate cb_getRawStream;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the RawStream getter.
		/// </summary>
		static Delegate GetGetRawStreamHandler ()
		{
			if (cb_getRawStream == null)
				cb_getRawStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawStream);
			return cb_getRawStream;
		}

		/// <summary>
		/// Called from Java when getRawStream runs on a managed subclass.
		/// </summary>
		static IntPtr n_GetRawStream (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamAdapter wraps the managed Stream as a Java InputStream and returns a
			// local reference to it, so Java reads from the .NET stream through that adapter.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.RawStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes Java getRawStream as a System.IO.Stream; each access asks Java for a stream
		/// again.
		/// </summary>
		public virtual unsafe global::System.IO.Stream RawStream {
			[Register ("getRawStream", "()Ljava/io/InputStream;", "GetGetRawStreamHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRawStream.()Ljava/io/InputStream;", this, null);
					// InputStreamInvoker wraps the Java InputStream so reads from .NET go through
					// to it; disposing the Stream is left to the caller.
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getResourceId callback; it returns a plain int.
		/// </summary>
		static Delegate cb_getResourceId;
#pragma warning disable 0169
		/// <summary>
		/// Connector for ResourceId.
		/// </summary>
		static Delegate GetGetResourceIdHandler ()
		{
			if (cb_getResourceId == null)
				cb_getResourceId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResourceId);
			return cb_getResourceId;
		}

		/// <summary>
		/// The int from the managed override is returned directly as a JNI jint.
		/// </summary>
		static int n_GetResourceId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResourceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getResourceId; the value means whatever Java returns, including when
		/// HasResourceId is false.
		/// </summary>
		public virtual unsafe int ResourceId {
			[Register ("getResourceId", "()I", "GetGetResourceIdHandler")]
			get {
				try {
					// JNI signature ()I: no arguments, int result.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getResourceId.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getResources' and count(parameter)=0]"
		public static unsafe global::Android.Content.Res.Resources Resources {
			// Static, so there is no callback: Java calls to getResources always reach the Java
			// implementation, never managed code.
			[Register ("getResources", "()Landroid/content/res/Resources;", "")]
			get {
				try {
					// Calls the static Java getResources on every access and wraps the returned
					// Resources object.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getResources.()Landroid/content/res/Resources;", null);
					return Java.Lang.Object.GetObject<global::Android.Content.Res.Resources>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRotation callback.
		/// </summary>
		static Delegate cb_getRotation;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Rotation.
		/// </summary>
		static Delegate GetGetRotationHandler ()
		{
			if (cb_getRotation == null)
				cb_getRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotation);
			return cb_getRotation;
		}

		/// <summary>
		/// Returns the managed override's int directly to Java.
		/// </summary>
		static int n_GetRotation (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Rotation;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getRotation; the unit and range of the value are set by Java.
		/// </summary>
		public virtual unsafe int Rotation {
			[Register ("getRotation", "()I", "GetGetRotationHandler")]
			get {
				try {
					// Virtual int call; nothing to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getRotation.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getSize callback.
		/// </summary>
		static Delegate cb_getSize;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Size getter.
		/// </summary>
		static Delegate GetGetSizeHandler ()
		{
			if (cb_getSize == null)
				cb_getSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSize);
			return cb_getSize;
		}

		/// <summary>
		/// Java-side entry for getSize on a managed subclass.
		/// </summary>
		static IntPtr n_GetSize (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the override's ImageSize back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle ( __this.Size);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getSize and wraps the result as an ImageSize; a new wrapper lookup happens on
		/// every access.
		/// </summary>
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize Size {
			[Register ("getSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "GetGetSizeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;", this, null);
					// Takes over the local reference; null if Java returned null.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUri callback.
		/// </summary>
		static Delegate cb_getUri;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Uri getter.
		/// </summary>
		static Delegate GetGetUriHandler ()
		{
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUri);
			return cb_getUri;
		}

		/// <summary>
		/// Called from Java when getUri runs on a managed subclass.
		/// </summary>
		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Uri to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle ( __this.Uri);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getUri; inside this class the name Uri refers to this property, which is why
		/// the file aliases Android.Net.Uri and writes the type in full.
		/// </summary>
		public virtual unsafe global::Android.Net.Uri Uri {
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUri.()Landroid/net/Uri;", this, null);
					// A Java null Uri comes back as null.
					return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getVariantCount callback.
		/// </summary>
		static Delegate cb_getVariantCount;
#pragma warning disable 0169
		/// <summary>
		/// Connector for VariantCount.
		/// </summary>
		static Delegate GetGetVariantCountHandler ()
		{
			if (cb_getVariantCount == null)
				cb_getVariantCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVariantCount);
			return cb_getVariantCount;
		}

		/// <summary>
		/// The override's int is returned directly to Java.
		/// </summary>
		static int n_GetVariantCount (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the calling Java object.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VariantCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getVariantCount; pairs with GetVariant, which takes an index.
		/// </summary>
		public virtual unsafe int VariantCount {
			[Register ("getVariantCount", "()I", "GetGetVariantCountHandler")]
			get {
				try {
					// JNI signature ()I.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getVariantCount.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getVariantIndex callback.
		/// </summary>
		static Delegate cb_getVariantIndex;
#pragma warning disable 0169
		/// <summary>
		/// Connector for VariantIndex.
		/// </summary>
		static Delegate GetGetVariantIndexHandler ()
		{
			if (cb_getVariantIndex == null)
				cb_getVariantIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetVariantIndex);
			return cb_getVariantIndex;
		}

		/// <summary>
		/// Java-side entry for getVariantIndex on a managed subclass.
		/// </summary>
		static int n_GetVariantIndex (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java object without taking its reference.
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VariantIndex;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getVariantIndex and returns its int.
		/// </summary>
		public virtual unsafe int VariantIndex {
			[Register ("getVariantIndex", "()I", "GetGetVariantIndexHandler")]
			get {
				try {
					// Virtual int call with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getVariantIndex.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("create", "(Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Create (global::Android.Net.Uri uri)
		{
			// Static factory, so there is no callback or virtual dispatch; the Java create chooses
			// and builds the instance.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null uri reaches Java as null; any error for it is raised on the Java side.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The Java overload is picked by the exact signature in the key, here one
				// android.net.Uri argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/net/Uri;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				// The result is wrapped as ImageSource; if Java returns a subclass with no managed
				// peer type of its own, it still comes back under this wrapper type.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri wrapper alive until the Java factory returns.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("create", "(I)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Create (int resourceId)
		{
			// Static factory taking a resource ID; no references need releasing.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The ID goes across as a JNI int.
				__args [0] = new JniArgumentValue (resourceId);
				// Key "create.(I)..." selects the one-int overload of the Java factory.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(I)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='create' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("create", "(IZ)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Create (int resourceId, bool heavyLoad)
		{
			// Overload with an extra boolean; the key's (IZ) means int then boolean.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (resourceId);
				// A C# bool is passed as a JNI jboolean.
				__args [1] = new JniArgumentValue (heavyLoad);
				// Calls the two-argument Java create and wraps its result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(IZ)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("create", "(Ljava/io/File;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Create (global::Java.IO.File file)
		{
			// Factory for a Java file object; a null file reaches Java as null.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the Java.IO.File handle itself, not a path string.
				__args [0] = new JniArgumentValue (file == null ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/io/File;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				// Takes over the returned local reference.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the File wrapper reachable until the call finishes.
				GC.KeepAlive (file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends android.graphics.Canvas&gt;']]"
		[Register ("create", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Create (global::Java.Lang.Class canvasDrawable)
		{
			// Factory for a class object; the key's Ljava/lang/Class; only says java.lang.Class,
			// so Java does not check the class's element type across JNI.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The class reference is passed as given, or as Java null.
				__args [0] = new JniArgumentValue (canvasDrawable == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvasDrawable).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				// Wraps the returned image source.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Class wrapper alive for the length of the call.
				GC.KeepAlive (canvasDrawable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='create' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;? extends android.graphics.Canvas&gt;'] and parameter[2][@type='int']]"
		[Register ("create", "(Ljava/lang/Class;I)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Create (global::Java.Lang.Class canvasDrawable, int variant)
		{
			// Same class argument plus a primitive int variant; unlike the protected constructor,
			// null is not possible for the variant here.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (canvasDrawable == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvasDrawable).Handle);
				// The variant goes across as a JNI int.
				__args [1] = new JniArgumentValue (variant);
				// The (Ljava/lang/Class;I) key selects this two-argument Java overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Ljava/lang/Class;I)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the class wrapper reachable until Java returns.
				GC.KeepAlive (canvasDrawable);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.StateSource...']]"
		[Register ("create", "([Lly/elbero/android/pesdk/backend/decoder/StateSource;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Create (params global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource[] stateSources)
		{
			// Copies the params array into a new Java array; calling with no arguments gives an
			// empty array, and an explicit null gives a zero handle.
			IntPtr native_stateSources = JNIEnv.NewArray (stateSources);
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The Java array reference is the only argument.
				__args [0] = new JniArgumentValue (native_stateSources);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.([Lly/elbero/android/pesdk/backend/decoder/StateSource;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				// Wraps the result before the finally copies the array back and releases it.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release happen only when a managed array exists.
				if (stateSources != null) {
					// Copies any element the Java factory replaced back into the caller's array.
					JNIEnv.CopyArray (native_stateSources, stateSources);
					// Releases the temporary Java array after the copy-back.
					JNIEnv.DeleteLocalRef (native_stateSources);
				}
				// Keeps the array and its element wrappers alive until all JNI work is done.
				GC.KeepAlive (stateSources);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='create' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.VideoSource']]"
		[Register ("create", "(Lly/elbero/android/pesdk/backend/decoder/VideoSource;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Create (global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource videoSource)
		{
			// Factory for a video source without a time argument; the Java overload decides which
			// frame or default applies.
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The video source is passed by handle, or as Java null.
				__args [0] = new JniArgumentValue (videoSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoSource).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lly/elbero/android/pesdk/backend/decoder/VideoSource;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				// Wraps the returned image source and takes over its reference.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the video source reachable until the call returns.
				GC.KeepAlive (videoSource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='create' and count(parameter)=2 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.VideoSource'] and parameter[2][@type='int']]"
		[Register ("create", "(Lly/elbero/android/pesdk/backend/decoder/VideoSource;I)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Create (global::CyraVik.Android.Pesdk.Backend.Decoder.VideoSource videoSource, int timeInMilliseconds)
		{
			// Overload that adds a time in milliseconds as a 32-bit int.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (videoSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) videoSource).Handle);
				// The time is passed as given; range checks, if any, happen in Java.
				__args [1] = new JniArgumentValue (timeInMilliseconds);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Lly/elbero/android/pesdk/backend/decoder/VideoSource;I)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				// Takes over and wraps the returned reference.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the video source wrapper alive for the call.
				GC.KeepAlive (videoSource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='createFromBase64String' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createFromBase64String", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource CreateFromBase64String (string base64)
		{
			// Copies the .NET string into a temporary Java string; a null string becomes a Java
			// null.
			IntPtr native_base64 = JNIEnv.NewString (base64);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_base64);
				// Decoding the text happens in Java; this code passes it through without checking
				// it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createFromBase64String.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", __args);
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary string whether the Java call succeeds or throws.
				JNIEnv.DeleteLocalRef (native_base64);
			}
		}

		/// <summary>
		/// Cached delegate for the createStateListDrawable callback.
		/// </summary>
		static Delegate cb_createStateListDrawable_Lly_elbero_android_pesdk_backend_model_ImageSize_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for CreateStateListDrawable, named in its Register attribute.
		/// </summary>
		static Delegate GetCreateStateListDrawable_Lly_elbero_android_pesdk_backend_model_ImageSize_Handler ()
		{
			if (cb_createStateListDrawable_Lly_elbero_android_pesdk_backend_model_ImageSize_ == null)
				cb_createStateListDrawable_Lly_elbero_android_pesdk_backend_model_ImageSize_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateStateListDrawable_Lly_elbero_android_pesdk_backend_model_ImageSize_);
			return cb_createStateListDrawable_Lly_elbero_android_pesdk_backend_model_ImageSize_;
		}

		/// <summary>
		/// Called from Java when createStateListDrawable runs on a managed subclass.
		/// </summary>
		static IntPtr n_CreateStateListDrawable_Lly_elbero_android_pesdk_backend_model_ImageSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_size)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming ImageSize without taking its reference; Java null arrives as
			// null.
			global::CyraVik.Android.Pesdk.Backend.Model.ImageSize size = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (native_size, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method, which may be an override, and returns the drawable as a
			// new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateStateListDrawable (size));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='createStateListDrawable' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.ImageSize']]"
		[Register ("createStateListDrawable", "(Lly/elbero/android/pesdk/backend/model/ImageSize;)Landroid/graphics/drawable/StateListDrawable;", "GetCreateStateListDrawable_Lly_elbero_android_pesdk_backend_model_ImageSize_Handler")]
		public virtual unsafe global::Android.Graphics.Drawables.StateListDrawable CreateStateListDrawable (global::CyraVik.Android.Pesdk.Backend.Model.ImageSize size)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null size is sent as a Java null.
				__args [0] = new JniArgumentValue (size == null ? IntPtr.Zero : ((global::Java.Lang.Object) size).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createStateListDrawable.(Lly/elbero/android/pesdk/backend/model/ImageSize;)Landroid/graphics/drawable/StateListDrawable;", this, __args);
				// Takes over the returned reference.
				return Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.StateListDrawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the size wrapper alive until Java returns.
				GC.KeepAlive (size);
			}
		}

		/// <summary>
		/// Cached delegate for the describeContents callback, part of the Parcelable contract.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		/// <summary>
		/// Connector for DescribeContents.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		/// <summary>
		/// Called by Java, for example during parcelling, when a managed subclass overrides
		/// DescribeContents.
		/// </summary>
		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result is returned directly to Java.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// Virtual int call with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the fixExifRotation callback; it uses Action because the method
		/// returns void.
		/// </summary>
		static Delegate cb_fixExifRotation;
#pragma warning disable 0169
		/// <summary>
		/// Connector for FixExifRotation.
		/// </summary>
		static Delegate GetFixExifRotationHandler ()
		{
			if (cb_fixExifRotation == null)
				cb_fixExifRotation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FixExifRotation);
			return cb_fixExifRotation;
		}

		/// <summary>
		/// Java-side entry for fixExifRotation on a managed subclass.
		/// </summary>
		static void n_FixExifRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed method; nothing is returned to Java.
			__this.FixExifRotation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='fixExifRotation' and count(parameter)=0]"
		[Register ("fixExifRotation", "()V", "GetFixExifRotationHandler")]
		public virtual unsafe void FixExifRotation ()
		{
			try {
				// Virtual void call with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fixExifRotation.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getBitmap(Rect, Rect) callback. Each of the four rectangle
		/// overloads has its own delegate, because Java tells them apart by signature.
		/// </summary>
		static Delegate cb_getBitmap_Landroid_graphics_Rect_Landroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Rect/Rect GetBitmap overload.
		/// </summary>
		static Delegate GetGetBitmap_Landroid_graphics_Rect_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getBitmap_Landroid_graphics_Rect_Landroid_graphics_Rect_ == null)
				cb_getBitmap_Landroid_graphics_Rect_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmap_Landroid_graphics_Rect_Landroid_graphics_Rect_);
			return cb_getBitmap_Landroid_graphics_Rect_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Java-side entry for getBitmap(Rect, Rect) on a managed subclass.
		/// </summary>
		static IntPtr n_GetBitmap_Landroid_graphics_Rect_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bounds, IntPtr native_slice)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the bounds rectangle without taking ownership.
			global::Android.Graphics.Rect bounds = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_bounds, JniHandleOwnership.DoNotTransfer);
			// Wraps the slice rectangle the same way.
			global::Android.Graphics.Rect slice = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_slice, JniHandleOwnership.DoNotTransfer);
			// C# overload resolution on the two Rect types picks the matching managed overload;
			// changing a parameter type here would send the call to a different Java signature.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmap (bounds, slice));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='android.graphics.Rect']]"
		[Register ("getBitmap", "(Landroid/graphics/Rect;Landroid/graphics/Rect;)Landroid/graphics/Bitmap;", "GetGetBitmap_Landroid_graphics_Rect_Landroid_graphics_Rect_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmap (global::Android.Graphics.Rect bounds, global::Android.Graphics.Rect slice)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Either rectangle may be null, which Java receives as null.
				__args [0] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				__args [1] = new JniArgumentValue (slice == null ? IntPtr.Zero : ((global::Java.Lang.Object) slice).Handle);
				// The key (Landroid/graphics/Rect;Landroid/graphics/Rect;) selects this exact Java
				// overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.(Landroid/graphics/Rect;Landroid/graphics/Rect;)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both rectangles alive until Java returns.
				GC.KeepAlive (bounds);
				GC.KeepAlive (slice);
			}
		}

		/// <summary>
		/// Cached delegate for the getBitmap(Rect, RectF) callback.
		/// </summary>
		static Delegate cb_getBitmap_Landroid_graphics_Rect_Landroid_graphics_RectF_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the Rect/RectF overload.
		/// </summary>
		static Delegate GetGetBitmap_Landroid_graphics_Rect_Landroid_graphics_RectF_Handler ()
		{
			if (cb_getBitmap_Landroid_graphics_Rect_Landroid_graphics_RectF_ == null)
				cb_getBitmap_Landroid_graphics_Rect_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmap_Landroid_graphics_Rect_Landroid_graphics_RectF_);
			return cb_getBitmap_Landroid_graphics_Rect_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// Called from Java for getBitmap(Rect, RectF) on a managed subclass.
		/// </summary>
		static IntPtr n_GetBitmap_Landroid_graphics_Rect_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bounds, IntPtr native_chunk)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect bounds = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_bounds, JniHandleOwnership.DoNotTransfer);
			// The second argument is a RectF, so it is wrapped as RectF to match this overload.
			global::Android.Graphics.RectF chunk = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_chunk, JniHandleOwnership.DoNotTransfer);
			// The Rect and RectF types here choose the matching managed overload.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmap (bounds, chunk));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='android.graphics.RectF']]"
		[Register ("getBitmap", "(Landroid/graphics/Rect;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "GetGetBitmap_Landroid_graphics_Rect_Landroid_graphics_RectF_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmap (global::Android.Graphics.Rect bounds, global::Android.Graphics.RectF chunk)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				// The RectF is passed by handle, or as Java null.
				__args [1] = new JniArgumentValue (chunk == null ? IntPtr.Zero : ((global::Java.Lang.Object) chunk).Handle);
				// Signature key with Rect then RectF selects this overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.(Landroid/graphics/Rect;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments reachable until the call ends.
				GC.KeepAlive (bounds);
				GC.KeepAlive (chunk);
			}
		}

		/// <summary>
		/// Cached delegate for the getBitmap(RectF, Rect) callback.
		/// </summary>
		static Delegate cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_Rect_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the RectF/Rect overload.
		/// </summary>
		static Delegate GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_Rect_Handler ()
		{
			if (cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_Rect_ == null)
				cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_Rect_);
			return cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_Rect_;
		}

		/// <summary>
		/// Java-side entry for getBitmap(RectF, Rect).
		/// </summary>
		static IntPtr n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bounds, IntPtr native_slice)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// bounds is wrapped as RectF here, the reverse of the previous overload.
			global::Android.Graphics.RectF bounds = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_bounds, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect slice = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_slice, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed RectF/Rect overload.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmap (bounds, slice));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.RectF'] and parameter[2][@type='android.graphics.Rect']]"
		[Register ("getBitmap", "(Landroid/graphics/RectF;Landroid/graphics/Rect;)Landroid/graphics/Bitmap;", "GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_Rect_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmap (global::Android.Graphics.RectF bounds, global::Android.Graphics.Rect slice)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Passes the RectF bounds by handle, or Java null.
				__args [0] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				__args [1] = new JniArgumentValue (slice == null ? IntPtr.Zero : ((global::Java.Lang.Object) slice).Handle);
				// Key with RectF then Rect picks this overload in Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.(Landroid/graphics/RectF;Landroid/graphics/Rect;)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both rectangles alive during the call.
				GC.KeepAlive (bounds);
				GC.KeepAlive (slice);
			}
		}

		/// <summary>
		/// Cached delegate for the getBitmap(RectF, RectF) callback.
		/// </summary>
		static Delegate cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the RectF/RectF overload.
		/// </summary>
		static Delegate GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler ()
		{
			if (cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ == null)
				cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_);
			return cb_getBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// Called from Java for getBitmap(RectF, RectF) on a managed subclass.
		/// </summary>
		static IntPtr n_GetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bounds, IntPtr native_slice)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.RectF bounds = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_bounds, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped as RectF.
			global::Android.Graphics.RectF slice = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_slice, JniHandleOwnership.DoNotTransfer);
			// Routes to the all-RectF managed overload.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmap (bounds, slice));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getBitmap' and count(parameter)=2 and parameter[1][@type='android.graphics.RectF'] and parameter[2][@type='android.graphics.RectF']]"
		[Register ("getBitmap", "(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", "GetGetBitmap_Landroid_graphics_RectF_Landroid_graphics_RectF_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmap (global::Android.Graphics.RectF bounds, global::Android.Graphics.RectF slice)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null bounds is passed as Java null.
				__args [0] = new JniArgumentValue (bounds == null ? IntPtr.Zero : ((global::Java.Lang.Object) bounds).Handle);
				__args [1] = new JniArgumentValue (slice == null ? IntPtr.Zero : ((global::Java.Lang.Object) slice).Handle);
				// Signature with two RectF arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.(Landroid/graphics/RectF;Landroid/graphics/RectF;)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both RectF wrappers alive until Java returns.
				GC.KeepAlive (bounds);
				GC.KeepAlive (slice);
			}
		}

		/// <summary>
		/// Cached delegate for getBitmap(int, int, boolean); primitive arguments pass straight
		/// through the delegate.
		/// </summary>
		static Delegate cb_getBitmap_IIZ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the size-based GetBitmap overload.
		/// </summary>
		static Delegate GetGetBitmap_IIZHandler ()
		{
			if (cb_getBitmap_IIZ == null)
				cb_getBitmap_IIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, IntPtr>) n_GetBitmap_IIZ);
			return cb_getBitmap_IIZ;
		}

		/// <summary>
		/// Java-side entry; the width, height and flag arrive as plain values and need no wrapping.
		/// </summary>
		static IntPtr n_GetBitmap_IIZ (IntPtr jnienv, IntPtr native__this, int boundsWidth, int boundsHeight, bool fitIntoBounds)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's bitmap as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmap (boundsWidth, boundsHeight, fitIntoBounds));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getBitmap' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("getBitmap", "(IIZ)Landroid/graphics/Bitmap;", "GetGetBitmap_IIZHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmap (int boundsWidth, int boundsHeight, bool fitIntoBounds)
		{
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (boundsWidth);
				__args [1] = new JniArgumentValue (boundsHeight);
				// The flag goes across as a jboolean.
				__args [2] = new JniArgumentValue (fitIntoBounds);
				// Key (IIZ): int, int, boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.(IIZ)Landroid/graphics/Bitmap;", this, __args);
				// Takes over the returned bitmap reference.
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the int[] state overload of getBitmap.
		/// </summary>
		static Delegate cb_getBitmap_IIZarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the int[] state overload.
		/// </summary>
		static Delegate GetGetBitmap_IIZarrayIHandler ()
		{
			if (cb_getBitmap_IIZarrayI == null)
				cb_getBitmap_IIZarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, IntPtr, IntPtr>) n_GetBitmap_IIZarrayI);
			return cb_getBitmap_IIZarrayI;
		}

		/// <summary>
		/// Called from Java for getBitmap(int, int, boolean, int[]) on a managed subclass.
		/// </summary>
		static IntPtr n_GetBitmap_IIZarrayI (IntPtr jnienv, IntPtr native__this, int boundsWidth, int boundsHeight, bool fitIntoBounds, IntPtr native_state)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a new managed array; DoNotTransfer because the Java
			// caller still owns the array reference. A Java null gives null.
			int[] state = (int[]) JNIEnv.GetArray (native_state, JniHandleOwnership.DoNotTransfer, typeof (int));
			// Converts the result to a Java reference before the copy-back, so the return value is
			// ready even if the override changed the array.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetBitmap (boundsWidth, boundsHeight, fitIntoBounds, state));
			// Skipped for a null array; otherwise the override's edits are copied into the
			// caller's Java array, since the managed copy is separate.
			if (state != null)
				JNIEnv.CopyArray (state, native_state);
			// Returns the bitmap reference after the array is synchronized.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getBitmap' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='int[]']]"
		[Register ("getBitmap", "(IIZ[I)Landroid/graphics/Bitmap;", "GetGetBitmap_IIZarrayIHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmap (int boundsWidth, int boundsHeight, bool fitIntoBounds, int[] state)
		{
			// Creates a Java int array holding a copy of state; null gives a zero handle.
			IntPtr native_state = JNIEnv.NewArray (state);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (boundsWidth);
				__args [1] = new JniArgumentValue (boundsHeight);
				__args [2] = new JniArgumentValue (fitIntoBounds);
				// The Java array reference goes in the fourth slot.
				__args [3] = new JniArgumentValue (native_state);
				// Key (IIZ[I): int, int, boolean, int array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.(IIZ[I)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back and release run only for a non-null array.
				if (state != null) {
					// Copies Java-side changes back into the managed int[] before the temporary
					// array is freed.
					JNIEnv.CopyArray (native_state, state);
					// Releases the temporary Java array.
					JNIEnv.DeleteLocalRef (native_state);
				}
				// Keeps the managed array reachable until the JNI work is done.
				GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached delegate for getBitmap with a DrawableState object.
		/// </summary>
		static Delegate cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DrawableState overload with size arguments.
		/// </summary>
		static Delegate GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler ()
		{
			if (cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ == null)
				cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, IntPtr, IntPtr>) n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_);
			return cb_getBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_;
		}

		/// <summary>
		/// Java-side entry for getBitmap(int, int, boolean, DrawableState).
		/// </summary>
		static IntPtr n_GetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_ (IntPtr jnienv, IntPtr native__this, int boundsWidth, int boundsHeight, bool fitIntoBounds, IntPtr native_state)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the state object without taking ownership.
			global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_state, JniHandleOwnership.DoNotTransfer);
			// Calls the managed overload and returns its bitmap as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmap (boundsWidth, boundsHeight, fitIntoBounds, state));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getBitmap' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='cyravik.android.pesdk.backend.model.constant.DrawableState']]"
		[Register ("getBitmap", "(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetGetBitmap_IIZLly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmap (int boundsWidth, int boundsHeight, bool fitIntoBounds, global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state)
		{
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (boundsWidth);
				__args [1] = new JniArgumentValue (boundsHeight);
				__args [2] = new JniArgumentValue (fitIntoBounds);
				// A null state reaches Java as null.
				__args [3] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// Signature with a DrawableState as the fourth argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.(IIZLly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the state wrapper alive until the call returns.
				GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached delegate for getBitmap(DrawableState).
		/// </summary>
		static Delegate cb_getBitmap_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the state-only GetBitmap overload.
		/// </summary>
		static Delegate GetGetBitmap_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler ()
		{
			if (cb_getBitmap_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ == null)
				cb_getBitmap_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetBitmap_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_);
			return cb_getBitmap_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_;
		}

		/// <summary>
		/// Called from Java for getBitmap(DrawableState) on a managed subclass.
		/// </summary>
		static IntPtr n_GetBitmap_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming state for the managed call.
			global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_state, JniHandleOwnership.DoNotTransfer);
			// Returns the override's bitmap to Java.
			return JNIEnv.ToLocalJniHandle (__this.GetBitmap (state));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getBitmap' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.constant.DrawableState']]"
		[Register ("getBitmap", "(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", "GetGetBitmap_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
		public virtual unsafe global::Android.Graphics.Bitmap GetBitmap (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Passes the state by handle, or as Java null.
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				// Selects the one-argument DrawableState overload.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBitmap.(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Landroid/graphics/Bitmap;", this, __args);
				return Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the state reachable until Java returns.
				GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached delegate for getStateDecoder(StateSource).
		/// </summary>
		static Delegate cb_getStateDecoder_Lly_elbero_android_pesdk_backend_decoder_StateSource_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the StateSource overload of GetStateDecoder.
		/// </summary>
		static Delegate GetGetStateDecoder_Lly_elbero_android_pesdk_backend_decoder_StateSource_Handler ()
		{
			if (cb_getStateDecoder_Lly_elbero_android_pesdk_backend_decoder_StateSource_ == null)
				cb_getStateDecoder_Lly_elbero_android_pesdk_backend_decoder_StateSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStateDecoder_Lly_elbero_android_pesdk_backend_decoder_StateSource_);
			return cb_getStateDecoder_Lly_elbero_android_pesdk_backend_decoder_StateSource_;
		}

		/// <summary>
		/// Java-side entry for getStateDecoder(StateSource) on a managed subclass.
		/// </summary>
		static IntPtr n_GetStateDecoder_Lly_elbero_android_pesdk_backend_decoder_StateSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stateSource)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the StateSource without taking its reference.
			global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource stateSource = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource> (native_stateSource, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Decoder as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetStateDecoder (stateSource));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getStateDecoder' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.StateSource']]"
		[Register ("getStateDecoder", "(Lly/elbero/android/pesdk/backend/decoder/StateSource;)Lly/elbero/android/pesdk/backend/decoder/Decoder;", "GetGetStateDecoder_Lly_elbero_android_pesdk_backend_decoder_StateSource_Handler")]
		protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder GetStateDecoder (global::CyraVik.Android.Pesdk.Backend.Decoder.StateSource stateSource)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null source is sent as a Java null.
				__args [0] = new JniArgumentValue (stateSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) stateSource).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateDecoder.(Lly/elbero/android/pesdk/backend/decoder/StateSource;)Lly/elbero/android/pesdk/backend/decoder/Decoder;", this, __args);
				// Wraps the returned Decoder and takes over its reference.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the StateSource alive during the call.
				GC.KeepAlive (stateSource);
			}
		}

		/// <summary>
		/// Cached delegate for getStateDecoder(DrawableState).
		/// </summary>
		static Delegate cb_getStateDecoder_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the DrawableState overload of GetStateDecoder.
		/// </summary>
		static Delegate GetGetStateDecoder_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler ()
		{
			if (cb_getStateDecoder_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ == null)
				cb_getStateDecoder_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStateDecoder_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_);
			return cb_getStateDecoder_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_;
		}

		/// <summary>
		/// Called from Java for getStateDecoder(DrawableState) on a managed subclass.
		/// </summary>
		static IntPtr n_GetStateDecoder_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_state)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the DrawableState for the managed call.
			global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState> (native_state, JniHandleOwnership.DoNotTransfer);
			// The DrawableState argument type selects the matching managed overload.
			return JNIEnv.ToLocalJniHandle (__this.GetStateDecoder (state));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getStateDecoder' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.constant.DrawableState']]"
		[Register ("getStateDecoder", "(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/decoder/Decoder;", "GetGetStateDecoder_Lly_elbero_android_pesdk_backend_model_constant_DrawableState_Handler")]
		protected virtual unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder GetStateDecoder (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState state)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null state reaches Java as null.
				__args [0] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateDecoder.(Lly/elbero/android/pesdk/backend/model/constant/DrawableState;)Lly/elbero/android/pesdk/backend/decoder/Decoder;", this, __args);
				// Takes over the returned Decoder reference.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.Decoder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the state wrapper alive until Java returns.
				GC.KeepAlive (state);
			}
		}

		/// <summary>
		/// Cached delegate for the getStateList callback.
		/// </summary>
		static Delegate cb_getStateList;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetStateList.
		/// </summary>
		static Delegate GetGetStateListHandler ()
		{
			if (cb_getStateList == null)
				cb_getStateList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStateList);
			return cb_getStateList;
		}

		/// <summary>
		/// Called from Java when getStateList runs on a managed subclass.
		/// </summary>
		static IntPtr n_GetStateList (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the override's managed array into a new Java array and returns it as a local
			// reference; a null result becomes zero.
			return JNIEnv.NewArray (__this.GetStateList ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getStateList' and count(parameter)=0]"
		[Register ("getStateList", "()[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", "GetGetStateListHandler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState[] GetStateList ()
		{
			try {
				// No arguments, so null is passed instead of an argument buffer.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStateList.()[Lly/elbero/android/pesdk/backend/model/constant/DrawableState;", this, null);
				// GetArray copies each element into a DrawableState wrapper and releases the Java
				// array reference.
				return (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Model.Constant.DrawableState));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getVariant callback.
		/// </summary>
		static Delegate cb_getVariant_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for GetVariant.
		/// </summary>
		static Delegate GetGetVariant_IHandler ()
		{
			if (cb_getVariant_I == null)
				cb_getVariant_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetVariant_I);
			return cb_getVariant_I;
		}

		/// <summary>
		/// Java-side entry for getVariant(int) on a managed subclass.
		/// </summary>
		static IntPtr n_GetVariant_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's image source as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.GetVariant (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='getVariant' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getVariant", "(I)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "GetGetVariant_IHandler")]
		public virtual unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource GetVariant (int index)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The index goes across as a JNI int.
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getVariant.(I)Lly/elbero/android/pesdk/backend/decoder/ImageSource;", this, __args);
				// Wraps the returned image source; null if Java returned null.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the hasProvider callback.
		/// </summary>
		static Delegate cb_hasProvider_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for HasProvider.
		/// </summary>
		static Delegate GetHasProvider_Ljava_lang_String_Handler ()
		{
			if (cb_hasProvider_Ljava_lang_String_ == null)
				cb_hasProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasProvider_Ljava_lang_String_);
			return cb_hasProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for hasProvider on a managed subclass.
		/// </summary>
		static bool n_HasProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into .NET without releasing it, since the caller owns the
			// reference; null stays null.
			string providerName = JNIEnv.GetString (native_providerName, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method and returns its boolean directly.
			bool __ret = __this.HasProvider (providerName);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='hasProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasProvider", "(Ljava/lang/String;)Z", "GetHasProvider_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasProvider (string providerName)
		{
			// Temporary Java copy of the name; null becomes a Java null.
			IntPtr native_providerName = JNIEnv.NewString (providerName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_providerName);
				// Key (Ljava/lang/String;)Z: one string in, boolean out.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasProvider.(Ljava/lang/String;)Z", this, __args);
				return __rm;
			} finally {
				// Releases the temporary string even if Java throws.
				JNIEnv.DeleteLocalRef (native_providerName);
			}
		}

		/// <summary>
		/// Cached delegate for the invalidate callback.
		/// </summary>
		static Delegate cb_invalidate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Invalidate.
		/// </summary>
		static Delegate GetInvalidateHandler ()
		{
			if (cb_invalidate == null)
				cb_invalidate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Invalidate);
			return cb_invalidate;
		}

		/// <summary>
		/// Java-side entry for invalidate on a managed subclass.
		/// </summary>
		static void n_Invalidate (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed method, which may be an override.
			__this.Invalidate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='invalidate' and count(parameter)=0]"
		[Register ("invalidate", "()V", "GetInvalidateHandler")]
		public virtual unsafe void Invalidate ()
		{
			try {
				// Virtual void call with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("invalidate.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the logErrorIfScaledResource callback.
		/// </summary>
		static Delegate cb_logErrorIfScaledResource;
#pragma warning disable 0169
		/// <summary>
		/// Connector for LogErrorIfScaledResource.
		/// </summary>
		static Delegate GetLogErrorIfScaledResourceHandler ()
		{
			if (cb_logErrorIfScaledResource == null)
				cb_logErrorIfScaledResource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LogErrorIfScaledResource);
			return cb_logErrorIfScaledResource;
		}

		/// <summary>
		/// Called from Java when logErrorIfScaledResource runs on a managed subclass.
		/// </summary>
		static void n_LogErrorIfScaledResource (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed method; nothing is returned.
			__this.LogErrorIfScaledResource ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='logErrorIfScaledResource' and count(parameter)=0]"
		[Register ("logErrorIfScaledResource", "()V", "GetLogErrorIfScaledResourceHandler")]
		public virtual unsafe void LogErrorIfScaledResource ()
		{
			try {
				// Virtual void call, signature ()V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("logErrorIfScaledResource.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='readFormat' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("readFormat", "(I)Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat ReadFormat (int resourceId)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The resource ID goes across as a JNI int.
				__args [0] = new JniArgumentValue (resourceId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readFormat.(I)Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", __args);
				// Wraps the returned ImageFileFormat; null if Java returned null.
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='readFormat' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("readFormat", "(Ljava/io/InputStream;)Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", "")]
		public static unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat ReadFormat (global::System.IO.Stream inputStream)
		{
			// Wraps the managed Stream in a Java InputStream adapter and takes a local reference
			// to it.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Key selects the java.io.InputStream overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("readFormat.(Ljava/io/InputStream;)Lly/elbero/android/pesdk/backend/decoder/ImageFileFormat;", __args);
				return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageFileFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the adapter's local reference after the call; the .NET stream itself is
				// not closed here.
				JNIEnv.DeleteLocalRef (native_inputStream);
				// Keeps the managed stream reachable until the adapter is no longer used.
				GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Cached delegate for the recycle callback.
		/// </summary>
		static Delegate cb_recycle;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Recycle.
		/// </summary>
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recycle);
			return cb_recycle;
		}

		/// <summary>
		/// Java-side entry for recycle on a managed subclass.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the managed method, which may be an override.
			__this.Recycle ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			try {
				// Virtual void call with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("recycle.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the searchProviderField callback.
		/// </summary>
		static Delegate cb_searchProviderField_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SearchProviderField.
		/// </summary>
		static Delegate GetSearchProviderField_Ljava_lang_Class_Handler ()
		{
			if (cb_searchProviderField_Ljava_lang_Class_ == null)
				cb_searchProviderField_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SearchProviderField_Ljava_lang_Class_);
			return cb_searchProviderField_Ljava_lang_Class_;
		}

		/// <summary>
		/// Called from Java for searchProviderField on a managed subclass.
		/// </summary>
		static IntPtr n_SearchProviderField_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvasClass)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the class argument without taking ownership.
			global::Java.Lang.Class canvasClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_canvasClass, JniHandleOwnership.DoNotTransfer);
			// Returns the override's string as a new Java string reference; null becomes a Java
			// null.
			return JNIEnv.NewString (__this.SearchProviderField (canvasClass));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='searchProviderField' and count(parameter)=1 and parameter[1][@type='java.lang.Class&lt;? extends android.graphics.Canvas&gt;']]"
		[Register ("searchProviderField", "(Ljava/lang/Class;)Ljava/lang/String;", "GetSearchProviderField_Ljava_lang_Class_Handler")]
		public virtual unsafe string SearchProviderField (global::Java.Lang.Class canvasClass)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null class is sent as a Java null.
				__args [0] = new JniArgumentValue (canvasClass == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvasClass).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("searchProviderField.(Ljava/lang/Class;)Ljava/lang/String;", this, __args);
				// Copies the result into a .NET string and releases the Java reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the class wrapper alive until Java returns.
				GC.KeepAlive (canvasClass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='setTheme' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTheme", "(I)V", "")]
		public static unsafe void SetTheme (int defaultThemeRes)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The resource ID goes across as a JNI int.
				__args [0] = new JniArgumentValue (defaultThemeRes);
				// Static void call, signature (I)V.
				_members.StaticMethods.InvokeVoidMethod ("setTheme.(I)V", __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the writeToParcel callback.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for WriteToParcel.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Called by Java, for example when Android parcels this object, if a managed subclass
		/// overrides WriteToParcel.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the destination Parcel without taking ownership.
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// A plain cast: unknown flag bits are kept as they are, because C# enum casts do not
			// validate.
			global::Android.OS.ParcelableWriteFlags flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			// Runs the managed method, which may be an override.
			__this.WriteToParcel (dest, flags);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.decoder']/class[@name='ImageSource']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null Parcel reaches Java as null.
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the Parcel wrapper alive until Java is done writing.
				GC.KeepAlive (dest);
			}
		}

#pragma warning restore 0109
		/// <summary>
		/// Raw JNI class handle for the image-source class, owned by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes the Java.Lang.Object base use this class's lookup table for instances of this
		/// type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		
		/// <summary>
		/// Java class handle the base uses to send virtual calls on managed subclasses to this
		/// class's implementation.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// Managed type compared against an instance's runtime type to detect managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
