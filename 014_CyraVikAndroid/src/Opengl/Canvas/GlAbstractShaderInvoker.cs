/*
 * Concrete peer for wrapping Java GlAbstractShader objects in managed code, which the abstract
 * GlAbstractShader cannot do itself; it only passes the handle constructor through and supplies
 * its own member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas {

	[global::Android.Runtime.Register ("ly/elbero/android/opengl/canvas/GlAbstractShader", DoNotGenerateAcw=true)]
	internal class GlAbstractShaderInvoker : GlAbstractShader {

		public GlAbstractShaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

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
		/// Uses the same Java class name as the base table but is keyed to this type, so
		/// ThresholdType reports the invoker, while ThresholdClass comes from the base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlAbstractShader", typeof (GlAbstractShaderInvoker));
	}
}
