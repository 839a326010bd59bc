using Android.App;
using Android.Content;
using Android.Net;
using com.zalvono.ui.Services;
using System;
using Java.IO;
using System.Net.Http;
using System.IO;
using AndroidX.Core.Content;
using Android.Text;
using System.Globalization;

namespace com.zalvono.ui.android.controls.Services
{
    /// <summary>
    /// Opens system apps through intents, using the given context to start them.
    /// </summary>
    public class ZALVONOSharedApplications : iZALVONOSharedApplications
    {
        #region Class members

        private Context pParentActivity;

        #endregion

        #region Constructor

        public ZALVONOSharedApplications(Context ParentActivity)
        {
            pParentActivity = ParentActivity;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Share the current contribution
        /// </summary>
        /// <param name="ItemToShare"></param>
        public void Share(SharedItem ItemToShare)
        {
            Intent intent = new Intent(Intent.ActionSend);
            intent.SetType("text/plain");
            intent.PutExtra(Intent.ExtraText, ItemToShare.Url);
            try
            {
                // A failure to start the chooser is swallowed, so the caller gets no signal.
                pParentActivity.StartActivity(Intent.CreateChooser(intent, ItemToShare.WindowTitle));
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Share a file
        /// </summary>
        /// <param name="FilePath"></param>
        /// <param name="window"></param>
        public void ShareFile(string FilePath, iZALVONOApplicationWindow window)
        {
            Java.IO.File file = new Java.IO.File(FilePath);
            // The file is exposed through a FileProvider content URI under this authority; it must
            // match the provider declared for the app, or GetUriForFile throws.
            Android.Net.Uri uri = FileProvider.GetUriForFile(pParentActivity, "com.dorvilia.gto", file);

            Intent newIntent = new Intent(Intent.ActionSend);
            newIntent.SetType("*/*");
            newIntent.PutExtra(Intent.ExtraStream, uri);
            // NewTask lets a non-activity context start it, and GrantReadUriPermission lets the
            // receiving app read the content URI.
            newIntent.AddFlags(Android.Content.ActivityFlags.NewTask | Android.Content.ActivityFlags.GrantReadUriPermission);
            
            pParentActivity.StartActivity(newIntent);
        }

        public void SaveFile(string FilePath, iZALVONOApplicationWindow window)
        {
            // The whole file is held in memory in a shared buffer until the result for request
            // code SAVE_AS_DOCUMENT arrives.
            ZALVONOWindowDialogPickers.Buffer = System.IO.File.ReadAllBytes(FilePath);

            string NameOfFile = new System.IO.FileInfo(FilePath).Name;
            var signocument = new Intent(Intent.ActionCreateDocument);
            signocument.SetType("*/*");
            signocument.AddCategory(Intent.CategoryOpenable);
            signocument.PutExtra(Intent.ExtraTitle, NameOfFile);
            ((Activity)window).StartActivityForResult(signocument, ZALVONOWindowDialogPickers.SAVE_AS_DOCUMENT);
        }

        /// <summary>
        /// Send a mail
        /// </summary>
        /// <param name="mail">Mail to send</param>
        public void Start(SAMail mail)
        {
            Intent intent = new Intent(Intent.ActionSend);
            // message/rfc822 narrows the chooser toward mail apps.
            intent.SetType("message/rfc822");
            intent.PutExtra(Intent.ExtraEmail, new string[] { mail.ToAddress });
            intent.PutExtra(Intent.ExtraSubject, mail.Subject);
            intent.PutExtra(Intent.ExtraText, mail.Body);
            try
            {
                pParentActivity.StartActivity(Intent.CreateChooser(intent, "Send mail..."));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Open a url
        /// </summary>
        /// <param name="webUrl"></param>
        public void Start(SAWEBAddress webUrl)
        {
            // Default to browser, try to have a best fit solution
            Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(webUrl.UrlToOpen));
            intent.AddFlags(ActivityFlags.NewTask);
            pParentActivity.StartActivity(intent);
        }

        /// <summary>
        /// Open the SMS ap
        /// </summary>
        /// <param name="sms">Sms to send</param>
        public void Start(SASMS sms)
        {
            try
            {
                // No recipient is set; the user picks one in the SMS app, and sms_body pre-fills
                // the text.
                Android.Net.Uri uri = Android.Net.Uri.Parse("smsto:");
                Intent sendIntent = new Intent(Intent.ActionSendto, uri);
                sendIntent.PutExtra("sms_body", sms.Body);
                sendIntent.AddFlags(ActivityFlags.NewTask);
                pParentActivity.StartActivity(sendIntent);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Open a map 
        /// </summary>
        /// <param name="nav"></param>
        public void Start(SANavigation nav)
        {
            try
            {
                // Invariant culture keeps the decimal point as '.', whatever the device locale.
                Android.Net.Uri gmmIntentUri = Android.Net.Uri.Parse("google.streetview:" + "cbll=" + nav.Latitude.ToString(CultureInfo.InvariantCulture) + "," + nav.Longitude.ToString(CultureInfo.InvariantCulture));
                Intent mapIntent = new Intent(Intent.ActionView, gmmIntentUri);
                // Pinned to the Maps package; if it is absent StartActivity throws and the catch
                // hides it.
                mapIntent.SetPackage("com.google.android.apps.maps");
                pParentActivity.StartActivity(mapIntent);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Open the phone ap
        /// </summary>
        /// <param name="phone"></param>
        public void Start(SAPhone phone)
        {
            try
            {
                // ActionDial only opens the dialer with the number filled in; the user still
                // places the call.
                Android.Net.Uri number = Android.Net.Uri.FromParts("tel", phone.ToNumber, null);
                Intent callIntent = new Intent(Intent.ActionDial, number);
                callIntent.AddFlags(ActivityFlags.NewTask);
                pParentActivity.StartActivity(callIntent);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Start the audio recording 
        /// </summary>
        /// <param name="AudioRecordCompletedCallBack"></param>
        public bool StartAudioRecording(Action AudioRecordCompletedCallBack)
        {
            bool bRetVal = true;
            bRetVal = true; //We really do not know if the recording has been started or not. No feedback informations available
            return bRetVal;
        }

        /// <summary>
        /// Start the video recording
        /// </summary>
        /// <param name="AudioRecordCompletedCallBack"></param>
        /// <returns></returns>
        public bool StartVideoRecording(Action AudioRecordCompletedCallBack)
        {
            bool bRetVal = true;
            bRetVal = true; //We really do not know if the recording has been started or not. No feedback informations available
            return bRetVal;
        }

        /// <summary>
        /// Open a file
        /// </summary>
        /// <param name="Filename"></param>
        /// <param name="mimeType"></param>
        public void OpenFile(string Filename, string mimeType)
        {
            Java.IO.File fileToOpen = new Java.IO.File(Filename);

            Intent intent = new Intent();
            intent.SetAction(Intent.ActionView);
            // A content URI is built here through the same FileProvider authority as in ShareFile.
            intent.SetDataAndType(FileProvider.GetUriForFile(pParentActivity, "com.dorvilia.gto", fileToOpen), mimeType);
            intent.AddFlags(Android.Content.ActivityFlags.GrantReadUriPermission);
            pParentActivity.StartActivity(intent);
        }

        /// <summary>
        /// Open the application by store
        /// </summary>
        /// <param name="appID"></param>
        public void OpenStore(string appID)
        {
            // Built from this app's own package name; appID is not used.
            Android.Net.Uri LinkUri = Android.Net.Uri.Parse("market://details?id=" + pParentActivity.ApplicationContext.PackageName);
            Intent intent = new Intent(Intent.ActionView, LinkUri);
            pParentActivity.StartActivity(intent);
        }

        #endregion        
    }
}
