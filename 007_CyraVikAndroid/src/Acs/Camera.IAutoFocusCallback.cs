using Android.Runtime;

namespace CyraVik.Android.Acs {
	partial class Camera {
		// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.acs']/interface[@name='Camera.AutoFocusCallback']"
		[Register ("ly/elbero/android/acs/Camera$AutoFocusCallback", "", "CyraVik.Android.Acs.Camera/IAutoFocusCallbackInvoker")]
		public interface IAutoFocusCallback : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/interface[@name='Camera.AutoFocusCallback']/method[@name='onAutoFocus' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='cyravik.android.acs.Camera']]"
			[Register ("onAutoFocus", "(ZLly/elbero/android/acs/Camera;)V", "GetOnAutoFocus_ZLly_elbero_android_acs_Camera_Handler:CyraVik.Android.Acs.Camera/IAutoFocusCallbackInvoker, xamarin.cyravik.android.sdk.operation.camera")]
			void OnAutoFocus (bool p0, CyraVik.Android.Acs.Camera p1);
		}
	}
}
