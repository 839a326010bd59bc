using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/model/state/manager/WorkThreadEventCall", "", "CyraVik.Android.Pesdk.Backend.Model.State.Manager.IWorkThreadEventCallInvoker")]
	public partial interface IWorkThreadEventCall : global::Java.Lang.Annotation.IAnnotation {
	}
}
