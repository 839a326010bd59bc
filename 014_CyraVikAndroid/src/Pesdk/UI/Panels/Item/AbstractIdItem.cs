/*
 * An abstract handle on a Java class. IsSelectable is answered by the Java object through a
 * virtual call, while a managed subclass must supply Layout as an int.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels.Item {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/panels/item/AbstractIdItem", DoNotGenerateAcw=true)]
	public abstract class AbstractIdItem : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/item/AbstractIdItem", typeof (AbstractIdItem));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractIdItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual unsafe bool IsSelectable {
			[Register ("isSelectable", "()Z", "")]
			get {
				// The result of the Java isSelectable method comes back as a JNI boolean and is
				// converted to bool.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSelectable.()Z", this, null);
			}
		}

		/// <summary>
		/// Registered as getLayout, so Java reads the subclass's value through that method.
		/// </summary>
		public abstract int Layout {
			[Register ("getLayout", "()I", "")]
			get;
		}
	}
}
