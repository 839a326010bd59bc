/*
 * Binds a Java class that exposes no methods here; only the class handle, the peer-member table
 * and a wrapping constructor exist, so instances can arrive from Java but cannot be created from
 * managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Kotlin_extension {
	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.backend.text_design.kotlin_extension']/class[@name='TextDesignDrawExtensionsKt']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/backend/text_design/kotlin_extension/TextDesignDrawExtensionsKt", DoNotGenerateAcw=true)]
	public sealed partial class TextDesignDrawExtensionsKt : global::Java.Lang.Object {

		/// <summary>
		/// The new modifier hides the base class_ref, so this returns the handle for this class
		/// rather than for Java.Lang.Object.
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
		/// Created once from the JNI class name; the overrides above all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/backend/text_design/kotlin_extension/TextDesignDrawExtensionsKt", typeof (TextDesignDrawExtensionsKt));

		internal TextDesignDrawExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
