/*
 * An abstract handle on a Java class. Subclasses supply GetEventSetClass, while Init marshals a
 * settings holder into a JNI argument and invokes the Java init method virtually.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexEventDispatcher", DoNotGenerateAcw=true)]
	public abstract class TalsarexEventDispatcher : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/manager/TalsarexEventDispatcher", typeof (TalsarexEventDispatcher));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TalsarexEventDispatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java calls this with an object and expects a java.lang.Class in return, so a managed
		/// subclass must implement it.
		/// </summary>
		[Register ("getEventSetClass", "(Ljava/lang/Object;)Ljava/lang/Class;", "")]
		protected abstract global::Java.Lang.Class GetEventSetClass (global::Java.Lang.Object @object);

		[Register ("init", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", "")]
		public virtual unsafe void Init (global::CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterface settingsHolder)
		{
			try {
				// Stack storage for the single argument, valid only for the length of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null holder is passed as a null JNI reference. Any other holder must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((settingsHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settingsHolder).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", this, __args);
			} finally {
				// Keeps the managed holder reachable until the JNI call returns, so its handle
				// stays valid while Java uses it.
				global::System.GC.KeepAlive (settingsHolder);
			}
		}
	}
}
