/*
 * Reports the application's window width and height, reading Window on each access so values
 * follow the current window; the internal constructor means only code in the same assembly can
 * create one.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using com.zalvono.ui.Widgets;
using System.Timers;

namespace com.zalvono.ui.android.controls
{
    public class Screen
    {
        ZALVONOApplication pZALVONOApplication;

        internal Screen(ZALVONOApplication ZALVONOApplication)
        {
            pZALVONOApplication = ZALVONOApplication;
        }
        public int Width
        {
            get
            {
                return pZALVONOApplication.Window.Width;
            }
        }
        public int Height
        {
            get
            {
                return pZALVONOApplication.Window.Height;
            }
        }
    }
}
