/*
 * Exposes a Java callback to .NET for drawing UI overlay content onto an Android Canvas.
 */
using System;
using Android.Runtime;
using Android.Graphics;

namespace CyraVik.Android.Pesdk.Backend.Views
{
    [Register("ly/elbero/android/pesdk/backend/views/UIOverlayDrawer", "", "CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawerInvoker")]
    public interface IUIOverlayDrawer : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Receives the Canvas to draw on and returns nothing, as the (Landroid/graphics/Canvas;)V
        /// signature shows.
        /// </summary>
        [Register("onDrawUI", "(Landroid/graphics/Canvas;)V", "GetOnDrawUI_Landroid_graphics_Canvas_Handler:CyraVik.Android.Pesdk.Backend.Views.IUIOverlayDrawerInvoker, xamarin.cyravik.android.sdk.core")]
        void OnDrawUI(Canvas p0);
    }
}
