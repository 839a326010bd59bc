/*
 * Binds a sealed Java layer class so C# can create it from a state handler and call its methods.
 * Every instance call goes through _members to the Java object. Because the type is sealed and its
 * Register attributes have empty connectors, Java has no callbacks into C# here and no n_ methods
 * exist.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Layer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='WatermarkGlLayer']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/layer/WatermarkGlLayer", DoNotGenerateAcw=true)]
	public sealed class WatermarkGlLayer : global::CyraVik.Android.Pesdk.Backend.Layer.Base.GlLayer
	{
		/// <summary>
		/// Hides the base class_ref and returns this Java class's JNI reference.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overridden to provide stable hash prior to Java object instantiation.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the runtime this class's own member table rather than the base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overriden to ensure correct stable type identification without instantiation.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1001:DoNotOverrideGetHashCodeAndMethodEqualsMethodGroup", Justification = "Overriden since the runtime requires this method to function properly in its type system.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports typeof(WatermarkGlLayer), as passed to _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only code in this assembly, including the runtime wrapping of existing Java
		/// instances, can use it. It runs no Java constructor.
		/// </summary>
		internal WatermarkGlLayer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='WatermarkGlLayer']/constructor[@name='WatermarkGlLayer' and count(parameter)=1 and parameter[1][@type='cyravik.android.pesdk.backend.model.state.manager.StateHandler']]"
		[global::Android.Runtime.Register (".ctor", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "")]
		public unsafe WatermarkGlLayer (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler stateHandler) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when activation from Java has already set a handle, to avoid creating
			// a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null stateHandler reaches Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((stateHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) stateHandler).Handle);
				// Allocates the Java object, then stores the handle with ownership of its local
				// reference before the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", this, __args);
			} finally {
				// Keeps the stateHandler wrapper alive while its raw handle is in use by the JNI
				// calls.
				global::System.GC.KeepAlive (stateHandler);
			}
		}

		public unsafe bool IsRelativeToCrop {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='WatermarkGlLayer']/method[@name='isRelativeToCrop' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isRelativeToCrop", "()Z", "")]
			get  {
				const string __id = "isRelativeToCrop.()Z";
				try {
					 // Takes the abstract-method call path, which dispatches on the Java object's
					 // own class.
					 bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='WatermarkGlLayer']/method[@name='glSetup' and count(parameter)=0]"
		[global::Android.Runtime.Register ("glSetup", "()Z", "")]
		public override unsafe bool GlSetup ()
		{
			const string __id = "glSetup.()Z";
			try {
				// Uses the same abstract call path. The boolean from Java is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.pesdk.backend.layer']/class[@name='WatermarkGlLayer']/method[@name='setImageRect' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
		[global::Android.Runtime.Register ("setImageRect", "(Landroid/graphics/Rect;)V", "")]
		public unsafe void SetImageRect (global::Android.Graphics.Rect rect)
		{
			const string __id = "setImageRect.(Landroid/graphics/Rect;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null rect is passed as a null reference, and the call goes through the
				// abstract-method path.
				__args [0] = new global::Java.Interop.JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the rect wrapper alive until the Java call has finished.
				global::System.GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// Resolves and caches the method and constructor IDs for this Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/layer/WatermarkGlLayer", typeof (WatermarkGlLayer));
	}
}
