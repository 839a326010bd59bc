/*
 * Exposes a Java settings holder to .NET. It reports a product and looks up state and settings
 * objects by their Java class. It also answers HasFeature queries for a Feature value.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
    [Register("ly/elbero/android/pesdk/backend/model/state/manager/SettingsHolderInterface", "", "CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterfaceInvoker")]
    public interface ISettingsHolderInterface : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// A read-only property backed by the Java getter getProduct.
        /// </summary>
        TALSAREXProduct Product { [Register("getProduct", "()Lly/elbero/android/TALSAREXProduct;", "GetGetProductHandler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterfaceInvoker, xamarin.cyravik.android.sdk.core")] get; }

        [Register("get", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/StateObservable;", "GetGet_Ljava_lang_Class_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        [global::Java.Interop.JavaTypeParameters(new [] { "StateClass extends cyravik.android.pesdk.backend.model.state.manager.StateObservable<?>" })]
        Java.Lang.Object Get(Java.Lang.Class p0);

        [Register("getSettingsModel", "(Ljava/lang/Class;)Lly/elbero/android/pesdk/backend/model/state/manager/Settings;", "GetGetSettingsModel_Ljava_lang_Class_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        [global::Java.Interop.JavaTypeParameters(new [] { "StateClass extends cyravik.android.pesdk.backend.model.state.manager.Settings<?>" })]
        Java.Lang.Object GetSettingsModel(Java.Lang.Class p0);

        [Register("hasFeature", "(Lly/elbero/android/Feature;)Z", "GetHasFeature_Lly_elbero_android_Feature_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.ISettingsHolderInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        bool HasFeature(Feature p0);
    }
}
