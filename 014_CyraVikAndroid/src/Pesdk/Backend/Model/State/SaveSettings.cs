/*
 * An abstract handle on a Java class one level below TalsarexSettings. It binds no members of its
 * own, so HasNonDefaults comes from that base while peer lookups use its own Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/SaveSettings", DoNotGenerateAcw=true)]
	public abstract class SaveSettings : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.TalsarexSettings {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/SaveSettings", typeof (SaveSettings));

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
		/// There is no public constructor; only the runtime wraps existing references through this
		/// one.
		/// </summary>
		protected SaveSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
