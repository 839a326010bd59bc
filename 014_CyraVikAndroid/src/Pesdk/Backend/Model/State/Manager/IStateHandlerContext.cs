/*
 * Exposes a Java context interface whose only member gives read access to a StateHandler.
 */
using System;
using Android.Runtime;


namespace CyraVik.Android.Pesdk.Backend.Model.State.Manager
{
    [Register("ly/elbero/android/pesdk/backend/model/state/manager/StateHandlerContext", "", "CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerContextInvoker")]
    public interface IStateHandlerContext : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Only the getter is registered, so .NET code cannot assign the handler through this
        /// interface.
        /// </summary>
        StateHandler StateHandler { [Register("getStateHandler", "()Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;", "GetGetStateHandlerHandler:CyraVik.Android.Pesdk.Backend.Model.State.Manager.IStateHandlerContextInvoker, xamarin.cyravik.android.sdk.core")] get; }
    }
}
