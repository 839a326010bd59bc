/*
 * Managed wrapper for the Java DefaultImpls class nested in the encoder interface; it exposes no
 * members of its own. It resolves its Java class through a static peer-members table. It can only
 * be built around an existing Java reference, since its sole constructor is internal and takes a
 * handle and an ownership rule.
 */
#pragma warning disable 1591

namespace CyraVik.Android.Pesdk.Backend.Encoder.Video {
	// Metadata.xml XPath class reference: path="/api/package[@name='cyravik.android.pesdk.backend.encoder.video']/class[@name='VideoEncoder.DefaultImpls']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/encoder/video/VideoEncoder$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class VideoEncoderDefaultImpls : global::Java.Lang.Object {
			/// <summary>
			/// Hides the inherited class_ref with this nested class's own handle.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

		/// <summary>
		/// Keyed by the $DefaultImpls JNI name, so lookups target the nested class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("ly/elbero/android/pesdk/backend/encoder/video/VideoEncoder$DefaultImpls", typeof (VideoEncoderDefaultImpls));
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes over or shares the given reference according to transfer; no Java object is
		/// created here.
		/// </summary>
		internal VideoEncoderDefaultImpls (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
