/*
 * Exposes a Java event set to .NET. Objects are added, fetched by index and removed as untyped
 * Java objects, and event names come back in three string arrays. It also has a ReadLock and
 * ReadUnlock pair and a SetHandler method that attaches a StateHandler together with a HashSet.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Model
{
    [Register("ly/elbero/android/pesdk/backend/model/EventSetInterface", "", "CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker")]
    public interface IEventSetInterface : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        [Register("add", "(Ljava/lang/Object;)V", "GetAdd_Ljava_lang_Object_Handler:CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        void Add(Java.Lang.Object p0);

        /// <summary>
        /// The (I) signature takes a Java int index, and the result is a raw Java.Lang.Object that
        /// callers must cast.
        /// </summary>
        [Register("get", "(I)Ljava/lang/Object;", "GetGet_IHandler:CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        Java.Lang.Object Get(int p0);

        /// <summary>
        /// The Java String[] result arrives as a .NET string array, and this getter and the next
        /// two split names into main-thread, synchrony and worker-thread groups.
        /// </summary>
        [Register("getMainThreadEventNames", "()[Ljava/lang/String;", "GetGetMainThreadEventNamesHandler:CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        string[] GetMainThreadEventNames();

        [Register("getSynchronyEventNames", "()[Ljava/lang/String;", "GetGetSynchronyEventNamesHandler:CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        string[] GetSynchronyEventNames();

        [Register("getWorkerThreadEventNames", "()[Ljava/lang/String;", "GetGetWorkerThreadEventNamesHandler:CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        string[] GetWorkerThreadEventNames();

        /// <summary>
        /// ReadLock returns a Java boolean and ReadUnlock returns nothing, and since they are
        /// separate calls the caller has to pair them.
        /// </summary>
        [Register("readLock", "()Z", "GetReadLockHandler:CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        bool ReadLock();

        [Register("readUnlock", "()V", "GetReadUnlockHandler:CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        void ReadUnlock();

        /// <summary>
        /// Unlike Add, Remove returns a Java boolean result.
        /// </summary>
        [Register("remove", "(Ljava/lang/Object;)Z", "GetRemove_Ljava_lang_Object_Handler:CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        bool Remove(Java.Lang.Object p0);

        /// <summary>
        /// Takes the concrete StateHandler class rather than an interface, plus a java.util.HashSet
        /// whose element type does not appear in the signature.
        /// </summary>
        [Register("setHandler", "(Lly/elbero/android/pesdk/backend/model/state/manager/StateHandler;Ljava/util/HashSet;)V", "GetSetHandler_Lly_elbero_android_pesdk_backend_model_state_manager_StateHandler_Ljava_util_HashSet_Handler:CyraVik.Android.Pesdk.Backend.Model.IEventSetInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        void SetHandler(CyraVik.Android.Pesdk.Backend.Model.State.Manager.StateHandler p0, Java.Util.HashSet p1);
    }
}
