/*
 * Layout that exposes a read-only keyboard status flag.
 */
using Android.Views;
using static Android.Views.ViewTreeObserver;

namespace com.zalvono.ui.android.controls
{
    public interface IKeyboardDetectorLayout
    {
        bool KeyboardStatus { get; }
    }
}
