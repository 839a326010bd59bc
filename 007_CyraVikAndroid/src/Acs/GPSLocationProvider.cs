/*
 * Gives .NET code a typed handle on a Java class that has no bound members. Instances come only
 * from Java references handed over through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs {

	[global::Android.Runtime.Register ("ly/elbero/android/acs/GPSLocationProvider", DoNotGenerateAcw=true)]
	public class GPSLocationProvider : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/GPSLocationProvider", typeof (GPSLocationProvider));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle taken from the member table, which the runtime uses when it decides
		/// how calls on this type are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GPSLocationProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
