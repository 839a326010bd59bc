/*
 * Exposes a Java listener to .NET with one callback that receives a state change event as a
 * string.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
    [Register("ly/elbero/android/pesdk/backend/model/state/manager/EventListenerInterface", "", "CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventListenerInterfaceInvoker")]
    public interface IEventListenerInterface : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The event arrives only as a Java string, and no other state is passed.
        /// </summary>
        [Register("onStateChangeEvent", "(Ljava/lang/String;)V", "GetOnStateChangeEvent_Ljava_lang_String_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventListenerInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        void OnStateChangeEvent(string p0);
    }
}
