/*
 * An abstract handle on a Java class. Subclasses supply a layout resource id and the animators for
 * showing and exiting a given view, while OnDetached forwards to the Java method. Each abstract
 * member is registered with a JNI name and signature, so Java can call the managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.UI.Panels {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/ui/panels/AbstractToolPanel", DoNotGenerateAcw=true)]
	public abstract class AbstractToolPanel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/ui/panels/AbstractToolPanel", typeof (AbstractToolPanel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AbstractToolPanel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java reads this through getLayoutResource as an int.
		/// </summary>
		protected abstract int LayoutResource {
			[Register ("getLayoutResource", "()I", "")]
			get;
		}

		/// <summary>
		/// Both animator factories take the panel's view and return an Animator.
		/// </summary>
		[Register ("createExitAnimator", "(Landroid/view/View;)Landroid/animation/Animator;", "")]
		protected abstract global::Android.Animation.Animator CreateExitAnimator (global::Android.Views.View panelView);

		[Register ("createShowAnimator", "(Landroid/view/View;)Landroid/animation/Animator;", "")]
		protected abstract global::Android.Animation.Animator CreateShowAnimator (global::Android.Views.View panelView);

		[Register ("onDetached", "()V", "")]
		protected virtual unsafe void OnDetached ()
		{
			// Invoked virtually, so an override in a Java subclass runs. A managed override that
			// still wants the Java behaviour must call base.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDetached.()V", this, null);
		}
	}
}
