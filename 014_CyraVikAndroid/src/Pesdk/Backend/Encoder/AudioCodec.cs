/*
 * Gives .NET code a handle on a Java class with no bound members. Instances exist only as wrappers
 * around Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Encoder {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/encoder/AudioCodec", DoNotGenerateAcw=true)]
	public class AudioCodec : global::Java.Lang.Object {
		/// <summary>
		/// There is one table per type, so this class's JNI lookups use its own registered Java
		/// class and not a base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/encoder/AudioCodec", typeof (AudioCodec));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AudioCodec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
