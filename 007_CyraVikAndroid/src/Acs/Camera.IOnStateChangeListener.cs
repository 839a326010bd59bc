using Android.Runtime;

namespace CyraVik.Android.Acs {
	partial class Camera {
		// Metadata.xml XPath interface reference: path="/api/package[@name='cyravik.android.acs']/interface[@name='Camera.OnStateChangeListener']"
		[Register ("ly/elbero/android/acs/Camera$OnStateChangeListener", "", "CyraVik.Android.Acs.Camera/IOnStateChangeListenerInvoker")]
		public interface IOnStateChangeListener : IJavaObject {
			// Metadata.xml XPath method reference: path="/api/package[@name='cyravik.android.acs']/interface[@name='Camera.OnStateChangeListener']/method[@name='onCamViewStateChange' and count(parameter)=1 and parameter[1][@type='cyravik.android.acs.Camera.CameraState']]"
			[Register ("onCamViewStateChange", "(Lly/elbero/android/acs/Camera$CameraState;)V", "GetOnCamViewStateChange_Lly_elbero_android_acs_Camera_CameraState_Handler:CyraVik.Android.Acs.Camera/IOnStateChangeListenerInvoker, xamarin.cyravik.android.sdk.operation.camera")]
			void OnCamViewStateChange (CyraVik.Android.Acs.Camera.CameraState p0);
		}
	}
}
