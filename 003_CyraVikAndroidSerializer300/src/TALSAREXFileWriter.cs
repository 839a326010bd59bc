/*
 * Gives .NET code an abstract handle on a Java class and holds no state of its own. Its type
 * identity comes from the static member table, which is keyed by the registered Java name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0 {

	[global::Android.Runtime.Register ("ly/elbero/android/serializer/_3/_0/_0/TALSAREXFileWriter", DoNotGenerateAcw=true)]
	public abstract class TALSAREXFileWriter : global::Java.Lang.Object {
		/// <summary>
		/// Built once per type. The JniPeerMembers, ThresholdClass and ThresholdType overrides all
		/// read from this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/serializer/_3/_0/_0/TALSAREXFileWriter", typeof (TALSAREXFileWriter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TALSAREXFileWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
