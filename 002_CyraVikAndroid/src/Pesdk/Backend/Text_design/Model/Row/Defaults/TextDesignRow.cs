/*
 * Wraps the Java text-design row so managed code can build a row, read its words, width,
 * attributes, elements, size and shearing angle, and drive layout and rendering. Each property and
 * method forwards to a Java method. That method is found through the shared static _members table
 * by name and JNI signature. Arguments and results are converted between managed wrappers and JNI
 * references. Calls also run the other way: Java reaches managed overrides of
 * calculateLayoutElements, willRender, render and didRender through the cached n_ callbacks.
 * CalculateLayoutElements is abstract, so a concrete row must supply the element list that Layout
 * is documented to generate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults {
	/// <summary>
	///  Represent a single row with in the <seealso cref="TextDesignLayout"/> of the <seealso cref="CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesign"/>.
	/// </summary>
	/// <java-name>ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRow</java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRow", DoNotGenerateAcw=true)]
	public abstract class TextDesignRow : global::Java.Lang.Object {

		/// <summary>
		/// The JNI handle of the Java class, taken from _members. It is static, so it is shared by
		/// every instance and does not depend on any one object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own _members, so the Java.Lang.Object base resolves members against
		/// this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this gives the Java.Lang.Object base this class's Java
		/// class handle and managed type. Both come from _members, so they always match the name
		/// and type it was built with.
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
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference or leaves it with the caller. Subclass constructors chain here with
		/// IntPtr.Zero and DoNotTransfer, which binds nothing until they create their own Java
		/// object.
		/// </summary>
		protected TextDesignRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/text_design/type/Words;FLly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;)V", "")]
		public unsafe TextDesignRow (CyraVik.Android.Pesdk.Backend.Text_design.Type.Words words, float width, CyraVik.Android.Pesdk.Backend.Text_design.Model.Config.TextDesignAttributes attributes)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, for instance
			// when construction started on the Java side. Returning here avoids creating a second
			// Java row for the same managed object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			try {
				// The arguments follow the Java signature order Words, float,
				// TextDesignAttributes; a null words or attributes goes to Java as a null
				// reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((words == null) ? IntPtr.Zero : ((global::Java.Lang.Object) words).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue ((attributes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// counterpart rather than this abstract class. SetHandle makes the wrapper own the
				// new local reference before FinishCreateInstance completes the constructor call
				// with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/text_design/type/Words;FLly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/text_design/type/Words;FLly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable, so their Java references stay valid
				// until the JNI call that reads their raw handles has returned.
				global::System.GC.KeepAlive (words);
				global::System.GC.KeepAlive (attributes);
			}
		}

		/// <summary>
		/// Both accessors call Java nonvirtually, so TextDesignRow's own getAttributes and
		/// setAttributes run even when a Java subclass overrides them.
		/// </summary>
		public unsafe CyraVik.Android.Pesdk.Backend.Text_design.Model.Config.TextDesignAttributes Attributes {
			[global::Android.Runtime.Register ("getAttributes", "()Lly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAttributes.()Lly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;", this, null);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// then owns it; that is why the finally block has nothing to release.
					return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Text_design.Model.Config.TextDesignAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAttributes", "(Lly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAttributes.(Lly/elbero/android/pesdk/backend/text_design/model/config/TextDesignAttributes;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Visible only to subclasses. The getter returns the Java list as an IList through
		/// JavaList.FromJniHandle, which takes ownership of the returned local reference.
		/// </summary>
		protected unsafe global::System.Collections.Generic.IList<CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesignElement> Elements {
			[global::Android.Runtime.Register ("getElements", "()Ljava/util/List;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getElements.()Ljava/util/List;", this, null);
					return global::Android.Runtime.JavaList<CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesignElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setElements", "(Ljava/util/List;)V", "")]
			set {
				// Converts the managed list into a Java list local reference before the call. The
				// finally block deletes it whether or not setElements throws, so repeated sets
				// don't fill the JNI local reference table.
				IntPtr native_value = global::Android.Runtime.JavaList<CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesignElement>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setElements.(Ljava/util/List;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// shearingAngle
		/// </java-name>
		public unsafe float ShearingAngle {
			// A float crosses JNI by value, so there is nothing to keep alive or release; hence
			// the empty finally blocks.
			[global::Android.Runtime.Register ("getShearingAngle", "()F", "")]
			get {
				try {
					float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getShearingAngle.()F", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setShearingAngle", "(F)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setShearingAngle.(F)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same pattern as Attributes: nonvirtual Java calls, a returned reference owned by the new
		/// wrapper, and the argument kept alive until the call returns.
		/// </summary>
		public unsafe CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue Size {
			[global::Android.Runtime.Register ("getSize", "()Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getSize.()Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;", this, null);
					return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Text_design.Model.SizeValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setSize", "(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSize.(Lly/elbero/android/pesdk/backend/text_design/model/SizeValue;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <java-name>
		/// width
		/// </java-name>
		public unsafe float Width {
			// No setter is bound, so managed code can set the width only through the constructor.
			[global::Android.Runtime.Register ("getWidth", "()F", "")]
			get {
				try {
					float __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getWidth.()F", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <java-name>
		/// words
		/// </java-name>
		public unsafe CyraVik.Android.Pesdk.Backend.Text_design.Type.Words Words {
			// Also read-only here; managed code supplies words only at construction.
			[global::Android.Runtime.Register ("getWords", "()Lly/elbero/android/pesdk/backend/text_design/type/Words;", "")]
			get {
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getWords.()Lly/elbero/android/pesdk/backend/text_design/type/Words;", this, null);
					return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Text_design.Type.Words> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// As a C# const, the value 1000 is compiled into each caller and is never read back from
		/// the Java field it is registered against.
		/// </summary>
		[global::Android.Runtime.Register ("RENDER_FONT_SIZE")]
		public const float RenderFontSize = (float) 1000;

		/// <summary>
		/// Holds the delegate Java uses to call a managed calculateLayoutElements override. It is
		/// created on first request and reused afterwards. The handler name in the Register
		/// attribute on CalculateLayoutElements points the runtime to
		/// GetCalculateLayoutElementsHandler.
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
		/// Java enters here when a managed subclass overrides calculateLayoutElements. The this
		/// reference is borrowed from the caller, hence DoNotTransfer. The override's list is
		/// returned to Java as a new local reference.
		/// </summary>
		static IntPtr n_CalculateLayoutElements (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults.TextDesignRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesignElement>.ToLocalJniHandle (__this.CalculateLayoutElements ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract, so every concrete managed row must produce its element list; Java reaches that
		/// code through n_CalculateLayoutElements.
		/// </summary>
		[global::Android.Runtime.Register ("calculateLayoutElements", "()Ljava/util/List;", "GetCalculateLayoutElementsHandler")]
		protected abstract global::System.Collections.Generic.IList<CyraVik.Android.Pesdk.Backend.Text_design.Model.TextDesignElement> CalculateLayoutElements ();

		static Delegate? cb_didRender_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDidRender_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_didRender_Landroid_graphics_Canvas_ == null)
				cb_didRender_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DidRender_Landroid_graphics_Canvas_);
			return cb_didRender_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// The didRender bridge. The canvas reference belongs to the Java caller, so it is wrapped
		/// with DoNotTransfer and not released here.
		/// </summary>
		static void n_DidRender_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults.TextDesignRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			__this.DidRender (canvas);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("didRender", "(Landroid/graphics/Canvas;)V", "GetDidRender_Landroid_graphics_Canvas_Handler")]
		public virtual unsafe void DidRender (global::Android.Graphics.Canvas? canvas)
		{
			// A virtual Java call, so a Java subclass's didRender runs; a null canvas is passed as
			// a Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("didRender.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		/// <summary>
		/// <para>By calling layout() the <seealso cref="TextDesignElement"/>'s will be generate. This call can't been overwritten. </para>
		/// </summary>
		/// <java-name>
		/// layout
		/// </java-name>
		[global::Android.Runtime.Register ("layout", "()V", "")]
		public unsafe void Layout ()
		{
			// A nonvirtual call, matching the summary that layout can't be overridden. Per that
			// summary, this is the call that generates the row's elements.
			try {
				 _members.InstanceMethods.InvokeNonvirtualVoidMethod ("layout.()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_render_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetRender_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_render_Landroid_graphics_Canvas_ == null)
				cb_render_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Render_Landroid_graphics_Canvas_);
			return cb_render_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// The render bridge; it follows the same peer lookup and borrowed-canvas handling as the
		/// didRender bridge.
		/// </summary>
		static void n_Render_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults.TextDesignRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			__this.Render (canvas);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("render", "(Landroid/graphics/Canvas;)V", "GetRender_Landroid_graphics_Canvas_Handler")]
		public virtual unsafe void Render (global::Android.Graphics.Canvas? canvas)
		{
			// Dispatched virtually like DidRender, so Java-side overrides of render take part.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("render.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		static Delegate? cb_willRender_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetWillRender_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_willRender_Landroid_graphics_Canvas_ == null)
				cb_willRender_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_WillRender_Landroid_graphics_Canvas_);
			return cb_willRender_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// The willRender bridge, shaped like the render and didRender bridges.
		/// </summary>
		static void n_WillRender_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Text_design.Model.Row.Defaults.TextDesignRow> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer)!;
			__this.WillRender (canvas);
		}
#pragma warning restore 0169

		/// <java-name>
		/// willRender
		/// </java-name>
		[global::Android.Runtime.Register ("willRender", "(Landroid/graphics/Canvas;)V", "GetWillRender_Landroid_graphics_Canvas_Handler")]
		public virtual unsafe void WillRender (global::Android.Graphics.Canvas? canvas)
		{
			// Another virtual call; the canvas is kept alive until Java returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("willRender.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (canvas);
			}
		}

		/// <summary>
		/// Maps this type to its Java class; every call above looks up Java members through it. The
		/// name and signature strings must match the Java class exactly, or the lookup fails at
		/// runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRow", typeof (TextDesignRow));
		/// <java-name>ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRow$Companion</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRow$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Companion wraps the nested Java class TextDesignRow$Companion and carries only peer
			/// plumbing, with no callable members of its own.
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
			/// Internal, so only this assembly wraps existing Companion references; managed code
			/// has no way to create a new one.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Companion's own table, bound to the nested Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/row/defaults/TextDesignRow$Companion", typeof (Companion));
		}
	}
}
