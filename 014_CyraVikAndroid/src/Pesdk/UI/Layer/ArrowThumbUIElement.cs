/*
 * Gives .NET code a handle on a Java class with no bound members. Code can hold and pass instances
 * that were created on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Layer {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/layer/ArrowThumbUIElement", DoNotGenerateAcw=true)]
	public class ArrowThumbUIElement : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/layer/ArrowThumbUIElement", typeof (ArrowThumbUIElement));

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
		/// Receives the JNI handle and its ownership mode; the base constructor does the wrapping.
		/// </summary>
		protected ArrowThumbUIElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
