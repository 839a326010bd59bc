/*
 * Wraps a Java subclass of TextDesignParticlesBackground with a no-argument constructor, which
 * lets managed code create it without a list of images, a radius or a count. Overriding
 * JniPeerMembers and the threshold members makes instance creation and base-class behaviour
 * resolve against its own Java class instead of the parent's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Background {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackgroundTriangle']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackgroundTriangle", DoNotGenerateAcw=true)]
	public sealed partial class TextDesignParticlesBackgroundTriangle : global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Background.TextDesignParticlesBackground {

		/// <summary>
		/// Returns this class's handle, hiding the one declared on the parent.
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
		/// Holds this class's own member lookups, separate from the parent's table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackgroundTriangle", typeof (TextDesignParticlesBackgroundTriangle));

		/// <summary>
		/// Wraps an existing Java reference through the parent's protected handle constructor.
		/// </summary>
		internal TextDesignParticlesBackgroundTriangle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackgroundTriangle']/constructor[@name='TextDesignParticlesBackgroundTriangle' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextDesignParticlesBackgroundTriangle ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so Handle is still zero here and the Java object
			// is created below rather than by the parent's constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocation and the "()V" constructor go through this class's _members, so the
				// Java object created is of this subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
