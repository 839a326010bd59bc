/*
 * Shares an image or video file with the Instagram app. Each method wraps the path in a
 * FileProvider content URI under a fixed authority, sends it with a package-limited send intent,
 * grants the app read access by intent flag and by explicit grant, and starts the activity from
 * the window, which must be a ZALVONOWindowActivity or the cast throws.
 */
using System;
using Android.Content;
using com.zalvono.ui.android.controls;
using Android.Net;
using AndroidX.Core.Content;

namespace com.zalvono.socialnetworks
{
    public static class Instagram
    {
        public static void ShareImage(com.zalvono.ui.iZALVONOApplicationWindow window, string FilePath)
        {

            // https://www.c-sharpcorner.com/article/integrate-xamarin-application-with-whatsapp/
            Java.IO.File _File = new Java.IO.File(FilePath);
            // The file must sit under a path the provider declares for this authority, or
            // GetUriForFile throws IllegalArgumentException.
            Android.Net.Uri _Uri = FileProvider.GetUriForFile((ZALVONOWindowActivity)window, "com.renronix.evo", _File);


            Intent _Intent = new Intent(Intent.ActionSend);
            _Intent.SetType("image/*");
            _Intent.PutExtra(Intent.ExtraStream, _Uri);
            _Intent.SetPackage("com.instagram.android");
            _Intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            ((ZALVONOWindowActivity)window).GrantUriPermission("com.instagram.android", _Uri, ActivityFlags.GrantReadUriPermission);
            ((ZALVONOWindowActivity)window).StartActivity(_Intent);

        }

        public static void ShareVideo(com.zalvono.ui.iZALVONOApplicationWindow window, string FilePath)
        {

            // https://www.c-sharpcorner.com/article/integrate-xamarin-application-with-whatsapp/
            Java.IO.File _File = new Java.IO.File(FilePath);
            Android.Net.Uri _Uri = FileProvider.GetUriForFile((ZALVONOWindowActivity)window, "com.renronix.evo", _File);

            Intent _Intent = new Intent(Intent.ActionSend);
            _Intent.SetType("video/mp4");
            _Intent.PutExtra(Intent.ExtraStream, _Uri);
            _Intent.SetPackage("com.instagram.android");
            _Intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            ((ZALVONOWindowActivity)window).GrantUriPermission("com.instagram.android", _Uri, ActivityFlags.GrantReadUriPermission);
            ((ZALVONOWindowActivity)window).StartActivity(_Intent);

        }

    }
}
