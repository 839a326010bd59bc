/*
 * Managed peer for a Java class that keeps no state of its own beyond the JNI member table shared
 * by all its instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Type {

	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is built for this type, so the Java class
	/// must already exist under exactly this name.
	/// </summary>
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/type/Words", DoNotGenerateAcw=true)]
	public class Words : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/type/Words", typeof (Words));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Words (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
