/*
 * Gives .NET code a handle on a Java texture class and a nested Java enum. Each of the two types
 * keeps its own static member table, so the nested enum's overrides resolve against its own Java
 * class rather than the outer one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Textures {

	[global::Android.Runtime.Register ("ly/elbero/android/opengl/textures/GlVirtualMipMapTexture", DoNotGenerateAcw=true)]
	public class GlVirtualMipMapTexture : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/textures/GlVirtualMipMapTexture", typeof (GlVirtualMipMapTexture));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GlVirtualMipMapTexture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The '$' in the registered name marks a Java class nested inside the outer one.
		/// </summary>
		[global::Android.Runtime.Register ("ly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType", DoNotGenerateAcw=true)]
		public sealed class VirtualTextureType : global::Java.Lang.Enum {
			/// <summary>
			/// This field hides the outer _members inside the nested class; without it, these
			/// overrides would report the outer Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("ly/elbero/android/opengl/textures/GlVirtualMipMapTexture$VirtualTextureType", typeof (VirtualTextureType));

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
			/// Internal, because enum constants exist only as Java objects that the runtime wraps.
			/// </summary>
			internal VirtualTextureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
