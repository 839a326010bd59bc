using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Opengl.Textures {

	public abstract partial class GlTexture {
		[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/textures/GlTexture$Filtering", "", "CyraVik.Android.Opengl.Textures.GlTexture/IFilteringInvoker")]
		public partial interface IFiltering : global::Java.Lang.Annotation.IAnnotation {
		}

		[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/textures/GlTexture$Slot", "", "CyraVik.Android.Opengl.Textures.GlTexture/ISlotInvoker")]
		public partial interface ISlot : global::Java.Lang.Annotation.IAnnotation {
		}

		[global::Android.Runtime.Register ("veltalix/elbero/android/opengl/textures/GlTexture$Wrap", "", "CyraVik.Android.Opengl.Textures.GlTexture/IWrapInvoker")]
		public partial interface IWrap : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}
