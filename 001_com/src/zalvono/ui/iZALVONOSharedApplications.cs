/*
 * Declares hand-offs to other apps. There are Start overloads for phone, mail, SMS, navigation and
 * web address requests, and video and audio recording with completion callbacks. It also covers
 * opening a file or a store page, and sharing or saving a file through a window.
 */
using System;
using System.IO;
using Android.App;
using Android.Content;
using Java.IO;
using Uri = Android.Net.Uri;
using Java.Lang;
using File = Java.IO.File;
using Android.OS;
using Android.Provider;
using ActivityFlags = Android.Content.ActivityFlags;
using AndroidX.Core.Content;


namespace com.zalvono.ui
{
    /// <summary>
    /// The values are 0x10000000 and 0x04000000, two distinct single bits, so they combine with
    /// bitwise OR into one mask.
    /// </summary>
    public enum AndroidActivityFlags   {
        NewTask = 268435456,
        ClearTop = 67108864
    }

    public interface iZALVONOSharedApplications
    {
        void Start(SAPhone phone);
        void Start(SAMail mail);
        void Start(SASMS sms);
        void Start(SANavigation nav);
        void Start(SAWEBAddress nav);
        bool StartVideoRecording(Action VideoRecordCompletedCallBack);
        bool StartAudioRecording(Action AudioRecordCompletedCallBack);
        void OpenFile(string Filename, string mimeType);
        void OpenStore(string APPID);
        void Share(SharedItem ItemToShare);
        void ShareFile(string Filename, iZALVONOApplicationWindow window);
        void SaveFile(string Filename, iZALVONOApplicationWindow window);
    }
}
