/*
 * Managed peer for a Java text-design layout data class that exposes no fields or methods here. It
 * has only the class lookup data and an internal constructor, so it can be held and passed around,
 * and it is created only by wrapping an existing Java reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='TextDesignLayoutData']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/TextDesignLayoutData", DoNotGenerateAcw=true)]
	public sealed class TextDesignLayoutData : global::Java.Lang.Object {

		/// <summary>
		/// Caches the JNI class for TextDesignLayoutData; class_ref and the threshold properties
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/TextDesignLayoutData", typeof (TextDesignLayoutData));

		internal static IntPtr class_ref {
			// Returns the JNI class reference from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType together tell the Java.Lang.Object base which Java
			// class and managed type this wrapper was declared for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes it over.
		/// </summary>
		internal TextDesignLayoutData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
#pragma warning restore 1591
