/*
 * Exposes a generic Java interface that creates a saved state and reverts to one, with the type
 * parameter T written as Java.Lang.Object on the .NET side.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
    [Register("ly/elbero/android/pesdk/backend/model/state/manager/Revertible", "", "CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertibleInvoker")]
    [global::Java.Interop.JavaTypeParameters(new string[] { "T" })]
    public interface IRevertible : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        [Register("createSaveState", "()Ljava/lang/Object;", "GetCreateSaveStateHandler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertibleInvoker, xamarin.cyravik.android.sdk.core")]
        Java.Lang.Object CreateSaveState();

        // Accepts an untyped object of the same shape that CreateSaveState returns.
        [Register("revertState", "(Ljava/lang/Object;)V", "GetRevertState_Ljava_lang_Object_Handler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IRevertibleInvoker, xamarin.cyravik.android.sdk.core")]
        void RevertState(Java.Lang.Object p0);
    }
}
