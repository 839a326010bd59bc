/*
 * Binds a final Java brush-drawer class so managed code can read its GL program and call its GL
 * setup method. Both members call Java non-virtually through the shared `_members` table, which
 * matches the sealed managed type. Instances can only wrap a Java object that already exists,
 * because the sole constructor is internal.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Brush.Drawer {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/brush/drawer/BrushDrawer", DoNotGenerateAcw=true)]
	public sealed class BrushDrawer : global::Java.Lang.Object {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/brush/drawer/BrushDrawer", typeof (BrushDrawer));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only runtime code inside this assembly can wrap a Java handle with this type.
		/// </summary>
		internal BrushDrawer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe global::CyraVik.Android.Opengl.Canvas.GlProgram? BrushGlProgram {
			[global::Android.Runtime.Register ("getBrushGlProgram", "()Lly/elbero/android/opengl/canvas/GlProgram;", "")]
			get {
				const string __id = "getBrushGlProgram.()Lly/elbero/android/opengl/canvas/GlProgram;";
				try {
					// Non-virtual call with no arguments; the result is a JNI local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					// `TransferLocalRef` hands ownership of the returned local reference to the
					// wrapper; a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::CyraVik.Android.Opengl.Canvas.GlProgram> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("setupForGlIfNeeded", "()V", "")]
		public unsafe void SetupForGlIfNeeded ()
		{
			const string __id = "setupForGlIfNeeded.()V";
			try {
				// Nothing is passed and nothing is returned; any effect stays on the Java object.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
