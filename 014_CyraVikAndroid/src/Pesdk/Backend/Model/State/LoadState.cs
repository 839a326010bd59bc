/*
 * Gives .NET code a handle on a Java class that extends StateObservable and inherits that type's
 * bound members. It adds no members and only points peer lookups at its own Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/LoadState", DoNotGenerateAcw=true)]
	public class LoadState : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateObservable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/LoadState", typeof (LoadState));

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
		/// Hands the reference and its ownership mode, unchanged, to the StateObservable
		/// constructor.
		/// </summary>
		protected LoadState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
