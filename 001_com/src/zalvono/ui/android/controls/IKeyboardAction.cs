/*
 * Callbacks for requests to show or hide the on-screen keyboard.
 */
using Android.Views;
using static Android.Views.ViewTreeObserver;

namespace com.zalvono.ui.android.controls
{
    public interface IKeyboardAction
    {
        void OnRequestKeyboardShown();
        void OnRequestKeyboardHidden();
    }
}
