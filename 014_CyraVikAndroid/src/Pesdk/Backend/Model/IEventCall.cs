/*
 * Exposes a Java event callback to .NET through three methods with the same parameters, an
 * IEventSetInterface and a boolean flag, whose names set apart a plain call, a main-thread call
 * and a worker-thread call.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Model
{
    [Register("ly/elbero/android/pesdk/backend/model/EventCall", "", "CyraVik.Android.Pesdk.Backend.Model.IEventCallInvoker")]
    public interface IEventCall : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// In the JNI signature the EventSetInterface type is the first parameter, Z is the boolean
        /// and V means no return value.
        /// </summary>
        [Register("call", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCall_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler:CyraVik.Android.Pesdk.Backend.Model.IEventCallInvoker, xamarin.cyravik.android.sdk.core")]
        void Call(IEventSetInterface p0, bool p1);

        [Register("callInMainThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallInMainThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler:CyraVik.Android.Pesdk.Backend.Model.IEventCallInvoker, xamarin.cyravik.android.sdk.core")]
        void CallInMainThread(IEventSetInterface p0, bool p1);

        /// <summary>
        /// Only the name sets this apart from Call and CallInMainThread.
        /// </summary>
        [Register("callOnWorkerThread", "(Lly/elbero/android/pesdk/backend/model/EventSetInterface;Z)V", "GetCallOnWorkerThread_Lly_elbero_android_pesdk_backend_model_EventSetInterface_ZHandler:CyraVik.Android.Pesdk.Backend.Model.IEventCallInvoker, xamarin.cyravik.android.sdk.core")]
        void CallOnWorkerThread(IEventSetInterface p0, bool p1);
    }
}
