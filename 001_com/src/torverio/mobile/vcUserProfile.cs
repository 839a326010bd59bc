/*
 * Shows the signed-in user's profile screen and keeps it in step with the server and with image
 * changes. OnCreate takes the client and wires the taps. OnStart then takes the session's user
 * object, draws it with only an already-cached avatar, and starts a server reload whose success
 * redraws the screen with downloads allowed. An image stream given to OnPictureTaken is buffered
 * into memory and handed to a save task. When that task succeeds, the new image's ID and cloud URL
 * are written to the shared user object and the avatar is reloaded. UpdateUI and LoadUserImage
 * read pUserData, so OnStart must have run before either is called.
 */
using System;
using System.Drawing;
using System.IO;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Android.Content.Res;
using Android.Content;

namespace com.torverio.mobile
{
    public partial class vcUserProfile : BaseView
    {
        #region [ Loader Fields ]
        /// <summary>
        /// Handle of the avatar load currently in progress. LoadUserImage keeps it so it can unhook
        /// the old handle's events before replacing it.
        /// </summary>
        ILResult pILResult;
        #endregion

        #region [ Server Load User Data ]
        /// <summary>
        /// Created on first use and then reused for every reload, so its completion handler is
        /// subscribed only once.
        /// </summary>
        httpLoadUserData HTTPLoadUserData;

