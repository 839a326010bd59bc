/*
 * Wraps a Java bounding-box element, a subclass of BoundingBoxUIElement, whose Java constructor
 * takes one int. Its public members read and write Java state through JNI: a static float field, a
 * flag for the background adjust thumbs, a relative background size, and the
 * ELEMENT_ADJUST_BACKGROUND int. That int can be fetched statically from the outer class or from a
 * Companion instance. Private properties reach the Java actual width, actual height and list of
 * arrow thumbs. Each call is resolved through the static _members table by Java name and JNI
 * signature, so a mismatch appears only at run time.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Layer {
	/// <java-name>ly/elbero/android/pesdk/ui/layer/ScaleBackgroundBoundingBoxUIElement</java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/ScaleBackgroundBoundingBoxUIElement", DoNotGenerateAcw=true)]
	public sealed class ScaleBackgroundBoundingBoxUIElement : global::CyraVik.Android.Pesdk.UI.Layer.BoundingBoxUIElement {

		/// <java-name>LINE_LENGTH_IN_DP</java-name>
		[global::Android.Runtime.Register ("LINE_LENGTH_IN_DP")]
		public static float LineLengthInDp {
			// Reads the Java static float field on every access; the id ends in the JNI type code
			// F.
			get {
				const string __id = "LINE_LENGTH_IN_DP.F";

				var __v = _members.StaticFields.GetSingleValue (__id);
				return __v;
			}

			// Writes the Java static field, so the change affects every instance and Java callers
			// too. Nothing checks the value here.
			set {
				const string __id = "LINE_LENGTH_IN_DP.F";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Gives the JNI class handle of this Java class and hides the one from
		/// BoundingBoxUIElement.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the member table keyed by the Java class name. All fields and methods below are
		/// looked up through it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberInitializerValueIgnored", "JI9103:A field of type JniPeerMembers is being initialized with a value which will then be ignored by member registration.")]
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/ScaleBackgroundBoundingBoxUIElement", typeof (ScaleBackgroundBoundingBoxUIElement));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's table, so lookups do not resolve against the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this Java class to the interop runtime so calls are matched to it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer states whether this wrapper takes over the
		/// reference.
		/// </summary>
		internal ScaleBackgroundBoundingBoxUIElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/constructor[@name='ScaleBackgroundBoundingBoxUIElement' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ScaleBackgroundBoundingBoxUIElement (int thumpDrawable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object backs this wrapper, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the int to Java unchanged; nothing here checks what it holds.
				__args [0] = new JniArgumentValue (thumpDrawable);
				// StartCreateInstance returns the new object's local reference, and SetHandle
				// takes it over. FinishCreateInstance needs this to hold the handle already, so
				// the order must stay.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// This property is private, so only this class can reach it. Each get calls Java
		/// getActualHeight without virtual dispatch and returns the float as it is.
		/// </summary>
		unsafe float ActualHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='getActualHeight' and count(parameter)=0]"
			[Register ("getActualHeight", "()F", "")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getActualHeight.()F", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='setActualHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setActualHeight", "(F)V", "")]
			set {
				// Packs the float into a one-slot stack argument buffer and calls setActualHeight
				// without virtual dispatch.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setActualHeight.(F)V", this, __args);
				} finally {
				}
			}
		}

		unsafe float ActualWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='getActualWidth' and count(parameter)=0]"
			[Register ("getActualWidth", "()F", "")]
			get {
				// Mirrors ActualHeight for width, using JNI signature ()F.
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getActualWidth.()F", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='setActualWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setActualWidth", "(F)V", "")]
			set {
				// Sends the width to setActualWidth; no range check happens on the managed side.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setActualWidth.(F)V", this, __args);
				} finally {
				}
			}
		}

		unsafe global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.UI.Layer.ArrowThumbUIElement> ArrowThumbs {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='getArrowThumbs' and count(parameter)=0]"
			[Register ("getArrowThumbs", "()Ljava/util/List;", "")]
			get {
				// Calls getArrowThumbs and wraps the returned java.util.List handle as a typed
				// IList of ArrowThumbUIElement. FromJniHandle takes over the local reference.
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getArrowThumbs.()Ljava/util/List;", this, null);
					return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.UI.Layer.ArrowThumbUIElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static unsafe int ELEMENT_ADJUST_BACKGROUND {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='getELEMENT_ADJUST_BACKGROUND' and count(parameter)=0]"
			[Register ("getELEMENT_ADJUST_BACKGROUND", "()I", "")]
			get {
				// Static Java getter returning an int that is passed through as it is and not
				// interpreted on this side.
				try {
					var __rm = _members.StaticMethods.InvokeInt32Method ("getELEMENT_ADJUST_BACKGROUND.()I", null);
					return __rm;
				} finally {
				}
			}
		}

		public unsafe bool EnableBackgroundAdjustThumbs {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='getEnableBackgroundAdjustThumbs' and count(parameter)=0]"
			[Register ("getEnableBackgroundAdjustThumbs", "()Z", "")]
			get {
				// Reads the Java boolean (JNI code Z) without virtual dispatch on every access.
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getEnableBackgroundAdjustThumbs.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='setEnableBackgroundAdjustThumbs' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnableBackgroundAdjustThumbs", "(Z)V", "")]
			set {
				// Sends the flag to setEnableBackgroundAdjustThumbs; the managed bool is packed as
				// a JNI boolean argument.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setEnableBackgroundAdjustThumbs.(Z)V", this, __args);
				} finally {
				}
			}
		}

		public unsafe float RelativeBackgroundSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='getRelativeBackgroundSize' and count(parameter)=0]"
			[Register ("getRelativeBackgroundSize", "()F", "")]
			get {
				// Reads the float from Java on each access, with nothing cached here.
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getRelativeBackgroundSize.()F", this, null);
					return __rm;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement']/method[@name='setRelativeBackgroundSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setRelativeBackgroundSize", "(F)V", "")]
			set {
				// Passes the value to setRelativeBackgroundSize as it is. Any range rule is left
				// to the Java side.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRelativeBackgroundSize.(F)V", this, __args);
				} finally {
				}
			}
		}

		/// <java-name>ly/elbero/android/pesdk/ui/layer/ScaleBackgroundBoundingBoxUIElement$Companion</java-name>
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/ScaleBackgroundBoundingBoxUIElement$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Gives the JNI class handle of the nested $Companion class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Holds Companion's own member table, separate from the outer class table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberInitializerValueIgnored", "JI9103:A field of type JniPeerMembers is being initialized with a value which will then be ignored by member registration.")]
			static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/ScaleBackgroundBoundingBoxUIElement$Companion", typeof (Companion));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns the Companion table for member lookups.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Reports the $Companion Java class to the runtime.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// This is the only constructor, so managed code can only wrap Companion objects that
			/// come from Java.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe int ELEMENT_ADJUST_BACKGROUND {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='ScaleBackgroundBoundingBoxUIElement.Companion']/method[@name='getELEMENT_ADJUST_BACKGROUND' and count(parameter)=0]"
				[Register ("getELEMENT_ADJUST_BACKGROUND", "()I", "")]
				get {
					// Unlike the outer static ELEMENT_ADJUST_BACKGROUND, this getter needs a
					// Companion instance and calls the Java method on it without virtual dispatch.
					try {
						var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getELEMENT_ADJUST_BACKGROUND.()I", this, null);
						return __rm;
					} finally {
					}
				}
			}

		}
	}
}
