/*
 * Gives .NET code a handle on a Java class with no bound members. The type is identified through
 * the static member table, and instances are wrapped only from existing references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Canvas {

	[global::Android.Runtime.Register ("ly/elbero/android/opengl/canvas/GlViewport", DoNotGenerateAcw=true)]
	public class GlViewport : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/canvas/GlViewport", typeof (GlViewport));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer decides whether this peer owns the JNI reference passed in.
		/// </summary>
		protected GlViewport (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
