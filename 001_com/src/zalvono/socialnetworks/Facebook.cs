/*
 * Shares an image or video file with the Facebook app. Each method turns the path into a
 * FileProvider content URI under a fixed authority, builds a send intent limited to that app's
 * package, grants read access both through the intent flag and an explicit grant, and starts it
 * from the window, which must be a ZALVONOWindowActivity or the cast throws.
 */
using System;
using Android.Content;
using com.zalvono.ui.android.controls;
using Android.Net;
using AndroidX.Core.Content;

namespace com.zalvono.socialnetworks
{
    public static class Facebook
    {
        public static void ShareImage(com.zalvono.ui.iZALVONOApplicationWindow window, string FilePath)
        {

            // https://www.c-sharpcorner.com/article/integrate-xamarin-application-with-whatsapp/
            Java.IO.File _File = new Java.IO.File(FilePath);
            // GetUriForFile throws IllegalArgumentException when the file lies outside the paths
            // configured for this authority.
            Android.Net.Uri _Uri = FileProvider.GetUriForFile((ZALVONOWindowActivity)window, "com.renronix.evo", _File);


            Intent _Intent = new Intent(Intent.ActionSend);
            _Intent.SetType("image/*");
            _Intent.PutExtra(Intent.ExtraStream, _Uri);
            // With the package set, a missing app makes StartActivity throw
            // ActivityNotFoundException, which is not caught here.
            _Intent.SetPackage("com.facebook.katana");
            _Intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            ((ZALVONOWindowActivity)window).GrantUriPermission("com.facebook.katana", _Uri, ActivityFlags.GrantReadUriPermission);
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
            _Intent.SetPackage("com.facebook.katana");
            _Intent.AddFlags(ActivityFlags.GrantReadUriPermission);
            ((ZALVONOWindowActivity)window).GrantUriPermission("com.facebook.katana", _Uri, ActivityFlags.GrantReadUriPermission);
            ((ZALVONOWindowActivity)window).StartActivity(_Intent);

        }

    }
}
