/*
 * Gives .NET code a handle on a Java class that extends SettingsList. It adds no members, so
 * everything callable comes from SettingsList, and only the peer type information is overridden
 * here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/PhotoEditorSettingsList", DoNotGenerateAcw=true)]
	public class PhotoEditorSettingsList : global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.SettingsList {
		/// <summary>
		/// Keyed by this class's Java name, so the Threshold overrides report this class and not
		/// SettingsList.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/PhotoEditorSettingsList", typeof (PhotoEditorSettingsList));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PhotoEditorSettingsList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
