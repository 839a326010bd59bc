/*
 * Represents a Java object of the registered class in .NET; the runtime calls the handle
 * constructor when such an object crosses into managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3.Type {

	[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/type/TALSAREXJsonColor", DoNotGenerateAcw=true)]
	public class TALSAREXJsonColor : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/serializer/_3/type/TALSAREXJsonColor", typeof (TALSAREXJsonColor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// This JNI class handle and the managed type below let the base class tell this exact type
		/// apart from managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TALSAREXJsonColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
