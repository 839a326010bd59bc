/*
 * Wraps the abstract Java base of the GL layers and two of its nested Java classes for managed
 * code. Calls from C# go to Java through JNI, using a "name.signature" key in each type's static
 * _members table. glSetup, onWorldTransformationChanged and render also run the other way, from
 * Java into managed overrides, through cached delegates and n_ callbacks. SetupInit wraps the
 * items of the Java list exposed by SetupBlocks, and UNINITIALIZED_VALUE wraps a Java singleton
 * read through its static INSTANCE field. GlLayerBaseInvoker is the concrete type for Java objects
 * of this abstract class that have no more specific managed type.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Layer.Base {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/base/GlLayerBase", DoNotGenerateAcw=true)]
	public abstract class GlLayerBase : global::CyraVik.Android.Pesdk.Backend.Layer.Base.LayerBase {
		
		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase.SetupInit']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/base/GlLayerBase$SetupInit", DoNotGenerateAcw=true)]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2037:Type argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in 'JavaList.FromJniHandle(IntPtr, JniHandleOwnership) where T : IJavaPeerable'.", Justification = "IJavaPeerable has a DynamicallyAccessedMember on its .ctor")]
		protected internal sealed class SetupInit : global::Java.Lang.Object {
			// SetupInit wraps a Java class with a type parameter T, so Value comes back as a plain
			// Java.Lang.Object; class_ref is the JNI handle of that nested Java class.
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Member table the runtime uses for this wrapper; it belongs to the nested Java class
			// and not to GlLayerBase.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			// Java class handle and managed type of this wrapper, both read from _members.
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			// Builds a wrapper from an existing Java reference, such as an item read from
			// SetupBlocks.
			internal SetupInit (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe global::Java.Lang.Object Value {
				// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase.SetupInit']/method[@name='getValue' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "")]
				get {
					// Key for getValue, which takes no parameters and returns java.lang.Object.
					const string __id = "getValue.()Ljava/lang/Object;";
					try {
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
						// TransferLocalRef hands the JNI local reference to the wrapper, which
						// releases it; a null Java result comes back as null.
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase.SetupInit']/method[@name='init' and count(parameter)=0]"
			[global::Android.Runtime.Register ("init", "()V", "")]
			public unsafe void Init ()
			{
				const string __id = "init.()V";
				try {
					// Non-virtual call of init on the Java object; it takes no arguments and
					// returns nothing to C#.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Member table for the nested Java class GlLayerBase$SetupInit, keyed with
			// typeof(SetupInit).
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/base/GlLayerBase$SetupInit", typeof (SetupInit));

		}

		
		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase.UNINITIALIZED_VALUE']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/base/GlLayerBase$UNINITIALIZED_VALUE", DoNotGenerateAcw=true)]
		public sealed class UNINITIALIZED_VALUE : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase.UNINITIALIZED_VALUE']/field[@name='INSTANCE']"
			[global::Android.Runtime.Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase.UNINITIALIZED_VALUE Instance {
				// Each access reads the single Java object from the static INSTANCE field; there
				// is no managed cache.
				get {
					// Key made of the field name and the field's JNI type descriptor.
					const string __id = "INSTANCE.Lly/elbero/android/pesdk/backend/layer/base/GlLayerBase$UNINITIALIZED_VALUE;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The local reference from the field read is handed to the wrapper, which
					// releases it.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase.UNINITIALIZED_VALUE> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// JNI handle of the nested Java class, obtained the same way as in SetupInit.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing reference, such as the one read from INSTANCE.
			/// </summary>
			internal UNINITIALIZED_VALUE (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table keyed on the nested Java class name and typeof(UNINITIALIZED_VALUE).
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/base/GlLayerBase$UNINITIALIZED_VALUE", typeof (UNINITIALIZED_VALUE));
		}
		
		/// <summary>
		/// JNI handle of the Java GlLayerBase class; GlLayer hides it with its own class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Per-instance view of the member table. For a managed subclass, virtual calls become
		/// non-virtual calls on the Java class found here, so an override that calls its base
		/// reaches the Java code instead of itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Java class handle and managed type of this wrapper; GlLayer overrides both with its own
		/// values.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the passed reference.
		/// </summary>
		protected GlLayerBase (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate that carries Java calls of glSetup; it is created on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_glSetup;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the abstract GlSetup names this method, so the runtime calls
		/// it when binding the native glSetup method of a managed subclass. Java calls then reach
		/// that subclass's implementation.
		/// </summary>
		static Delegate GetGlSetupHandler ()
		{
			if (cb_glSetup == null)
				cb_glSetup = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GlSetup);
			return cb_glSetup;
		}

		/// <summary>
		/// Java-to-managed entry for glSetup; it returns the managed result to Java as a boolean.
		/// </summary>
		static bool n_GlSetup (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the JNI caller, which owns it for the
			// duration of the call.
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GlSetup ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onWorldTransformationChanged; its name carries the JNI type of the
		/// method's single parameter.
		/// </summary>
		static Delegate cb_onWorldTransformationChanged_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_;
#pragma warning disable 0169
		static Delegate GetOnWorldTransformationChanged_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_Handler ()
		{
			if (cb_onWorldTransformationChanged_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_ == null)
				cb_onWorldTransformationChanged_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnWorldTransformationChanged_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_);
			return cb_onWorldTransformationChanged_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_;
		}

		/// <summary>
		/// Receives native_showState in addition to the JNI environment and the receiver.
		/// </summary>
		static void n_OnWorldTransformationChanged_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_showState)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// showState is wrapped without taking ownership; a null Java argument arrives as null
			// and is passed on unchanged.
			global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState? showState = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState> (native_showState, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnWorldTransformationChanged (showState);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for render, built the same way as cb_glSetup.
		/// </summary>
		static Delegate cb_render;
#pragma warning disable 0169
		static Delegate GetRenderHandler ()
		{
			if (cb_render == null)
				cb_render = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Render);
			return cb_render;
		}

		/// <summary>
		/// Java-to-managed entry for render; it calls the virtual Render, so a managed override
		/// runs.
		/// </summary>
		static void n_Render (IntPtr jnienv, IntPtr native__this)
		{
			global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase __this = global::Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Render ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase']/constructor[@name='GlLayerBase' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public unsafe GlLayerBase (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and is bound to this object,
			// so construction stops here.
			if (Handle != IntPtr.Zero)
				return;
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null stateHandler is sent to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : stateHandler.Handle);
				// GetType() is passed so that a managed subclass is created as its own Java class.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// callbacks from that constructor reach this object.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				// stateHandler must stay reachable until Java has finished with its raw handle.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		/// <summary>
		/// Resources are read from Java on every access.
		/// </summary>
		public unsafe global::Android.Content.Res.Resources Resources {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase']/method[@name='getResources' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getResources", "()Landroid/content/res/Resources;", "")]
			get {
				const string __id = "getResources.()Landroid/content/res/Resources;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// The ! only silences the nullability warning and does not check for null.
					return global::Java.Lang.Object.GetObject<global::Android.Content.Res.Resources> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Exposes the Java list returned by getSetupBlocks as an IList of SetupInit items.
		/// </summary>
		protected unsafe global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase.SetupInit?> SetupBlocks {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase']/method[@name='getSetupBlocks' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSetupBlocks", "()Ljava/util/List;", "")]
			[return: global::Android.Runtime.GeneratedEnumerable (typeof (global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase.SetupInit))]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.PublicParameterlessConstructor' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "IJavaPeerable has a DynamicallyAccessedMember on its .ctor")]
			get {
				const string __id = "getSetupBlocks.()Ljava/util/List;";
				try {
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// FromJniHandle wraps the returned java.util.List and takes over its local
					// reference; a null list gives null.
					return global::Android.Runtime.JavaList<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase.SetupInit>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef) as global::System.Collections.Generic.IList<global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase.SetupInit?>;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase']/method[@name='glSetup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("glSetup", "()Z", "GetGlSetupHandler")]
		public abstract bool GlSetup ();

		/// <summary>
		/// Read from Java non-virtually on every access; nothing is cached on the managed side.
		/// </summary>
		protected unsafe bool IsHeadlessRenderer {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase']/method[@name='isHeadlessRenderer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isHeadlessRenderer", "()Z", "")]
			get {
				const string __id = "isHeadlessRenderer.()Z";
				try {
					bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase']/method[@name='onWorldTransformationChanged' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.EditorShowState']]"
		[global::Android.Runtime.Register ("onWorldTransformationChanged", "(Lly/elbero/android/pesdk/backend/model/state/EditorShowState;)V", "GetOnWorldTransformationChanged_Lly_elbero_android_pesdk_backend_model_state_EditorShowState_Handler")]
		public virtual unsafe void OnWorldTransformationChanged (global::CyraVik.Android.Pesdk.Backend.Model.State.EditorShowState? showState)
		{
			const string __id = "onWorldTransformationChanged.(Lly/elbero/android/pesdk/backend/model/state/EditorShowState;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The only argument is the showState handle, or a null reference when showState is
				// null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((showState == null) ? IntPtr.Zero : showState.Handle);
				// Dispatched virtually on plain wrappers. When this is a managed subclass, the
				// call goes non-virtually to the Java class given by JniPeerMembers, so a base
				// call from an override does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps showState alive until the Java call returns, since only its handle was
				// passed.
				global::System.GC.KeepAlive (showState);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase']/method[@name='render' and count(parameter)=0]"
		[global::Android.Runtime.Register ("render", "()V", "GetRenderHandler")]
		public virtual unsafe void Render ()
		{
			const string __id = "render.()V";
			try {
				// Follows the same dispatch rule as OnWorldTransformationChanged.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared member table for GlLayerBase, keyed by its Java class name and
		/// typeof(GlLayerBase).
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/base/GlLayerBase", typeof (GlLayerBase));

	}

	/// <summary>
	/// Concrete wrapper for Java objects typed as the abstract GlLayerBase; it registers under the
	/// same Java class name and only supplies GlSetup.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/base/GlLayerBase", DoNotGenerateAcw=true)]
	internal class GlLayerBaseInvoker : global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayerBase {

		/// <summary>
		/// Returns the invoker's own table, so the runtime sees GlLayerBaseInvoker as the managed
		/// type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "It is expected to only be called on an Object instance retrieved from JNI.")]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing handle; no Java object is created.
		/// </summary>
		public GlLayerBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer.base']/class[@name='GlLayerBase']/method[@name='glSetup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("glSetup", "()Z", "GetGlSetupHandler")]
		public override unsafe bool GlSetup ()
		{
			const string __id = "glSetup.()Z";
			try {
				// Always a virtual call, as the managed method has no base body, so the Java
				// object's own glSetup decides the result.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Points at the same Java class as GlLayerBase, but is keyed with
		/// typeof(GlLayerBaseInvoker).
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/base/GlLayerBase", typeof (GlLayerBaseInvoker));
	}
}
