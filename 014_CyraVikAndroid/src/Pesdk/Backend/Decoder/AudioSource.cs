/*
 * Lets .NET code hold instances of a Java class. No methods are bound beyond those inherited from
 * Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Decoder {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/decoder/AudioSource", DoNotGenerateAcw=true)]
	public class AudioSource : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/decoder/AudioSource", typeof (AudioSource));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The handle of the Java class, read from the member table and used by the runtime's
		/// dispatch decisions for this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AudioSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
