/*
 * Wraps the Java companion object of SizeValue as a managed peer that has no operations of its
 * own. It holds only the lookup data the runtime needs to map between the JNI class and this
 * managed type. Instances can only come from an existing Java reference through the internal
 * constructor.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model {
	public partial class SizeValue {
		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.text_design.model']/class[@name='SizeValue.Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/SizeValue$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Caches the JNI class name and the managed type. The class handle and every lookup
			/// below go through this one table, so it must name the same class as the Register
			/// attribute.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/text_design/model/SizeValue$Companion", typeof (Companion));

			internal static IntPtr class_ref {
				// Returns the JNI class reference held by _members; the peer itself is not needed.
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
				// ThresholdClass and ThresholdType together tell the Java.Lang.Object base which
				// Java class and managed type this wrapper was declared for.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Attaches an existing Java reference; transfer decides whether this peer takes over
			/// that reference or leaves its owner alone. No Java object is created here.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
#pragma warning restore 1591
