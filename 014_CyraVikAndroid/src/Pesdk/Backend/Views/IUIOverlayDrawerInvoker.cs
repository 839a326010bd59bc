/*
 * Wraps a Java object that implements the UIOverlayDrawer interface so managed code can use it as
 * IUIOverlayDrawer, and lets Java calls to onDrawUI reach a managed implementation. The
 * constructor checks the handle against the interface, then keeps a global reference to the
 * object's actual Java class. OnDrawUI looks up its method ID in that class once and calls it
 * through JNI, and Dispose releases the global class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.Backend.Views {
	// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.pesdk.backend.views']/interface[@name='UIOverlayDrawer']"
	[Register ("ly/elbero/android/pesdk/backend/views/UIOverlayDrawer", DoNotGenerateAcw=true)]
	internal partial class IUIOverlayDrawerInvoker : global::Java.Lang.Object, IUIOverlayDrawer {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface. This
		/// instance owns it and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new IUIOverlayDrawer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawer> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so a Java object that does not
			// implement the interface is rejected with an InvalidCastException naming its actual
			// class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "cyravik.android.pesdk.backend.views.UIOverlayDrawer"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checked and then zeroed so a second Dispose does not delete the same global
			// reference twice. This happens before base.Dispose releases the object handle.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IUIOverlayDrawerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local one is deleted at once.
			IntPtr test_class = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (test_class);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (test_class);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("ly/elbero/android/pesdk/backend/views/UIOverlayDrawer", typeof (IUIOverlayDrawerInvoker));


		/// <summary>
		/// Delegate created on the first request for it and kept in a static field, so later
		/// requests get the same delegate and it stays reachable.
		/// </summary>
		static Delegate cb_onDrawUI_Landroid_graphics_Canvas_;
		/// <summary>
		/// Method ID cached per instance and looked up in class_ref on the first OnDrawUI call.
		/// </summary>
		IntPtr id_onDrawUI_Landroid_graphics_Canvas_;
		/// <summary>
		/// Entry point for Java calls to onDrawUI. Both references belong to the Java caller, so
		/// they are wrapped with DoNotTransfer and never deleted here before the call is forwarded.
		/// </summary>
		static void n_OnDrawUI_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawer __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawUI (p0);
		}
#pragma warning restore 0169
		static Delegate GetOnDrawUI_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawUI_Landroid_graphics_Canvas_ == null)
				cb_onDrawUI_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDrawUI_Landroid_graphics_Canvas_);
			return cb_onDrawUI_Landroid_graphics_Canvas_;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.views']/interface[@name='UIOverlayDrawer']/method[@name='onDrawUI' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		public unsafe void OnDrawUI (global::Android.Graphics.Canvas p0)
		{
			if (id_onDrawUI_Landroid_graphics_Canvas_ == IntPtr.Zero)
				id_onDrawUI_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "onDrawUI", "(Landroid/graphics/Canvas;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A virtual JNI call on the wrapped object, so the onDrawUI implementation of its
			// runtime Java class runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDrawUI_Landroid_graphics_Canvas_, __args);
		}

	}
}
