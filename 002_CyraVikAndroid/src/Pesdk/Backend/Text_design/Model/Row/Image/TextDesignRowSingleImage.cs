/*
 * Wraps the Java single-image row, a TextDesignRow subclass built from a width, a height, an
 * ImageSource and an aspect-fit flag. Static properties read Java static ImageSource fields on
 * each access. Instance members forward to Java through this class's own _members table.
 * CalculateLayoutElements supplies the override the abstract base demands by calling the Java
 * implementation virtually, and n_CalculateLayoutElements lets Java reach a managed subclass's
 * override. Image and DrawingModeAspectFit are protected, so only subclasses can read or change
 * them after construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image {
	/// <java-name>ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowSingleImage</java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowSingleImage", DoNotGenerateAcw=true)]
	public class TextDesignRowSingleImage : CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults.TextDesignRow {

		/// <java-name>celebrate1</java-name>
		[global::Android.Runtime.Register ("celebrate1")]
		public static CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Celebrate1 {
			// Each static getter reads the Java static field named by __id (field name plus JNI
			// type) through _members.StaticFields and wraps the returned local reference, which
			// the wrapper then owns. Nothing is cached on this side, so every access crosses JNI
			// again.
			get { const string __id = "celebrate1.Lly/elbero/android/pesdk/backend/decoder/ImageSource;"; try { var __rm = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally {} }
		}

		/// <java-name>celebrate2</java-name>
		[global::Android.Runtime.Register ("celebrate2")]
		public static CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Celebrate2 {
			// Same read path as Celebrate1; only the field name in __id differs.
			get { const string __id = "celebrate2.Lly/elbero/android/pesdk/backend/decoder/ImageSource;"; try { var __rm = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally {} }
		}

		/// <java-name>celebrate3</java-name>
		[global::Android.Runtime.Register ("celebrate3")]
		public static CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Celebrate3 {
			// Same read path again, keyed by its own __id.
			get { const string __id = "celebrate3.Lly/elbero/android/pesdk/backend/decoder/ImageSource;"; try { var __rm = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally {} }
		}

		/// <java-name>decorative1</java-name>
		[global::Android.Runtime.Register ("decorative1")]
		public static CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Decorative1 {
			// The decorative fields use the same path. Each __id must match the Java field's name
			// and type exactly, or the lookup fails at runtime.
			get { const string __id = "decorative1.Lly/elbero/android/pesdk/backend/decoder/ImageSource;"; try { var __rm = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally {} }
		}

		/// <java-name>decorative2</java-name>
		[global::Android.Runtime.Register ("decorative2")]
		public static CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Decorative2 {
			get { const string __id = "decorative2.Lly/elbero/android/pesdk/backend/decoder/ImageSource;"; try { var __rm = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally {} }
		}

		/// <java-name>decorative3</java-name>
		[global::Android.Runtime.Register ("decorative3")]
		public static CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Decorative3 {
			get { const string __id = "decorative3.Lly/elbero/android/pesdk/backend/decoder/ImageSource;"; try { var __rm = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally {} }
		}

		/// <java-name>decorative4</java-name>
		[global::Android.Runtime.Register ("decorative4")]
		public static CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Decorative4 {
			// The last of the static image fields, read the same way as the others.
			get { const string __id = "decorative4.Lly/elbero/android/pesdk/backend/decoder/ImageSource;"; try { var __rm = _members.StaticFields.GetObjectValue (__id); return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef); } finally {} }
		}

		/// <summary>
		/// The JNI handle of this subclass's Java class, distinct from the one
		/// TextDesignRow.class_ref returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this subclass's _members, so the base machinery resolves calls against the
		/// single-image Java class rather than TextDesignRow.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this subclass's Java class and managed type, both from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java single-image row; protected, so subclasses can chain to it.
		/// </summary>
		protected TextDesignRowSingleImage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.text_design.model.row.image']/class[@name='TextDesignRowSingleImage']/constructor[@name='TextDesignRowSingleImage' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='ly.elbero.android.pesdk.backend.decoder.ImageSource'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(FFLly/elbero/android/pesdk/backend/decoder/ImageSource;Z)V", "")]
		public unsafe TextDesignRowSingleImage (float width, float height, global::CyraVik.Android.Pesdk.Backend.Decoder.ImageSource image, bool drawingModeAspectFit)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound; the base constructor was reached
			// with IntPtr.Zero and left the handle empty in the normal managed path.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// Four arguments in Java signature order: two floats, the image reference (a Java
				// null when image is null) and the flag as a JNI boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				__args [2] = new JniArgumentValue ((image == null) ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				__args [3] = new JniArgumentValue (drawingModeAspectFit);
				// The runtime type lets a managed subclass get its own Java counterpart. The local
				// reference is owned via SetHandle before FinishCreateInstance completes the
				// constructor call.
				var __r = _members.InstanceMethods.StartCreateInstance ("(FFLly/elbero/android/pesdk/backend/decoder/ImageSource;Z)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FFLly/elbero/android/pesdk/backend/decoder/ImageSource;Z)V", this, __args);
			} finally {
				// Only image is a reference, so it is the only argument kept alive; the floats and
				// the bool were copied into __args.
				global::System.GC.KeepAlive (image);
			}
		}

		/// <summary>
		/// Protected; reads and writes the Java row's aspect-fit flag through nonvirtual calls, so
		/// Java-side overrides of these accessors are bypassed.
		/// </summary>
		protected unsafe bool DrawingModeAspectFit {
			[global::Android.Runtime.Register ("getDrawingModeAspectFit", "()Z", "")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getDrawingModeAspectFit.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDrawingModeAspectFit", "(Z)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDrawingModeAspectFit.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Protected. The getter wraps the returned ImageSource and takes ownership of its local
		/// reference. The setter sends null as a Java null and keeps the value alive through the
		/// call.
		/// </summary>
		protected unsafe CyraVik.Android.Pesdk.Backend.Decoder.ImageSource Image {
			[global::Android.Runtime.Register ("getImage", "()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getImage.()Lly/elbero/android/pesdk/backend/decoder/ImageSource;", this, null);
					return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.ImageSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setImage", "(Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setImage.(Lly/elbero/android/pesdk/backend/decoder/ImageSource;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A separate private field from the base's one of the same name. The override's Register
		/// attribute names GetCalculateLayoutElementsHandler, which is looked up on this type.
		/// </summary>
		static Delegate? cb_calculateLayoutElements;
#pragma warning disable 0169
		static Delegate GetCalculateLayoutElementsHandler ()
		{
			if (cb_calculateLayoutElements == null)
				cb_calculateLayoutElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CalculateLayoutElements);
			return cb_calculateLayoutElements;
		}

		/// <summary>
		/// Java enters here for a managed override below this class. The peer is looked up as
		/// TextDesignRowSingleImage from the borrowed this reference, and its list goes back to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_CalculateLayoutElements (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Image.TextDesignRowSingleImage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesignElement>.ToLocalJniHandle (__this.CalculateLayoutElements ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("calculateLayoutElements", "()Ljava/util/List;", "GetCalculateLayoutElementsHandler")]
		protected override unsafe global::System.Collections.Generic.IList<CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesignElement> CalculateLayoutElements ()
		{
			// A concrete override that calls the Java implementation with virtual dispatch. A
			// managed subclass can call base.CalculateLayoutElements to get the Java-computed
			// list, wrapped through JavaList.
			try {
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculateLayoutElements.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesignElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// This subclass's own table of JNI lookups; every member above resolves through it by name
		/// and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowSingleImage", typeof (TextDesignRowSingleImage));
		/// <java-name>ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowSingleImage$Companion</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowSingleImage$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion wraps the nested Java class TextDesignRowSingleImage$Companion and exposes
			/// only peer plumbing.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this assembly wraps existing Companion references.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Bound to the nested Java class name, separately from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/image/TextDesignRowSingleImage$Companion", typeof (Companion));
		}
	}
}
