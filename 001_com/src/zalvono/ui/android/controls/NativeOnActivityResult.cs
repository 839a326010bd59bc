/*
 * Delegate for Android activity results: the request code, the result code, the returned Intent,
 * and extra arguments.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace com.zalvono.ui.android.controls
{
    public delegate void NativeOnActivityResultEventHandler(int requestCode, Result resultCode, Intent data, NativeOnActivityResultEventHandlerArgs extra);
}
