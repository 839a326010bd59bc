/*
 * Wraps a Java nested class, found by its JNI name, as a managed type whose only members are the
 * plumbing that links it to Java. Every property here reads the same static member table. New
 * instances come only from wrapping an existing Java reference through the internal constructor.
 */
using Android.Content;
using Android.Runtime;
using Java.Lang;


using System;


using StringBuilder = global::Java.Lang.StringBuilder;


namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	public partial class CameraSettings {
		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings.Companion']"
		[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/CameraSettings$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Ties this managed type to the Java class by its JNI name. JniPeerMembers,
			/// ThresholdClass and class_ref all read from this one object.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CameraSettings$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java reference. transfer tells the base whether to take over the
			/// given JNI reference or leave it alone.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer) {}

		}
	}
}
