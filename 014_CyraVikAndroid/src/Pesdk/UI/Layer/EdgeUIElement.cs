/*
 * Wraps a Java UI element class, reached through JNI, whose instances are built from one value of
 * a nested enum with four corner constants and can draw onto an Android Canvas. Each managed
 * member forwards to its Java counterpart. Three static fields for colour, height and width are
 * read or written on every access. The constructor creates the Java object from a Type value,
 * GetType reads that value back, and OnDraw passes a Canvas to Java onDraw. Every call is resolved
 * through the static _members table by Java name plus JNI signature, so a renamed or re-typed Java
 * member fails only at run time.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Layer {
	/// <java-name>ly/elbero/android/pesdk/ui/layer/EdgeUIElement</java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/EdgeUIElement", DoNotGenerateAcw=true)]
	public sealed class EdgeUIElement : global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement {

		/// <java-name>EDGE_COLOR</java-name>
		[global::Android.Runtime.Register ("EDGE_COLOR")]
		public static int EdgeColor {
			// Reads the Java static int field on every access, so a value changed from Java is
			// seen at once. The id is the field name followed by its JNI type code I.
			get {
				const string __id = "EDGE_COLOR.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}

			// Writes straight into the Java static field, so the new colour applies to the class
			// as a whole, for Java callers as well. Nothing here checks the value.
			set {
				const string __id = "EDGE_COLOR.I";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <java-name>EDGE_HEIGHT_IN_DP</java-name>
		[global::Android.Runtime.Register ("EDGE_HEIGHT_IN_DP")]
		public static float EdgeHeightInDp {
			// Uses the same pattern as EdgeColor, but with JNI type code F, so the field is read
			// as a float. A type code that does not match the Java field makes the lookup fail at
			// run time.
			get {
				const string __id = "EDGE_HEIGHT_IN_DP.F";

				var __v = _members.StaticFields.GetSingleValue (__id);
				return __v;
			}

			// Setting this changes the Java static field for every user of the class at once, not
			// for one element.
			set {
				const string __id = "EDGE_HEIGHT_IN_DP.F";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <java-name>EDGE_WIDTH_IN_DP</java-name>
		[global::Android.Runtime.Register ("EDGE_WIDTH_IN_DP")]
		public static float EdgeWidthInDp {
			// Reads the float width field on each access and pairs with EdgeHeightInDp. The dp
			// unit comes only from the field name; nothing here converts it.
			get {
				const string __id = "EDGE_WIDTH_IN_DP.F";

				var __v = _members.StaticFields.GetSingleValue (__id);
				return __v;
			}

			// Writes the Java static width field as given, with no range check on the managed
			// side.
			set {
				const string __id = "EDGE_WIDTH_IN_DP.F";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Gives the JNI class handle of the Java EdgeUIElement class, taken from the shared
		/// _members table. The new modifier hides the base class's own class_ref, so each wrapper
		/// reports its own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the one member table for this wrapper, keyed by the Java class name. Every field
		/// and method id used in this class is looked up through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberInitializerValueIgnored", "JI9103:A field of type JniPeerMembers is being initialized with a value which will then be ignored by member registration.")]
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/EdgeUIElement", typeof (EdgeUIElement));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table instead of the base class's table, so the runtime
			// resolves members against the EdgeUIElement Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this wrapper stands for. The interop runtime uses it together
			// with ThresholdType when it works out which class a call is aimed at.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Gives the managed counterpart of ThresholdClass, taken from the same member table.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value tells whether this wrapper
		/// takes over the given reference. The runtime uses this path when a Java-created instance
		/// first reaches managed code.
		/// </summary>
		internal EdgeUIElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='EdgeUIElement']/constructor[@name='EdgeUIElement' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.ui.layer.EdgeUIElement.Type']]"
		[Register (".ctor", "(Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;)V", "")]
		public unsafe EdgeUIElement (global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java object already backs this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Packs the enum wrapper's handle as the only JNI argument, so a null type reaches
			// Java as null and is not rejected here. StartCreateInstance returns the new object's
			// local reference, and SetHandle binds this wrapper to it and takes it over.
			// FinishCreateInstance then completes construction with the same signature and
			// arguments, and it must come after SetHandle because it receives this.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Uses base.GetType because this class's own GetType returns the corner Type, not
				// the System.Type that StartCreateInstance needs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;)V", base.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;)V", this, __args);
			} finally {
				// Keeps the type wrapper reachable until the Java call has returned, so its Java
				// reference is not released mid-call.
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='EdgeUIElement']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;", "")]
		public unsafe global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type GetType ()
		{
			// Hides object.GetType for code holding an EdgeUIElement, so code that needs the
			// System.Type must cast to object first. The method calls Java getType without virtual
			// dispatch and wraps the returned local reference, which GetObject takes over. A Java
			// null comes back as null.
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getType.()Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;", this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='EdgeUIElement']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;)V", "")]
		public override unsafe void OnDraw (global::Android.Graphics.Canvas canvas)
		{
			// Uses virtual JNI dispatch, so the Java object's own onDraw override runs. A null
			// canvas is passed on as Java null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onDraw.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				// Keeps the canvas wrapper alive until Java onDraw has returned.
				global::System.GC.KeepAlive (canvas);
			}
		}

		/// <java-name>ly/elbero/android/pesdk/ui/layer/EdgeUIElement$Companion</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/EdgeUIElement$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Gives the JNI class handle of the nested $Companion class, which is separate from
			/// the outer class handle.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Holds Companion's own member table, keyed by the nested Java class name with its $
			/// separator.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberInitializerValueIgnored", "JI9103:A field of type JniPeerMembers is being initialized with a value which will then be ignored by member registration.")]
			static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/EdgeUIElement$Companion", typeof (Companion));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the Companion table so that lookups do not fall back to
				// Java.Lang.Object's members.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Reports the $Companion Java class to the interop runtime.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Companion has no other constructor, so managed code can only wrap Companion objects
			/// that come from Java and cannot create new ones.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <java-name>ly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type", DoNotGenerateAcw=true)]
		public sealed class Type : global::Java.Lang.Enum {

			/// <java-name>BOTTOM_LEFT</java-name>
			[global::Android.Runtime.Register ("BOTTOM_LEFT")]
			public static global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type BottomLeft {
				// Reads the enum constant from its Java static field on every access and wraps it.
				// The part of the id after the name is the field's JNI object type.
				get {
					const string __id = "BOTTOM_LEFT.Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>BOTTOM_RIGHT</java-name>
			[global::Android.Runtime.Register ("BOTTOM_RIGHT")]
			public static global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type BottomRight {
				// Reads BOTTOM_RIGHT the same way; the constant is not cached on the managed side.
				get {
					const string __id = "BOTTOM_RIGHT.Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>TOP_LEFT</java-name>
			[global::Android.Runtime.Register ("TOP_LEFT")]
			public static global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type TopLeft {
				// Reads TOP_LEFT the same way.
				get {
					const string __id = "TOP_LEFT.Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>TOP_RIGHT</java-name>
			[global::Android.Runtime.Register ("TOP_RIGHT")]
			public static global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type TopRight {
				// Reads TOP_RIGHT the same way.
				get {
					const string __id = "TOP_RIGHT.Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Gives the JNI class handle of the nested $Type enum class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Holds the member table for $Type, which the four constants, ValueOf and Values all
			/// use.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberInitializerValueIgnored", "JI9103:A field of type JniPeerMembers is being initialized with a value which will then be ignored by member registration.")]
			static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type", typeof (Type));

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
			/// Enum constants are only ever wrapped from existing Java handles, never constructed
			/// in managed code.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='EdgeUIElement.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type ValueOf (string p0)
			{
				// Turns the managed name into a Java string local reference before the call.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Calls Java valueOf statically. Under Java enum rules, a name that matches no
					// constant throws on the Java side, and the error comes back to the caller as
					// an exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;", __args);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the string reference in finally, so a throwing valueOf does not leak
					// the local reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='EdgeUIElement.Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;", "")]
			public static unsafe global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type[] Values ()
			{
				try {
					// Under Java enum rules, values returns the constants in declaration order.
					// GetArray turns that Java array into a managed array of Type wrappers and
					// takes over its local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lly/elbero/android/pesdk/ui/layer/EdgeUIElement$Type;", null);
					return (global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CyraVik.Android.Pesdk.UI.Layer.EdgeUIElement.Type));
				} finally {
				}
			}
		}

		/// <java-name>ly/elbero/android/pesdk/ui/layer/EdgeUIElement$WhenMappings</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/EdgeUIElement$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {

			/// <summary>
			/// Gives the JNI class handle of the nested $WhenMappings class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Holds the member table for $WhenMappings. The class exposes no members beyond this
			/// peer plumbing.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberInitializerValueIgnored", "JI9103:A field of type JniPeerMembers is being initialized with a value which will then be ignored by member registration.")]
			static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/EdgeUIElement$WhenMappings", typeof (WhenMappings));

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
			/// This is the only constructor, so WhenMappings objects can only be wrapped from Java
			/// handles.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
