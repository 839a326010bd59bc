/*
 * Shares an image or video with the WhatsApp app through a package-limited send intent started
 * from the window, which must be a ZALVONOWindowActivity. Unlike the other sharers, it parses
 * FilePath directly as a URI rather than going through a FileProvider.
 */
using System;
using Android.Content;
using com.zalvono.ui.android.controls;

namespace com.zalvono.socialnetworks
{
    public static class WhatsApp
    {

        public static void ShareImage(com.zalvono.ui.iZALVONOApplicationWindow window, string FilePath)
        {

            // https://www.c-sharpcorner.com/article/integrate-xamarin-application-with-whatsapp/
            Android.Net.Uri _Uri = Android.Net.Uri.Parse(FilePath);

            Intent _Intent = new Intent(Intent.ActionSend);
            _Intent.SetPackage("com.whatsapp");
            _Intent.PutExtra(Intent.ExtraStream, _Uri);
            _Intent.SetType("image/jpeg");
            // SetFlags replaces any flags on the intent rather than adding to them; here it is the
            // only flag set.
            _Intent.SetFlags(ActivityFlags.GrantReadUriPermission);
            // If WhatsApp is not installed the ActivityNotFoundException is swallowed, so the call
            // returns with nothing shown.
            try
            {
                ((ZALVONOWindowActivity)window).StartActivity(_Intent);
            }
            catch (ActivityNotFoundException e)
            {
            }
        }

        public static void ShareVideo(com.zalvono.ui.iZALVONOApplicationWindow window, string FilePath)
        {

            // https://www.c-sharpcorner.com/article/integrate-xamarin-application-with-whatsapp/
            Android.Net.Uri _Uri = Android.Net.Uri.Parse(FilePath);

            Intent _Intent = new Intent(Intent.ActionSend);
            _Intent.SetPackage("com.whatsapp");
            _Intent.PutExtra(Intent.ExtraStream, _Uri);
            _Intent.SetType("video/mp4");
            _Intent.SetFlags(ActivityFlags.GrantReadUriPermission);
            try
            {
                ((ZALVONOWindowActivity)window).StartActivity(_Intent);
            }
            catch (ActivityNotFoundException e)
            {
            }
        }
    }
}
