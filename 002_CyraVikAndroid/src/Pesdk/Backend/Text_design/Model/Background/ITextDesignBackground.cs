using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Backend.Text_design.Model.Background {

	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/text_design/model/background/TextDesignBackground", "", "CyraVik.Android.Pesdk.Backend.Text_design.Model.Background.ITextDesignBackgroundInvoker")]
	public partial interface ITextDesignBackground : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
	}
}
