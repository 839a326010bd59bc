/*
 * Wraps a Java subclass of TextDesignParticlesBackground that has a no-argument constructor, so
 * managed callers create it without passing images, a radius or a count. It overrides
 * JniPeerMembers and the threshold members, so base-class behaviour and instance creation resolve
 * against its own Java class rather than the parent's.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Background {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackgroundBrush']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackgroundBrush", DoNotGenerateAcw=true)]
	public sealed partial class TextDesignParticlesBackgroundBrush : global::CyraVik.Android.Pesdk.Backend.Text_design.Model.Background.TextDesignParticlesBackground {

		/// <summary>
		/// Hides the parent's class_ref and returns this class's handle instead.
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
		/// Created from this class's JNI name, which makes the "()V" lookup below target this
		/// class's constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/text_design/model/background/TextDesignParticlesBackgroundBrush", typeof (TextDesignParticlesBackgroundBrush));

		/// <summary>
		/// Wraps an existing Java reference; it chains through the parent's protected handle
		/// constructor.
		/// </summary>
		internal TextDesignParticlesBackgroundBrush (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.model.background']/class[@name='TextDesignParticlesBackgroundBrush']/constructor[@name='TextDesignParticlesBackgroundBrush' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextDesignParticlesBackgroundBrush ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The chained base call passes IntPtr.Zero, which leaves Handle unset, so this check
			// passes and creation proceeds here. The parent's three-argument Java constructor
			// never runs from managed code.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses this class's _members, so the Java object is allocated and constructed as
				// this subclass and not as the parent.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
