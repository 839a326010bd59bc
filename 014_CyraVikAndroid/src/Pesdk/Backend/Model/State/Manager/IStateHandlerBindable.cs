/*
 * Exposes a Java interface for objects that hold a StateHandler, with a BindStateHandler method
 * alongside a StateHandler property that has both a getter and a setter.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
    [Register("ly/elbero/android/pesdk/backend/model/state/manager/StateHandlerBindable", "", "CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindableInvoker")]
    public interface IStateHandlerBindable : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// BindStateHandler and the property setter share one JNI signature but have different Java
        /// names, so they map to separate Java methods.
        /// </summary>
        [Register("bindStateHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetBindStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindableInvoker, xamarin.cyravik.android.sdk.core")]
        void BindStateHandler(StateHandler p0);

        /// <summary>
        /// Each accessor has its own Register attribute because Java exposes the property as two
        /// methods, getStateHandler and setStateHandler.
        /// </summary>
        StateHandler StateHandler { [Register("getStateHandler", "()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;", "GetGetStateHandlerHandler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindableInvoker, xamarin.cyravik.android.sdk.core")] get; [Register("setStateHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;)V", "GetSetStateHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerBindableInvoker, xamarin.cyravik.android.sdk.core")] set; }
    }
}
