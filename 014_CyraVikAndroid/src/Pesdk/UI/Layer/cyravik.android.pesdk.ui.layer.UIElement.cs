using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Layer {

	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.ui.layer']/class[@name='UIElement']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/UIElement", DoNotGenerateAcw=true)]
	internal class UIElementInvoker : UIElement {

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		public UIElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::Android.Runtime.Register ("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDraw (global::Android.Graphics.Canvas? p0)
		{

			const string __id = "onDraw.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// An abstract call resolves on the Java object's real class, so the subclass's
				// Java onDraw runs rather than the abstract declaration.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed canvas reachable until the JNI call returns, so its Java peer
				// is not released mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/UIElement", typeof (UIElementInvoker));

	}
}
