/*
 * Wraps a Java UI element class derived from TouchableUIElement and forwards its no-argument
 * constructor and its onDraw(Canvas) method through JNI, using the static _members table. On the
 * managed side the class holds no state of its own beyond the Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Layer {
	/// <java-name>ly/elbero/android/pesdk/ui/layer/RectUIElement</java-name>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/RectUIElement", DoNotGenerateAcw=true)]
	public sealed class RectUIElement : global::CyraVik.Android.Pesdk.UI.Layer.TouchableUIElement {
		/// <summary>
		/// Gives the JNI class handle of the RectUIElement Java class and hides the base class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the member table keyed by the Java class name, which the constructor and OnDraw
		/// resolve through.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("MemberInitializerValueIgnored", "JI9103:A field of type JniPeerMembers is being initialized with a value which will then be ignored by member registration.")]
		static readonly JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/RectUIElement", typeof (RectUIElement));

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
		/// Wraps an existing Java instance; the transfer value decides who owns the reference.
		/// </summary>
		internal RectUIElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='RectUIElement']/constructor[@name='RectUIElement' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RectUIElement () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, no second object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType here is object.GetType, since this class declares none. The Java
				// constructor takes no arguments, so null is passed, and SetHandle must come
				// before FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='RectUIElement']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[Register ("onDraw", "(Landroid/graphics/Canvas;)V", "")]
		public override unsafe void OnDraw (global::Android.Graphics.Canvas canvas)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) canvas == null ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				// Uses virtual JNI dispatch, so a Java override of onDraw runs. A null canvas goes
				// through as Java null.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onDraw.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				// Keeps the canvas wrapper reachable until Java returns.
				global::System.GC.KeepAlive (canvas);
			}
		}

	}
}
