/*
 * Exposes an abstract Java drawable type that can be bound to a StateHandler, report an ImageSize
 * and draw onto a Canvas. The property getters and the StateHandler setter call Java nonvirtually,
 * so they always run the Java implementation and cannot be overridden from .NET. BindStateHandler
 * is virtual, and CalculateSize and Draw are abstract: Java reaches managed implementations of
 * them through cached callback delegates and the static n_ methods. A Java instance that has no
 * managed subclass is wrapped as CanvasDecoderDrawableInvoker, which forwards the abstract members
 * back to Java.
 */
#pragma warning disable 1591

using System;

namespace CyraVik.Android.Pesdk.Backend.Decoder.Vector {

	/// <summary>
	/// Abstract, so .NET code either subclasses it or receives Java instances wrapped by
	/// CanvasDecoderDrawableInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/decoder/vector/CanvasDecoderDrawable", DoNotGenerateAcw=true)]
	public abstract class CanvasDecoderDrawable : global::Java.Lang.Object, global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindable {
		/// <summary>
		/// Protected. InvokeNonvirtual calls this Java class's own getAssets, bypassing any
		/// override in a Java subclass. The Register attribute names no handler, so Java has no
		/// callback path into this getter.
		/// </summary>
		protected unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.AssetConfig Assets {
			[global::Android.Runtime.Register ("getAssets", "()Lly/elbero/android/pesdk/backend/model/state/AssetConfig;", "")]
			get {
				const string __id = "getAssets.()Lly/elbero/android/pesdk/backend/model/state/AssetConfig;";
				try {
					// The ID key and the nonvirtual call resolve against this class's _members
					// table, even when the object is a subclass.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.AssetConfig> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same nonvirtual, read-only path as Assets, for Java's getContext.
		/// </summary>
		public unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read through Java only; unlike CalculateSize, a managed subclass cannot supply it.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize Size {
			[global::Android.Runtime.Register ("getSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "")]
			get {
				const string __id = "getSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Getter and setter both call Java nonvirtually, so a managed subclass cannot intercept
		/// either one.
		/// </summary>
		public unsafe global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler StateHandler {
			[global::Android.Runtime.Register ("getStateHandler", "()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;", "")]
			get {
				const string __id = "getStateHandler.()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;";
				try {
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setStateHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
			set {
				const string __id = "setStateHandler.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value reaches Java as null (a zero handle).
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the StateHandler wrapper alive until Java has taken the handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Null until GetBindStateHandler...Handler first runs; reused after that.
		/// </summary>
		static Delegate cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		/// <summary>
		/// Lets Java call a managed override of BindStateHandler. The delegate is built on the
		/// first request and then reused.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI registration")]
		static System.Delegate GetBindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler ()
		{
			if (cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ == null)
				cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_V) n_BindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_);
			return cb_bindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_;
		}

		/// <summary>
		/// native_stateHandler belongs to the Java caller; a zero handle arrives as a null
		/// StateHandler.
		/// </summary>
		static void n_BindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_ (nint jnienv, nint native__this, nint native_stateHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.CanvasDecoderDrawable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var stateHandler = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler> (native_stateHandler, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.BindStateHandler (stateHandler);
		}

		/// <summary>
		/// Virtual: from .NET it calls Java's bindStateHandler, and a managed override is what Java
		/// reaches through n_BindStateHandler.
		/// </summary>
		[global::Android.Runtime.Register ("bindStateHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetBindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler")]
		public virtual unsafe void BindStateHandler (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler)
		{
			const string __id = "bindStateHandler.(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// A single argument slot holding the handler's handle, or zero for null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (stateHandler);
			}
		}

		static Delegate cb_calculateSize;
#pragma warning disable 0169
		/// <summary>
		/// Warning 0169 (unused member) is turned off around these handlers because they are
		/// reached only by name, through Register attributes.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI registration")]
		static Delegate GetCalculateSizeHandler ()
		{
			if (cb_calculateSize == null)
				cb_calculateSize = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PP_L) n_CalculateSize);
			return cb_calculateSize;
		}

		/// <summary>
		/// Calls the abstract CalculateSize. For a managed subclass that runs its implementation;
		/// for an Invoker it forwards back into Java.
		/// </summary>
		static nint n_CalculateSize (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.CanvasDecoderDrawable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The returned ImageSize goes back to Java as a new local reference, or a zero handle
			// if it is null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CalculateSize ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract: a managed subclass must return the size, and Java reaches it through
		/// n_CalculateSize.
		/// </summary>
		[global::Android.Runtime.Register ("calculateSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "GetCalculateSizeHandler")]
		public abstract global::CyraVik.Android.Pesdk.Backend.Model.ImageSize CalculateSize ();

		static Delegate cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI registration")]
		static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::_JniMarshal_PPL_V) n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// p0 is the Java Canvas to draw on, wrapped without taking ownership because the caller
		/// keeps it.
		/// </summary>
		static void n_Draw_Landroid_graphics_Canvas_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<CyraVik.Android.Pesdk.Backend.Decoder.Vector.CanvasDecoderDrawable> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Draw (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract drawing hook: a managed subclass draws onto p0, and Java reaches it through
		/// n_Draw.
		/// </summary>
		[global::Android.Runtime.Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
		public abstract void Draw (global::Android.Graphics.Canvas p0);

		/// <summary>
		/// Member table keyed to this Java class; the property getters and BindStateHandler use it
		/// for their method IDs.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/decoder/vector/CanvasDecoderDrawable", typeof (CanvasDecoderDrawable));

		/// <summary>
		/// Hides the inherited class_ref, so this yields this abstract Java class's reference.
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

		/// <summary>
		/// The runtime compares these with the object's actual type to choose how calls into Java
		/// are dispatched.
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
		/// Wraps an existing Java object; the runtime uses it for Java instances that reach .NET.
		/// </summary>
		protected CanvasDecoderDrawable (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Runs only through a managed subclass, since the class is abstract. Passing that
		/// subclass's type to StartCreateInstance creates its Java class.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CanvasDecoderDrawable () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Already attached to a Java object created first, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The "()V" constructor takes no arguments, so null is passed for the argument
				// array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Same creation steps as the parameterless constructor, passing context to the Java
		/// constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CanvasDecoderDrawable (global::Android.Content.Context context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context alive until both creation steps have used its handle.
				GC.KeepAlive (context);
			}
		}

	}

	/// <summary>
	/// Wraps Java instances of the abstract class that have no managed subclass, supplying
	/// CalculateSize and Draw by calling Java. It is registered under the same Java class name as
	/// the abstract type.
	/// </summary>
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/decoder/vector/CanvasDecoderDrawable", DoNotGenerateAcw=true)]
	internal class CanvasDecoderDrawableInvoker : CanvasDecoderDrawable {
		/// <summary>
		/// Keyed to the Invoker type, so ThresholdType below reports the Invoker rather than the
		/// abstract class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("veltalix/elbero/android/pesdk/backend/decoder/vector/CanvasDecoderDrawable", typeof (CanvasDecoderDrawableInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Public so the runtime can create it when it wraps a Java handle as the abstract type.
		/// </summary>
		public CanvasDecoderDrawableInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::Android.Runtime.Register ("calculateSize", "()Lly/elbero/android/pesdk/backend/model/ImageSize;", "GetCalculateSizeHandler")]
		public override unsafe global::CyraVik.Android.Pesdk.Backend.Model.ImageSize CalculateSize ()
		{
			const string __id = "calculateSize.()Lly/elbero/android/pesdk/backend/model/ImageSize;";
			try {
				// InvokeAbstract dispatches virtually, so Java's concrete calculateSize runs. A
				// nonvirtual call on the abstract class would have no body to reach.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.ImageSize> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
		public override unsafe void Draw (global::Android.Graphics.Canvas p0)
		{
			const string __id = "draw.(Landroid/graphics/Canvas;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Virtual dispatch to the Java object's own draw; a null canvas is sent as a zero
				// handle.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Canvas wrapper alive until Java has finished drawing with its handle.
				GC.KeepAlive (p0);
			}
		}

	}
}
