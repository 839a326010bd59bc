/*
 * Wraps a Java text-design row that combines a line of text with optional left and right images,
 * so C# code can create it and read or change its images and their position. Every member finds
 * its Java method or field through the shared static _members table, using a
 * name-plus-JNI-signature string. Each member turns C# wrapper arguments into raw handles, with
 * null passed as IntPtr.Zero, and makes a non-virtual call. Any returned local reference is
 * wrapped in a managed peer that takes ownership of it. The accessors act on the handle that the
 * public constructor sets, so the Java object has to exist before any of them is used. The nested
 * ImagePosition mirrors a Java enum whose constants are read from its static fields on each
 * access.
 */
using System;
using Android.Runtime;
using Java.Interop;

using CyraVik.Android.Pesdk.Backend.Decoder;
using CyraVik.Android.Pesdk.Backend.Text_design.Model.Config;
using CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults;
using CyraVik.Android.Pesdk.Backend.Text_design.Type;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image {

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage", DoNotGenerateAcw=true)]
	public class TextDesignRowImage : global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults.TextDesignRowSingle {
		/// <summary>
		/// Exposes the JNI class handle that _members resolved for this Java class, for code that
		/// needs the raw class reference instead of an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that the runtime and the base classes look up members in this type's own
		/// table rather than the TextDesignRowSingle table. The attributes only hide the property
		/// from debuggers and editors and silence trimming warnings.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime the Java class and managed type that
		/// mark where this bound type ends. The runtime compares them against the actual instance
		/// type when it decides how to dispatch calls for managed subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		
		/// <summary>
		/// Wraps a Java object that already exists, for example one the runtime turns into a peer
		/// from a returned handle. The transfer value says whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected TextDesignRowImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once by the type initializer, so it is ready before any member above uses it. It
		/// binds the JNI class name to this managed type and caches each method ID the first time
		/// its name-plus-signature key is looked up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage", typeof (TextDesignRowImage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage']/constructor[@name='TextDesignRowImage' and count(parameter)=6 and parameter[1][@type='cyravik.android.pesdk.backend.text_design.type.Words'] and parameter[2][@type='float'] and parameter[3][@type='cyravik.android.pesdk.backend.text_design.model.config.TextDesignAttributes'] and parameter[4][@type='cyravik.android.pesdk.backend.decoder.ImageSource'] and parameter[5][@type='cyravik.android.pesdk.backend.decoder.ImageSource'] and parameter[6][@type='cyravik.android.pesdk.backend.text_design.model.row.image.TextDesignRowImage.ImagePosition']]"
		[Register (".ctor", "(Lly/elbero/android/pesdk/backend/text_design/type/Words;FLly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;)V", "")]
		public unsafe TextDesignRowImage (global::CyraVik.Android.Pesdk.Backend.Text_design.Type.Words? words, float width, global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Config.TextDesignAttributes? attributes, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? leftImage, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? rightImage, global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition? imagePosition)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example because Java
			// created it and the runtime is wrapping it now. Returning here avoids building a
			// second Java instance. The base was handed IntPtr.Zero so that it creates nothing
			// itself.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The six slots follow the order of the parameters in the JNI constructor
				// signature: Words, float, TextDesignAttributes, two ImageSource values and
				// ImagePosition. Using stackalloc means the buffer is released when the
				// constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// A null words becomes a Java null reference, and nothing here checks it, so the
				// Java constructor alone decides whether null is allowed. The same applies to the
				// other reference arguments below.
				__args [0] = new JniArgumentValue (words == null ? IntPtr.Zero : ((global::Java.Lang.Object) words).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (attributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				__args [3] = new JniArgumentValue (leftImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) leftImage).Handle);
				__args [4] = new JniArgumentValue (rightImage == null ? IntPtr.Zero : ((global::Java.Lang.Object) rightImage).Handle);
				__args [5] = new JniArgumentValue (imagePosition == null ? IntPtr.Zero : ((global::Java.Lang.Object) imagePosition).Handle);
				// The runtime type is passed so that a managed subclass of this wrapper gets its
				// own Java counterpart rather than a plain instance of the bound class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/text_design/type/Words;FLly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;)V", this.GetType (), __args);
				// This object takes ownership of the new local reference before
				// FinishCreateInstance runs. FinishCreateInstance then completes construction with
				// the same signature and argument buffer, so the two strings have to stay
				// identical.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/text_design/type/Words;FLly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/decoder/ImageSource;Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;)V", this, __args);
			} finally {
				// The argument wrappers are kept reachable until the JNI calls finish. Without
				// this, the collector could release a Java object whose raw handle is still being
				// read from __args.
				GC.KeepAlive (words);
				GC.KeepAlive (attributes);
				GC.KeepAlive (leftImage);
				GC.KeepAlive (rightImage);
				GC.KeepAlive (imagePosition);
			}
		}

		/// <summary>
		/// Read-only: there is no setter, so the size is whatever the Java row holds or computes.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue ImageSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage']/method[@name='getImageSize' and count(parameter)=0]"
			[Register ("getImageSize", "()Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
			get {
				try {
					// The method ID is cached under the key "getImageSize" plus its signature, and
					// the returned local reference is handed to the wrapper created on the next
					// line.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImageSize.()Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the image shown to the left of the text. The setter accepts null and
		/// passes it to Java as a null reference.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? LeftImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage']/method[@name='getLeftImage' and count(parameter)=0]"
			[Register ("getLeftImage", "()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLeftImage.()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage']/method[@name='setLeftImage' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.ImageSource']]"
			[Register ("setLeftImage", "(Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
			set {
				// Keeping the key as a constant makes each call look up the same cached method ID
				// in _members.
				const string __id = "setLeftImage.(Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as IntPtr.Zero, so clearing the left image is just
					// assigning null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the wrapper reachable until setLeftImage returns, so its handle stays
					// valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Mirrors LeftImage for the image on the right of the text, with the same null handling
		/// and the same ownership rules.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource? RightImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage']/method[@name='getRightImage' and count(parameter)=0]"
			[Register ("getRightImage", "()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getRightImage.()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage']/method[@name='setRightImage' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.decoder.ImageSource']]"
			[Register ("setRightImage", "(Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
			set {
				const string __id = "setRightImage.(Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// As with LeftImage, null becomes IntPtr.Zero, which clears the right image on
					// the Java side.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage']/method[@name='getImagePosition' and count(parameter)=0]"
		[Register ("getImagePosition", "()Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;", "")]
		public unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition GetImagePosition ()
		{
			// Returns the current position as an ImagePosition wrapper. To check the value,
			// compare it with ImagePosition.Left or ImagePosition.Right.
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImagePosition.()Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;", this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage']/method[@name='setImagePosition' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.text_design.model.row.image.TextDesignRowImage.ImagePosition']]"
		[Register ("setImagePosition", "(Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;)V", "")]
		public unsafe void SetImagePosition (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition? value)
		{
			// Sends the new position to the Java row. The value may be null here, and only the
			// Java setter decides whether that is accepted.
			const string __id = "setImagePosition.(Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage.ImagePosition']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition", DoNotGenerateAcw=true)]
		public sealed class ImagePosition : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage.ImagePosition']/field[@name='left']"
			[Register ("left")]
			public static global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition? Left {
				// Each read fetches the static Java field again and wraps the result, rather than
				// caching a managed copy of the constant.
				get {
					const string __id = "left.Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage.ImagePosition']/field[@name='right']"
			[Register ("right")]
			public static global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition? Right {
				get {
					const string __id = "right.Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;";
					var __rm = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The "new" modifier hides Java.Lang.Enum's class_ref, so this returns the handle of
			/// the nested enum class rather than of java.lang.Enum.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal and handle-based only, so C# code cannot create new enum values; instances
			/// come only from Left, Right, ValueOf or Values.
			/// </summary>
			internal ImagePosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage.ImagePosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition ValueOf (string p0)
			{
				// The C# string is turned into a Java string local reference, which the finally
				// block deletes whether or not valueOf throws.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// valueOf is the standard Java enum lookup, so a name that matches no constant
					// raises a Java IllegalArgumentException, which reaches C# as a Java
					// exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;", __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowImage.ImagePosition']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition[] Values ()
			{
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition;", null);
					// Converts the returned Java array into a managed array of ImagePosition
					// wrappers, in the order Java's values() returns them, which is declaration
					// order.
					return (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowImage.ImagePosition));
				} finally {
				}
			}

			/// <summary>
			/// This table belongs to the nested Java class itself, which is separate from the outer
			/// row's table; static members such as Left and ValueOf depend on that.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowImage$ImagePosition", typeof (ImagePosition));
		}
	}
}
