/*
 * An abstract handle on a Java class derived from GlObject. A subclass must supply
 * OnHandlesInvalid, while OnRelease forwards to the Java implementation through the shared member
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas {

	[global::Android.Runtime.Register ("ly/elbero/android/opengl/canvas/GlProgram", DoNotGenerateAcw=true)]
	public abstract class GlProgram : global::CyraVik.Android.Opengl.Canvas.GlObject {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlProgram", typeof (GlProgram));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GlProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java calls this through the registered name and its "()V" signature, and every managed
		/// subclass must implement it.
		/// </summary>
		[Register ("onHandlesInvalid", "()V", "")]
		public abstract void OnHandlesInvalid ();

		[Register ("onRelease", "()V", "")]
		protected override unsafe void OnRelease ()
		{
			// Uses virtual JNI dispatch with no arguments, so an override in a Java subclass runs
			// instead of only this class's method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onRelease.()V", this, null);
		}
	}
}