        /// <summary>
        /// If the user data has already come from the server, the reload runs quietly and shows
        /// only errors; otherwise it covers the page with a full loader. The null check stops
        /// repeated calls from adding the handler again.
        /// </summary>
        private void StartHTTPLoadUserData()
        {
            if (HTTPLoadUserData == null)
            {
                HTTPLoadUserData = new httpLoadUserData();
                HTTPLoadUserData.OnComplete += HTTPLoadUserData_OnComplete;
            }

            if (pUserData.LoadedFromServer)
                StartTask(HTTPLoadUserData, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
            else
                StartTask(HTTPLoadUserData, DialogManager.Instance.UIOption_Fullpage_Loader(true));
            
        }

        /// <summary>
        /// Only a successful request with result code 0 refreshes the screen. Any other code or
        /// state is ignored here and the screen keeps what it already shows.
        /// </summary>
        void HTTPLoadUserData_OnComplete(object sender)
        {
            if (HTTPLoadUserData.Result.State == EXAHTTPResultState.Success)
            {
                // The result data is unboxed as an int, so any other payload type throws
                // InvalidCastException.
                int ResultCode = (int)HTTPLoadUserData.Result.Data;
                if (ResultCode == 0)
                {
                    RunOnUIThread(() =>
                    {
                        // Passing false lets the avatar download if it is not already cached.
                        UpdateUI(false);
                    });
                }
            }
        }
        #endregion

        #region [ Task UserProfileImage Save ]
        /// <summary>
        /// Holds the picked image in memory. OnPictureTaken also puts this same object into
        /// pBitmapStream, so both fields refer to one stream.
        /// </summary>
        MemoryStream pMemoryStream;
        Stream pBitmapStream;
        taskUserProfileImageSave TaskUserProfileImageSave;

        /// <summary>
        /// Any earlier save task is unhooked and dropped first, so its completion cannot run this
        /// handler against the new upload. The user ID and the buffered stream are copied onto the
        /// new task before it starts under a progress UI labelled with the translated "saving"
        /// text.
        /// </summary>
        private void StartUserProfileImageSaveTask()
        {
            if (TaskUserProfileImageSave != null)
            {
                TaskUserProfileImageSave.OnAfterAsync -= TaskUserProfileImageSave_OnAfterAsync;
                TaskUserProfileImageSave = null;
            }

            TaskUserProfileImageSave = new taskUserProfileImageSave();
            TaskUserProfileImageSave.OnAfterAsync += TaskUserProfileImageSave_OnAfterAsync;
            TaskUserProfileImageSave.UserID = pUserData.UserID;
            TaskUserProfileImageSave.BitmapStream = this.pBitmapStream;
            StartTask(TaskUserProfileImageSave, DialogManager.Instance.UIOption_Internal_Operation_Progress(CommonGetTText("saving")));
        }

        /// <summary>
        /// On success the buffered stream is released through both fields; closing or disposing a
        /// MemoryStream a second time has no effect. On failure the streams stay held and the
        /// failure is only written to the console.
        /// </summary>
        private void TaskUserProfileImageSave_OnAfterAsync(object sender)
        {
            if (TaskUserProfileImageSave.ResultOK == true)
            {
                pMemoryStream.Close();
                pMemoryStream.Dispose();
                pMemoryStream = null;

                pBitmapStream.Close();
                pBitmapStream.Dispose();
                pBitmapStream = null;

                // The new image ID and cloud URL are set between BeginEdit and EndEdit, so both
                // change as one edit of the shared user object.
                pUserData.BeginEdit("Image changed");
                pUserData.ImageID = TaskUserProfileImageSave.ImageResult.ID;
                pUserData.ImageCloudURL = TaskUserProfileImageSave.ImageResult.CloudURL;
                pUserData.EndEdit();

                // With false, the new image is downloaded if it is not already cached.
                LoadUserImage(false);
            }
            else
            {
                Console.WriteLine("Dialog errore?");
            }
        }
        #endregion

        #region [ UI Fields ]
        /// <summary>
        /// The designer constructor binds these fields by instance name; each row is an outer panel
        /// plus an inner panel whose name ends in Click.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected ImageView ivUserImage;
        protected ImageView ivChangeImage;
        protected TextView tvFullname;
        protected TextView tvSocialUsername;
        protected Panel btnProfile;
        protected Panel btnProfileClick;
        protected Panel btnEmailManagement;
        protected Panel btnEmailManagementClick;
        protected Panel btnPhoneManagement;
        protected Panel btnPhoneManagementClick;
        protected Panel btnChangePassword;
        protected Panel btnChangePasswordClick;
        protected Panel btnContactAlternate;
        protected Panel btnContactAlternateClick;
        protected Panel separatorContact;
        protected Panel btnContactEmergency;
        protected Panel btnContactEmergencyClick;
        protected Panel separatorEldarix;
        protected Panel btnEldarixSettings;
        protected Panel btnEldarixSettingsClick;
        #endregion
        /// <summary>
        /// Set in OnCreate; the demo checks and UpdateUI read it.
        /// </summary>
        private KMClient pKMClient;
        User pUserData;

        /// <summary>
        /// Skips the first OnResume, because OnStart has just drawn the screen and started a
        /// reload.
        /// </summary>
        bool IsFirstOnResume = true;
        #region [ Overrides ]
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }
        /// <summary>
        /// Both the outer row panel and its inner Click panel go to the same handler, and both the
        /// avatar and the small add icon open the image picker.
        /// </summary>
        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            ivUserImage.Click += IvChangeImage_Click;
            ivChangeImage.Click += IvChangeImage_Click;
            btnProfile.Click += BtnProfile_Click;
            btnProfileClick.Click += BtnProfile_Click;
            btnEmailManagement.Click += BtnEmailManagement_Click;
            btnEmailManagementClick.Click += BtnEmailManagement_Click;
            btnPhoneManagement.Click += BtnPhoneManagement_Click;
            btnPhoneManagementClick.Click += BtnPhoneManagement_Click;
            btnChangePassword.Click += BtnChangePassword_Click;
            btnChangePasswordClick.Click += BtnChangePassword_Click;
            btnEldarixSettings.Click += BtnEldarixSettings_Click;
            btnEldarixSettingsClick.Click += BtnEldarixSettings_Click;
            btnContactAlternate.Click += BtnContactAlternate_Click;
            btnContactAlternateClick.Click += BtnContactAlternate_Click;
            btnContactEmergency.Click += BtnContactEmergency_Click;
            btnContactEmergencyClick.Click += BtnContactEmergency_Click;
        }

        /// <summary>
        /// The contact editor is told which contact to edit through the "contact_type" launch
        /// value. It is the enum name, and it is the only difference from the Alternate handler.
        /// </summary>
        private void BtnContactEmergency_Click(object sender, EventArgs e)
        {
            LaunchParams LegalSettingsLaunchParams = new LaunchParams();
            LegalSettingsLaunchParams.WriteString("contact_type", ContactType.Emergency.ToString());
            OpenPageInNewWindow(typeof(vcUserProfileContactEdit), LegalSettingsLaunchParams);

        }

