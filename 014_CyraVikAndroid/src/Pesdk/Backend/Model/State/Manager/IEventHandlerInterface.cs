/*
 * Exposes a Java event handler to .NET. Init receives an ISettingsHolderInterface, Register and
 * Unregister take untyped Java objects, and TriggerEventCall fires an event named by a string
 * along with a boolean flag.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
    [Register("ly/elbero/android/pesdk/backend/model/state/manager/EventHandlerInterface", "", "CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventHandlerInterfaceInvoker")]
    public interface IEventHandlerInterface : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The parameter is the ISettingsHolderInterface from this namespace, matched to its Java
        /// interface type in the JNI signature.
        /// </summary>
        [Register("init", "(Lly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface;)V", "GetInit_Lly_elbero_android_pesdk_backend_model_state_manager_SettingsHolderInterface_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventHandlerInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        void Init(ISettingsHolderInterface p0);

        /// <summary>
        /// Accepts any Java.Lang.Object, so the signature puts no type limit on what is registered.
        /// </summary>
        [Register("register", "(Ljava/lang/Object;)V", "GetRegister_Ljava_lang_Object_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventHandlerInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        void Register(Java.Lang.Object p0);

        /// <summary>
        /// The (Ljava/lang/String;Z)V signature means a string name, a boolean and no result.
        /// </summary>
        [Register("triggerEventCall", "(Ljava/lang/String;Z)V", "GetTriggerEventCall_Ljava_lang_String_ZHandler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventHandlerInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        void TriggerEventCall(string p0, bool p1);

        [Register("unregister", "(Ljava/lang/Object;)V", "GetUnregister_Ljava_lang_Object_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IEventHandlerInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        void Unregister(Java.Lang.Object p0);
    }
}
