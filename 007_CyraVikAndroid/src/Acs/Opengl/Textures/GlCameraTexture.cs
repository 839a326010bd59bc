/*
 * Gives .NET code a handle on a Java texture class and a nested callback interface. Java invokes
 * OnFrameAvailable on an implementing object through the registered signature and passes it a
 * GlCameraTexture.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Acs.Opengl.Textures {

	[global::Android.Runtime.Register ("ly/elbero/android/acs/opengl/textures/GlCameraTexture", DoNotGenerateAcw=true)]
	public class GlCameraTexture : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/acs/opengl/textures/GlCameraTexture", typeof (GlCameraTexture));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GlCameraTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("ly/elbero/android/acs/opengl/textures/GlCameraTexture$OnFrameAvailableListener", "", "")]
		public partial interface IOnFrameAvailableListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The JNI signature takes one texture argument and returns void, and a managed
			/// implementation receives that argument wrapped as a GlCameraTexture. Implementations
			/// must be Java peers, because the interface extends IJavaObject and IJavaPeerable.
			/// </summary>
			[Register ("onFrameAvailable", "(Lly/elbero/android/acs/opengl/textures/GlCameraTexture;)V", "")]
			void OnFrameAvailable (global::CyraVik.Android.Acs.Opengl.Textures.GlCameraTexture cameraTexture);
		}
	}
}
