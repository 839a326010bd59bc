/*
 * Gives .NET code a handle on a Java class with no bound members. Instances exist only as wrappers
 * around Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels.Item {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/panels/item/ColorItem", DoNotGenerateAcw=true)]
	public class ColorItem : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the registered Java name, so peer lookups resolve to this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/ColorItem", typeof (ColorItem));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ColorItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
