/*
 * Gives .NET code a handle on a Java class that binds no members. It identifies the Java type
 * through its own static member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Brush.Models {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/brush/models/Brush", DoNotGenerateAcw=true)]
	public class Brush : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/brush/models/Brush", typeof (Brush));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class handle from the member table, which the runtime uses when it decides how calls
		/// on this type are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Brush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
