/*
 * A .NET view of a Java enum. Its constants are Java objects reached through references, so no
 * values are bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android {

	[global::Android.Runtime.Register ("ly/elbero/android/Feature", DoNotGenerateAcw=true)]
	public sealed class Feature : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/Feature", typeof (Feature));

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
		/// Internal, so only this assembly can wrap a reference, and enum instances cannot be
		/// created from outside code.
		/// </summary>
		internal Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
