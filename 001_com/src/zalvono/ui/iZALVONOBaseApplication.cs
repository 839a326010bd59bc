using System;
using android.app;

using Android.Content;
using Android.OS;

using com.zalvono.main;


namespace com.zalvono.ui
{
    /// <summary>
    /// Lets listeners know when the app moves to the foreground or background.
    /// </summary>
    public interface iZALVONOBaseApplication
    {
        event EventHandler OnEnterForeground;
        event EventHandler OnLeaveForeground;
    }
}
