/*
 * Gives .NET code a typed handle on a Java object. Apart from the members of Java.Lang.Object
 * nothing is bound, so code can only hold and pass instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl {

	[global::Android.Runtime.Register ("ly/elbero/android/opengl/GlRawBitmap", DoNotGenerateAcw=true)]
	public class GlRawBitmap : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class name and created once, when the type is initialized.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/GlRawBitmap", typeof (GlRawBitmap));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GlRawBitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
