/*
 * An abstract handle on a Java class that extends Settings. Its HasNonDefaults getter asks the
 * Java hasNonDefaults method for the answer through a virtual JNI call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexSettings", DoNotGenerateAcw=true)]
	public abstract class TalsarexSettings : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.Settings {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexSettings", typeof (TalsarexSettings));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TalsarexSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Overrides the base property so the call resolves against this class's member table.
		/// Virtual dispatch still reaches an override in a Java subclass.
		/// </summary>
		public override unsafe bool HasNonDefaults {
			[Register ("hasNonDefaults", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasNonDefaults.()Z", this, null);
			}
		}
	}
}