        private void BtnContactAlternate_Click(object sender, EventArgs e)
        {
            LaunchParams LegalSettingsLaunchParams = new LaunchParams();
            LegalSettingsLaunchParams.WriteString("contact_type", ContactType.Alternate.ToString());
            OpenPageInNewWindow(typeof(vcUserProfileContactEdit), LegalSettingsLaunchParams);
        }

        private void BtnEldarixSettings_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcUserProfileEldarix));
        }

        private void BtnPhoneManagement_Click(object sender, EventArgs e)
        {
            // In a demo workspace this row only shows the demo-lock dialog, as do email, password
            // and image change.
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            // This page opens with a layout that resizes for the keyboard and a shifted, visible
            // status bar, unlike the other pages opened here.
            WindowOptions NewWindowOptions = new WindowOptions();
            NewWindowOptions.ResizeOnKeyboard = true;
            NewWindowOptions.ShowStatusBar = true;
            NewWindowOptions.ShiftStatusBar = true;
            OpenPageInNewWindow(typeof(vcUserProfilePhoneSettings), NewWindowOptions);
        }
        private void BtnEmailManagement_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            OpenPageInNewWindow(typeof(vcUserProfileEmailSettings));
        }
        private void BtnProfile_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcUserProfileEdit));
        }

        private void BtnChangePassword_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }
            OpenPageInNewWindow(typeof(vcUserProfileChangePassword));
        }

        private void IvChangeImage_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            // Asks the gallery picker to scale the chosen image to 500 by 500 before it is
            // returned.
            com.zalvono.ui.PickImageOptions NewPickImageOptions = new com.zalvono.ui.PickImageOptions();
            NewPickImageOptions.ResizeImage = true;
            NewPickImageOptions.ResizeImageWidth = 500;
            NewPickImageOptions.ResizeImageHeight = 500;

            Pickers.PickImageFromGallery(NewPickImageOptions);
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }
        #endregion

        public override void OnStart()
        {
            // Must be assigned before UpdateUI, which reads it throughout.
            pUserData = pKMClient.KMSession.UserData;

            // True shows the avatar only if it is already cached; the server reload that follows
            // redraws with downloads allowed.
            UpdateUI(true);
            StartHTTPLoadUserData();
        }

        public override void OnResume()
        {
            //Called also when after a camera picture/gallery image pick.. 
            if (IsFirstOnResume)
            {
                IsFirstOnResume = false;
                return;
            }
            // Later resumes, such as returning from a sub-page, redraw the screen and allow the
            // avatar to download.
            UpdateUI(false);
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
            // Unhooks both tasks so their completions cannot call back into this view once it is
            // destroyed.
            if (HTTPLoadUserData != null)
            {
                HTTPLoadUserData.OnComplete -= HTTPLoadUserData_OnComplete;
                HTTPLoadUserData = null;
            }
            if (TaskUserProfileImageSave != null)
            {
                TaskUserProfileImageSave.OnAfterAsync -= TaskUserProfileImageSave_OnAfterAsync;
                TaskUserProfileImageSave = null;
            }

            pILResult = null;
        }

        public override void OnPictureTaken(Stream s)
        {
            base.OnPictureTaken(s);

            // Copies the source into memory in 64 KB chunks until Read returns 0. The last pass
            // writes zero bytes, which changes nothing.
            byte[] buffer = new byte[64 * 1024];
            int bytesRead = 0;

            pMemoryStream = new MemoryStream();
            do
            {
                bytesRead = s.Read(buffer, 0, buffer.Length);
                pMemoryStream.Write(buffer, 0, bytesRead);
            } while (bytesRead != 0);

            s.Close();
            s.Dispose();

            // Rewinds the buffer so the save task reads the image from its first byte.
            pMemoryStream.Position = 0;
            pBitmapStream = pMemoryStream;

            StartUserProfileImageSaveTask();
        }
        #region [ UI Stuff ]
        /// <summary>
        /// Rows that depend on Eldarix are collapsed and take no space. The contact rows are made
        /// invisible and keep their space.
        /// </summary>
        private void UpdateUI(bool imageOnlyIfReady)
        {
            //Eldarix--------------------------------

            if (pKMClient.KMPetRenronix.HaveRenronixEldarix)
            {
                separatorEldarix.Layout.Visibility = Visibility.Visible;
                btnEldarixSettings.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                separatorEldarix.Layout.Visibility = Visibility.Collapse;
                btnEldarixSettings.Layout.Visibility = Visibility.Collapse;
            }


            // Full name
            string FullName = !string.IsNullOrEmpty(pUserData.Fullname) ? pUserData.Fullname : pUserData.Username;
            // The name falls back from Fullname to Username, and then to the encrypted saved
            // "V2FullName" setting. If all three are empty, SetText shows "-".
            if (string.IsNullOrEmpty(FullName))
                FullName = ZALVONOApplication.GetInstance().SettingsManager.LoadParamEnc("V2FullName");

            SetText(tvFullname, FullName);

            // Social username
            if (string.IsNullOrWhiteSpace(pKMClient.KMSession.SocialUser.Nickname))
            {
                tvSocialUsername.Layout.Visibility = Visibility.Invisible;
            }
            else
            {
                tvSocialUsername.Layout.Visibility = Visibility.Visible;
                SetText(tvSocialUsername, "@" + pKMClient.KMSession.SocialUser.Nickname);
            }
            // Contacts
            if (pKMClient.KMPetRenronix.HasAtLeastAMicrochip)
            {
                btnContactAlternate.Layout.Visibility = Visibility.Visible;
                separatorContact.Layout.Visibility = Visibility.Visible;
                btnContactEmergency.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                btnContactAlternate.Layout.Visibility = Visibility.Invisible;
                separatorContact.Layout.Visibility = Visibility.Invisible;
                btnContactEmergency.Layout.Visibility = Visibility.Invisible;
            }

            LoadUserImage(imageOnlyIfReady);
        }

        /// <summary>
        /// Events are unhooked from the previous handle first, so an earlier load cannot overwrite
        /// a newer image. An ImageID of 0 shows the default picture and starts no load. A cached
        /// image is shown at once. Otherwise a download starts only when imageOnlyIfReady is false;
        /// when it is true, the current picture stays.
        /// </summary>
        private void LoadUserImage(bool imageOnlyIfReady)
        {
            if (pILResult != null)
            {
                pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
                pILResult.OnDownloadError -= pILResult_OnDownloadError;
            }
            if (this != null)
            {
                if (pUserData.ImageID == 0)
                {
                    ivUserImage.Source.Path = VariablesUtils.DefaultUserImage;
                    return;
                }

                // Asks the loader for the "small" size of the user's image URL.
                pILResult = ImageLoaderManager.GetInstance(this).GetILResult(ViewHelper.UserImageUrl(pUserData, "small"));
                if (pILResult.State == CurrentState.Ready)
                {
                    RunOnUIThread(() =>
                    {
                        ivUserImage.SetBitmap(pILResult.Resource);
                    });
                    return;
                }
                else if (!imageOnlyIfReady)
                {
                    pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
                    pILResult.OnDownloadError += pILResult_OnDownloadError;
                    pILResult.Start();
                }
            }
        }

        /// <summary>
        /// A failed download is only logged, and the avatar keeps whatever it showed before.
        /// </summary>
        private void pILResult_OnDownloadError(com.zalvono.ui.ILResult result, Exception ex)
        {
            Console.WriteLine("User profile - Error downloading user image.");
        }

        private void pILResult_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                ivUserImage.SetBitmap(result.Resource);
            });
        }

        /// <summary>
        /// Empty or null text is shown as "-" so the label never appears blank.
        /// </summary>
        private void SetText(TextView tv, string Text)
        {
            if (!string.IsNullOrEmpty(Text))
            {
                tv.Text = Text;
            }
            else
            {
                tv.Text = "-";
            }
        }
        #endregion
    }
}
