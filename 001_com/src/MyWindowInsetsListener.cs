/*
 * Sets a view's top padding to the status bar inset, keeps its other padding, and returns the
 * insets unchanged.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.Core.View;
using System;

public class MyWindowInsetsListener : Java.Lang.Object, IOnApplyWindowInsetsListener
{
    public WindowInsetsCompat OnApplyWindowInsets(View v, WindowInsetsCompat insets)
    {
        var statusBarInsets = insets.GetInsets(WindowInsetsCompat.Type.StatusBars());
        var navBarInsets = insets.GetInsets(WindowInsetsCompat.Type.NavigationBars());
        // Replacing the top padding rather than adding to it keeps repeated passes from growing
        // it.
        v.SetPadding(v.PaddingLeft, statusBarInsets.Top, v.PaddingRight, v.PaddingBottom);
        return insets;
    }
}
