/*
 * Lets .NET code hold and pass instances of a Java class. It binds no callable members beyond
 * those inherited from Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Encoder.Video {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/encoder/video/NativeMediaMuxer", DoNotGenerateAcw=true)]
	public class NativeMediaMuxer : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/encoder/video/NativeMediaMuxer", typeof (NativeMediaMuxer));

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
		/// The runtime calls this when a Java reference of this class crosses into managed code; it
		/// does not create a new Java object.
		/// </summary>
		protected NativeMediaMuxer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
