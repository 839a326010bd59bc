/*
 * Wraps two Java text-design row classes and one helper class so C# code can read and change their
 * settings. TextDesignRowMasked builds on TextDesignRowSingle with flags for masking, text-color
 * adjustment and inverted layout, a background color, and a protected image and cap insets.
 * TextDesignRowMultiline extends it with vertical centering, a minimum height, fit-to-content, a
 * text scale factor and a protected text-bounds query. Neither row class has a public constructor
 * here, so instances come from Java through the protected handle constructors. Each class keeps
 * its own _members table and overrides JniPeerMembers so that its non-virtual calls resolve
 * against its own Java class. WhenMappings is a bare peer with no members beyond its identity.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Android.Graphics;
using CyraVik.Android.Pesdk.Backend.Decoder;
using CyraVik.Android.Pesdk.Backend.Text_design.Model.Config;
using CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults;
using CyraVik.Android.Pesdk.Backend.Text_design.Type;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Masked {

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/row/masked/TextDesignRowMasked", DoNotGenerateAcw=true)]
	public class TextDesignRowMasked : global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults.TextDesignRowSingle {
		/// <summary>
		/// Exposes the JNI class handle that _members holds for the masked row class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that member lookups use this class's table rather than the
		/// TextDesignRowSingle table. The attributes only hide the property from debuggers and
		/// editors and silence trimming warnings.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the Java class handle that the runtime compares against when it decides how to
		/// dispatch calls for managed subclasses of this type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type paired with ThresholdClass, so the runtime can tell this bound
		/// type apart from a subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		
		/// <summary>
		/// This is the only constructor, so an instance can only wrap an existing Java object. The
		/// transfer value decides whether this wrapper owns the JNI reference.
		/// </summary>
		protected TextDesignRowMasked (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Set up by the type initializer, so every accessor below can use it; the method ID for
		/// each name-plus-signature key is cached after its first lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/masked/TextDesignRowMasked", typeof (TextDesignRowMasked));

		/// <summary>
		/// Maps to getAutoAdjustTextColor and setAutoAdjustTextColor. The "Z" in the signatures is
		/// the JNI code for boolean, so the value crosses the boundary as a plain bool.
		/// </summary>
		public unsafe bool AutoAdjustTextColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='getAutoAdjustTextColor' and count(parameter)=0]"
			[Register ("getAutoAdjustTextColor", "()Z", "")]
			get {
				try {
					// The arguments are null because the getter takes no parameters; the JNI
					// boolean comes back as a C# bool.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getAutoAdjustTextColor.()Z", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='setAutoAdjustTextColor' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setAutoAdjustTextColor", "(Z)V", "")]
			set {
				const string __id = "setAutoAdjustTextColor.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A bool fills the single argument slot directly, with no handle or KeepAlive
					// needed, unlike the reference-typed setters in this document.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The color crosses the boundary as a raw 32-bit int ("I" in the signature). No
		/// Android.Graphics.Color conversion happens here.
		/// </summary>
		public unsafe int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBackgroundColor.()I", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setBackgroundColor.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed through unchanged, so any packing of the color is whatever
					// the Java row expects.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected and read-only, so it is meant for subclasses. The Java Rect returned is
		/// wrapped in a managed Rect peer that takes over the local reference.
		/// </summary>
		protected unsafe global::Android.Graphics.Rect? CapInsets {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='getCapInsets' and count(parameter)=0]"
			[Register ("getCapInsets", "()Landroid/graphics/Rect;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCapInsets.()Landroid/graphics/Rect;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected and read-only, with no setter; subclasses can read the row's image source but
		/// cannot replace it from C#.
		/// </summary>
		protected unsafe global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Image {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='getImage' and count(parameter)=0]"
			[Register ("getImage", "()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImage.()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Java's boolean getter is named isMasked while the setter is setMasked, so the property
		/// pairs two methods whose names differ.
		/// </summary>
		public unsafe bool Masked {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='isMasked' and count(parameter)=0]"
			[Register ("isMasked", "()Z", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isMasked.()Z", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='setMasked' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setMasked", "(Z)V", "")]
			set {
				const string __id = "setMasked.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Pairs isUsedInInvertedLayout with setUsedInInvertedLayout; like Masked, it is a plain
		/// boolean flag read from and written to the Java object.
		/// </summary>
		public unsafe bool UsedInInvertedLayout {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='isUsedInInvertedLayout' and count(parameter)=0]"
			[Register ("isUsedInInvertedLayout", "()Z", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isUsedInInvertedLayout.()Z", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMasked']/method[@name='setUsedInInvertedLayout' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setUsedInInvertedLayout", "(Z)V", "")]
			set {
				const string __id = "setUsedInInvertedLayout.(Z)V";
				try {
					// The single bool argument goes in a one-slot stack buffer, and the call is
					// non-virtual, so a Java override of setUsedInInvertedLayout would not be
					// reached from here.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/row/masked/TextDesignRowMultiline", DoNotGenerateAcw=true)]
	public class TextDesignRowMultiline : global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Masked.TextDesignRowMasked {
		/// <summary>
		/// The "new" modifier hides TextDesignRowMasked.class_ref, so this refers to the multiline
		/// class's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this subclass's own table, so calls made through it resolve against the
		/// multiline Java class, not the masked one it derives from.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the multiline class handle as the dispatch boundary the runtime uses for managed
		/// subclasses.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by giving TextDesignRowMultiline as the managed side of that
		/// boundary.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		
		/// <summary>
		/// Like its base, this type only wraps Java objects that already exist; the call chain
		/// passes the handle and ownership mode up to TextDesignRowMasked.
		/// </summary>
		protected TextDesignRowMultiline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is a separate table from the one in TextDesignRowMasked. The base class's accessors
		/// still use their own table, while the members below use this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/masked/TextDesignRowMultiline", typeof (TextDesignRowMultiline));

		/// <summary>
		/// Float property ("F" in the JNI signatures); the value goes through unchanged, and its
		/// units are not set by this code.
		/// </summary>
		public unsafe float CenterOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='getCenterOffset' and count(parameter)=0]"
			[Register ("getCenterOffset", "()F", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getCenterOffset.()F", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='setCenterOffset' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCenterOffset", "(F)V", "")]
			set {
				const string __id = "setCenterOffset.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean flag mapped to getCenteredVertically and setCenteredVertically; it is read and
		/// written directly on the Java object.
		/// </summary>
		public unsafe bool CenteredVertically {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='getCenteredVertically' and count(parameter)=0]"
			[Register ("getCenteredVertically", "()Z", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getCenteredVertically.()Z", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='setCenteredVertically' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setCenteredVertically", "(Z)V", "")]
			set {
				const string __id = "setCenteredVertically.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float passed through as is; this code does not check it against any range, so the Java
		/// side handles zero or negative values.
		/// </summary>
		public unsafe float MinimumHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='getMinimumHeight' and count(parameter)=0]"
			[Register ("getMinimumHeight", "()F", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getMinimumHeight.()F", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='setMinimumHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMinimumHeight", "(F)V", "")]
			set {
				const string __id = "setMinimumHeight.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean flag paired as getSizeToFitContent and setSizeToFitContent, with the same
		/// one-slot argument pattern as the other flags.
		/// </summary>
		public unsafe bool SizeToFitContent {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='getSizeToFitContent' and count(parameter)=0]"
			[Register ("getSizeToFitContent", "()Z", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getSizeToFitContent.()Z", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='setSizeToFitContent' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setSizeToFitContent", "(Z)V", "")]
			set {
				const string __id = "setSizeToFitContent.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Float passed through unchanged. Whether values such as zero or negative numbers are
		/// valid is decided only in the Java setter.
		/// </summary>
		public unsafe float TextScaleFactor {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='getTextScaleFactor' and count(parameter)=0]"
			[Register ("getTextScaleFactor", "()F", "")]
			get {
				try {
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getTextScaleFactor.()F", this, null);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='setTextScaleFactor' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setTextScaleFactor", "(F)V", "")]
			set {
				const string __id = "setTextScaleFactor.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model.row.masked']/class[@name='TextDesignRowMultiline']/method[@name='textBoundsOfElement' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.text_design.model.TextDesignElement']]"
		[Register ("textBoundsOfElement", "(Lly/elbero/android/pesdk/backend/text_design/model/TextDesignElement;)[F", "")]
		protected unsafe float[]? TextBoundsOfElement (global::CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesignElement? layoutElement)
		{
			// Protected query for subclasses. It passes one layout element to Java and returns the
			// float array that Java's textBoundsOfElement produces, which may be null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null element is sent as a Java null reference; this code does not check it
				// first.
				__args [0] = new JniArgumentValue (layoutElement == null ? IntPtr.Zero : ((global::Java.Lang.Object) layoutElement).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("textBoundsOfElement.(Lly/elbero/android/pesdk/backend/text_design/model/TextDesignElement;)[F", this, __args);
				// Converts the returned Java float[] handle into a managed float[] and takes over
				// the local reference, so no separate DeleteLocalRef call is needed.
				return (float[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				// Keeps the element wrapper reachable until the call returns, so its handle stays
				// valid while Java reads it.
				GC.KeepAlive (layoutElement);
			}
		}
		/// <summary>
		/// Peer for a nested Java class that exposes no methods or fields here; the only thing
		/// bound is its identity as a Java type.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/row/masked/TextDesignRowMultiline$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// The "new" modifier hides Java.Lang.Object's class_ref, so this gives the handle of
			/// the nested class itself.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns this nested class's own table rather than the one inherited from
			/// Java.Lang.Object.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode",Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the nested class handle as the dispatch boundary the runtime checks.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns WhenMappings as the managed type paired with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:RequiresUnreferencedCode", Justification = "Type is UCO safe. https://github.com/xamarin/xamarin-android/issues/6418")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal and handle-based, so only the runtime or code in this assembly can wrap an
			/// existing instance; C# code cannot create one.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
			}

			/// <summary>
			/// Binds the nested JNI class name to WhenMappings; it is set up when the type is first
			/// used, before any member reads it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/masked/TextDesignRowMultiline$WhenMappings", typeof (WhenMappings));
		}
	}
}
