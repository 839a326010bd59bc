using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Annotations {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/annotations/RelativeColor", "", "CyraVik.Android.Pesdk.Backend.Annotations.IRelativeColorInvoker")]
	public partial interface IRelativeColor : global::Java.Lang.Annotation.IAnnotation {
	}
}
