using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.Constant {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/constant/ORIENTATION", "", "CyraVik.Android.Pesdk.Backend.Model.Constant.IORIENTATIONInvoker")]
	public partial interface IORIENTATION : global::Java.Lang.Annotation.IAnnotation {
	}
}
