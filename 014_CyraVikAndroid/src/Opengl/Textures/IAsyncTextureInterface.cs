/*
 * Maps a Java texture interface into .NET so managed code can call its one update method and get a
 * boolean back.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Opengl.Textures
{
    /// <summary>
    /// The third Register argument names the invoker class that carries calls from .NET to the Java
    /// object.
    /// </summary>
    [Register("ly/elbero/android/opengl/textures/AsyncTextureInterface", "", "CyraVik.Android.Opengl.Textures.IAsyncTextureInterfaceInvoker")]
    public interface IAsyncTextureInterface : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        [Register("updateTexture", "()Z", "GetUpdateTextureHandler:CyraVik.Android.Opengl.Textures.IAsyncTextureInterfaceInvoker, xamarin.cyravik.android.sdk.core")]
        bool UpdateTexture();
    }
}
