/*
 * Binds a Java layer class to managed code so that C# subclasses can draw their UI on a Canvas and
 * react to transformation updates. Calls flow both ways. Managed callers of Resources,
 * OnTransformationUpdated and RenderUi are forwarded through the shared static _members table to
 * the Java methods. Java calls the static n_* callbacks, which find the managed peer for the
 * incoming handle and call the virtual member, so a managed override runs. Each callback delegate
 * is built on first request and cached in a static field, and UILayerInvoker wraps Java instances
 * that have no managed subclass by calling the Java onDrawUI.
 */
using System;
using Android.Graphics;
using Android.Content.Res;
using Android.Runtime;
using Java.Interop;
namespace CyraVik.Android.Pesdk.Backend.Layer.Base
{
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/layer/base/UILayer", DoNotGenerateAcw=true)]
	public abstract class UILayer : global::CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase
	{
		/// <summary>
		/// Cached delegate for the getResources callback; stays null until GetGetResourcesHandler
		/// first runs, then the same delegate is returned each time.
		/// </summary>
		static Delegate cb_getResources;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Resources, so the runtime asks for this delegate when
		/// it binds the Java method to managed code.
		/// </summary>
		static Delegate GetGetResourcesHandler ()
		{
			if (cb_getResources == null)
				cb_getResources = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResources);
			return cb_getResources;
		}

		/// <summary>
		/// Entry from Java: the peer is found with DoNotTransfer because the caller keeps ownership
		/// of native__this, and the virtual Resources is read so a managed override answers; the
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetResources (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Resources);
		}
#pragma warning restore 0169
		static Delegate cb_onDrawUI_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetOnDrawUI_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_onDrawUI_Landroid_graphics_Canvas_ == null)
				cb_onDrawUI_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDrawUI_Landroid_graphics_Canvas_);
			return cb_onDrawUI_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Bridge for onDrawUI: both the layer and the canvas handles belong to the calling Java
		/// frame, so neither wrapper takes ownership, and the call reaches the managed OnDrawUI
		/// override.
		/// </summary>
		static void n_OnDrawUI_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawUI (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses must implement the drawing; Java reaches it through the handler method named
		/// in this attribute.
		/// </summary>
		[Register ("onDrawUI", "(Landroid/graphics/Canvas;)V", "GetOnDrawUI_Landroid_graphics_Canvas_Handler")]
		public abstract void OnDrawUI (global::Android.Graphics.Canvas p0);

		/// <summary>
		/// Maps to a Java field rather than to getter and setter methods; each get reads the field
		/// again and the new wrapper takes ownership of the returned local reference.
		/// </summary>
		[Register ("stage")]
		protected global::Android.Graphics.Rect Stage {
			get { return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceFields.GetObjectValue ("stage.Landroid/graphics/Rect;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set  {
				// The temporary local reference is deleted in finally even when SetValue throws,
				// so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("stage.Landroid/graphics/Rect;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Handle of the Java class behind this type, read from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer decides whether this
		/// wrapper takes over the reference.
		/// </summary>
		protected UILayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object and binds it to this managed instance.
		/// </summary>
		[Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public unsafe UILayer (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor has already bound this wrapper to a Java
			// object, so no second object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null stateHandler reaches Java as a zero reference.
				__args [0] = new JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : stateHandler.Handle);
				// StartCreateInstance obtains the Java object for the runtime type, and SetHandle
				// binds it before FinishCreateInstance completes construction, so any call Java
				// makes back into this object during construction finds this peer.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this.GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				// Keeps stateHandler reachable until the Java calls return, since only its raw
				// handle was passed across.
				global::System.GC.KeepAlive (stateHandler);
			}
		}
		
		/// <summary>
		/// Shared by all UILayer instances; names the Java class and resolves and caches the method
		/// and field lookups used throughout this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/layer/base/UILayer", typeof (UILayer));
		
		/// <summary>
		/// Virtual, so a managed subclass can override it; Java calls to getResources then reach
		/// that override through n_GetResources.
		/// </summary>
		public virtual unsafe global::Android.Content.Res.Resources Resources {
			[Register ("getResources", "()Landroid/content/res/Resources;", "GetGetResourcesHandler")]
			get {
				try {
					// Called virtually, so an override in a Java subclass runs; TransferLocalRef
					// hands the returned reference to the new Resources wrapper.
					JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResources.()Landroid/content/res/Resources;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the onTransformationUpdated callback, created once by the handler
		/// method below.
		/// </summary>
		static Delegate cb_onTransformationUpdated_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_;
#pragma warning disable 0169
		static Delegate GetOnTransformationUpdated_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_Handler ()
		{
			if (cb_onTransformationUpdated_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_ == null)
				cb_onTransformationUpdated_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTransformationUpdated_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_);
			return cb_onTransformationUpdated_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_;
		}

		/// <summary>
		/// Bridge from Java: wraps the incoming show state without taking ownership and passes it
		/// to the virtual OnTransformationUpdated, so a managed override sees each update.
		/// </summary>
		static void n_OnTransformationUpdated_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_showState)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState showState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState> (native_showState, JniHandleOwnership.DoNotTransfer);
			__this.OnTransformationUpdated (showState);
		}
#pragma warning restore 0169

		/// <summary>
		/// The base version only forwards to the Java method, so an override that also wants the
		/// Java behaviour must call base.
		/// </summary>
		[Register ("onTransformationUpdated", "(Lly/elbero/android/pesdk/backend/model/state/EditorShowState;)V", "GetOnTransformationUpdated_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_Handler")]
		protected virtual unsafe void OnTransformationUpdated (global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState showState)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null showState reaches Java as a zero reference; KeepAlive below holds the
				// wrapper until the call returns.
				__args [0] = new JniArgumentValue ((showState == null) ? IntPtr.Zero : showState.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTransformationUpdated.(Lly/elbero/android/pesdk/backend/model/state/EditorShowState;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (showState);
			}
		}

		/// <summary>
		/// Cached delegate for the renderUi callback, built on first request.
		/// </summary>
		static Delegate cb_renderUi;
#pragma warning disable 0169
		static Delegate GetRenderUiHandler ()
		{
			if (cb_renderUi == null)
				cb_renderUi = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RenderUi);
			return cb_renderUi;
		}

		/// <summary>
		/// Bridge from Java: finds the managed peer and calls its virtual RenderUi.
		/// </summary>
		static void n_RenderUi (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.UILayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RenderUi ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java renderUi; when Java itself calls renderUi, the registered handler routes
		/// the call to a managed override instead.
		/// </summary>
		[Register ("renderUi", "()V", "GetRenderUiHandler")]
		public virtual unsafe void RenderUi ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("renderUi.()V", this, null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Concrete type used when Java hands back a UILayer whose class has no managed subclass, so
	/// the abstract OnDrawUI still has a body.
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/layer/base/UILayer", DoNotGenerateAcw=true)]
	internal class UILayerInvoker : UILayer {

		public UILayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate peer table keyed to UILayerInvoker, so ThresholdType reports the invoker type
		/// rather than UILayer.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/layer/base/UILayer", typeof (UILayerInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Implements the abstract member by calling the Java onDrawUI, dispatched on the Java
		/// object's own class.
		/// </summary>
		[Register ("onDrawUI", "(Landroid/graphics/Canvas;)V", "GetOnDrawUI_Landroid_graphics_Canvas_Handler")]
		public override unsafe void OnDrawUI (global::Android.Graphics.Canvas p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas is sent as a zero reference; KeepAlive in finally holds p0 until
				// the Java call returns.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onDrawUI.(Landroid/graphics/Canvas;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
