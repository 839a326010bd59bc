/*
 * Wraps a Java subclass of TextDesignParticlesBackground whose no-argument constructor lets
 * managed code create it with no images, radius or count. Its overrides of JniPeerMembers and the
 * threshold members make creation and base-class behaviour resolve against its own Java class and
 * not the parent's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Background {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackgroundCircle']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackgroundCircle", DoNotGenerateAcw=true)]
	public sealed partial class TextDesignParticlesBackgroundCircle : global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Background.TextDesignParticlesBackground {

		/// <summary>
		/// The new modifier hides the parent's class_ref, so this returns the handle of this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// A per-class table: the "()V" lookup below finds this class's constructor through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackgroundCircle", typeof (TextDesignParticlesBackgroundCircle));

		/// <summary>
		/// Wraps an existing Java reference through the parent's protected handle constructor.
		/// </summary>
		internal TextDesignParticlesBackgroundCircle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackgroundCircle']/constructor[@name='TextDesignParticlesBackgroundCircle' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextDesignParticlesBackgroundCircle ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Chaining with IntPtr.Zero leaves Handle at zero, so execution reaches the creation
			// below. The parent's list-based Java constructor is not called from managed code.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation goes through this class's _members, so the new Java object belongs to
				// this subclass and not to its parent.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
