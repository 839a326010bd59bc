/*
 * Lets .NET code hold and pass an instance of the Java class named in Register. All JNI lookups
 * for the type go through one static member table, and the runtime builds each wrapper through the
 * handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Random {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/random/PseudoRandom", DoNotGenerateAcw=true)]
	public class PseudoRandom : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/random/PseudoRandom", typeof (PseudoRandom));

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
		/// transfer says whether this wrapper takes over the JNI reference in javaReference or
		/// leaves it with the caller.
		/// </summary>
		protected PseudoRandom (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
