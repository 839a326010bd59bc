/*
 * Exposes two plain events for entering and leaving the foreground.
 */
using System;

using Android.Content;
using Android.OS;



namespace com.zalvono.ui
{
    public interface iZALVONOBaseApplication
    {
        event EventHandler OnEnterForeground;
        event EventHandler OnLeaveForeground;
    }
}
