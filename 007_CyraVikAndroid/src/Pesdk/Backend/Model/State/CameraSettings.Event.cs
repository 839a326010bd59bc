/*
 * Wraps a Java nested class that carries two string constants and a static INSTANCE field. The
 * constants are C# literals, so reading them never calls into Java. Instance reads the Java static
 * field on each access and wraps it as an Event. There is no public constructor, so objects come
 * only from Java references.
 */
using Android.Content;
using Android.Runtime;
using Java.Lang;


using System;


using StringBuilder = global::Java.Lang.StringBuilder;


namespace CyraVik.Android.Pesdk.Backend.Model.State
{
	public partial class CameraSettings {
		// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings.Event']"
		[Register ("ly/elbero/android/pesdk/backend/model/state/CameraSettings$Event", DoNotGenerateAcw=true)]
		public sealed partial class Event : Java.Lang.Object {
			/// <summary>
			/// Ties this type to the Java class by its JNI name. Every member below goes through
			/// it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/pesdk/backend/model/state/CameraSettings$Event", typeof (Event));

			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings.Event']/field[@name='BACKGROUND_COLOR']"
			[Register ("BACKGROUND_COLOR")]
			public const string BackgroundColor = (string) "CameraSettings.BACKGROUND_COLOR";
			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings.Event']/field[@name='OUTPUT_PATH']"
			[Register ("OUTPUT_PATH")]
			public const string OutputPath = (string) "CameraSettings.OUTPUT_PATH";
			// Metadata.xml XPath field reference: path="/api/package[@name='cyravik.android.pesdk.backend.model.state']/class[@name='CameraSettings.Event']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::CyraVik.Android.Pesdk.Backend.Model.State.CameraSettings.Event Instance {
				get {
					// The lookup key is the field name, a dot, then its JNI type descriptor.
					// GetObject takes over the local reference that is returned, so each read
					// yields a wrapper and leaves no JNI reference behind.
					return Java.Lang.Object.GetObject<global::CyraVik.Android.Pesdk.Backend.Model.State.CameraSettings.Event> (_members.StaticFields.GetObjectValue ("INSTANCE.Lly/elbero/android/pesdk/backend/model/state/CameraSettings$Event;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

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
			/// Reached only when wrapping a Java reference, such as the one Instance returns.
			/// </summary>
			internal Event (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
