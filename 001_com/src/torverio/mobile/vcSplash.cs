/*
 * Runs the startup splash screen: it builds an animated sprite view in code, then drives a chain
 * of asynchronous steps before handing off to another page. OnStart loads base app data; on
 * success the dictionary file is fetched if the server marks it active, and then the installed
 * version is compared with the store and minimum versions. After that, stored credentials either
 * go to the login window or to a silent login. A successful login saves the session into
 * AppSettings, then routes by any pending notification or falls back to StandardOpening. Each
 * network step shows a retry dialog that re-runs only that step after a one-second delay.
 */
using System;
using Android.Content;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Android.Locations;
using Android.OS;
using Android.Graphics;
using Android.Views;

namespace com.torverio.mobile
{
    public class vcSplash : com.zalvono.ui.BaseView
    {
        /// <summary>
        /// Set in OnCreate from KMCore; most later steps read session and settings through it.
        /// </summary>
        private KMClient pKMClient;
        private KMSession pKMSession;

        /// <summary>
        /// Created once and reused on each retry, so its OnComplete handler is attached only once.
        /// </summary>
        private httpLoadBaseAppData HTTPBaseAppData;
        /// <summary>
        /// Created lazily in TryLogin and kept for retries; its password hashes are copied into
        /// AppSettings after a successful login.
        /// </summary>
        private httpLogin HTTPLogin;
        private ImageLoaderManager pILManager;
        private string pAppVersion;
        private string pDeviceName;
        private string pCultureID;
        private ZALVONOApplication app;
        /// <summary>
        /// Set just before handing off to a service page, so the foreground handler knows to resume
        /// with StandardOpening.
        /// </summary>
        private bool pReturnFromService = false;
        /// <summary>
        /// Same as pReturnFromService, but for a notification that opened a URL.
        /// </summary>
        private bool pReturnFromURL = false;

        protected SpriteView svSplash;

        public vcSplash()
        {
            // Must run before the lookup below, because the sprite with instance name "svSplash"
            // only exists once the view tree has been built.
            CreateViewComponents();
            svSplash = this.FindViewByInstanceName<SpriteView>("svSplash");
        }

        private void CreateViewComponents()
        {
            // Builds the whole view tree in code: a root view holding a 150x150 panel, which holds
            // the sprite. Each SuspendLayout is matched by a ResumeLayout(true) once that element
            // is configured.
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            // Layout is designed against a 320x568 portrait reference.
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            Panel splashPanel = new Panel();
            splashPanel.SuspendLayout();
            splashPanel.ClipChildren = true;
            splashPanel.IsLoading = false;
            splashPanel.CloseKeyboardOnTap = true;
            splashPanel.LoadingPerc = 0d;

            SpriteView splashSprite = new SpriteView();
            splashSprite.SuspendLayout();
            splashSprite.Source = null;
            splashSprite.SourceID = "splash_animation";
            splashSprite.ScaleMode = enumScaleMode.smNone;
            splashSprite.SpriteWidth = 202;
            splashSprite.SpriteHeight = 202;
            splashSprite.Loop = true;
            // The sheet holds 90 frames of 202x202, 9 per row and multi-row, so frames span 90 / 9
            // = 10 rows.
            splashSprite.SpriteFrames = 90;
            splashSprite.SpriteFramesPerRow = 9;
            splashSprite.SpriteMultiRow = true;
            // This name is what the constructor passes to FindViewByInstanceName to fill svSplash.
            splashSprite.InstanceName = "svSplash";
            splashSprite.ResumeLayout(true);
            splashPanel.Children.Add(splashSprite);

            splashPanel.Layout.Width = 150;
            splashPanel.Layout.Height = 150;
            splashPanel.ResumeLayout(true);
            RootView.Children.Add(splashPanel);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.Opacity = 1d;
            RootView.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
            RootView.Style.ClassName = "primary_255_back";
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }
        
        public override void OnCreate()
        {
            // Caches the client, session, image loader and application instance that every later
            // step relies on.
            pKMClient = KMCore.GetClient();
            pKMSession = pKMClient.KMSession;

            AttachEvents();
            pILManager = ImageLoaderManager.GetInstance(this);
            app = ZALVONOApplication.GetInstance();
        }

        void app_OnEnterForeground(object sender, EventArgs e)
        {
            // Unsubscribes itself, so each subscription made in UserLoginSuccess triggers at most
            // one resume.
            app.OnEnterForeground -= app_OnEnterForeground;

            if (pReturnFromService || pReturnFromURL)
            {
                RunOnUIThread(() => StandardOpening()); // do not wait for dialog fragment closing
            }
        }

        private void AttachEvents()
        {
        }

        public override void OnStart()
        {
            Window.SetStatusBarBackColor(ColorsUtils.Primary, StatusBarStyle.Lighten);
            Window.SetNavigationBarBackColor(ColorsUtils.Primary);

            pAppVersion = app.ApplicationVersion.ToString();
            pDeviceName = app.DeviceInfo.UserAssignedName;
            // Keeps the first two characters of the lower-cased culture ID, e.g. "IT-it" becomes
            // "it".
            pCultureID = app.CurrentDictionaryCultureID.ToLower().Substring(0, 2);

            // Starts the startup chain. The splash animation begins separately after a 250 ms
            // delay, so it does not depend on the network result.
            TryLoadBaseAppData();
            RunDeferer(StartAnimation, 250);
        }

        private void StartAnimation()
        {
            RunOnUIThread(() =>
            {
                this.svSplash.StartAnimation();
            });
        }

        private void HTTPLogin_OnComplete(object sender)
        {
            RunOnUIThread(() =>
            {
                if (HTTPLogin.Result.State == EXAHTTPResultState.Success)
                {
                    // A Data value of 0 counts as a successful login. Any other value with a
                    // successful HTTP state sends the user to the login window.
                    if ((int)HTTPLogin.Result.Data == 0)
                    {
                        // Persists the session and credentials, including the password hashes just
                        // used, so the next launch can log in silently through TryLogin.
                        AppSettings pAppSettings = pKMClient.KMSession.AppSettings;
                        pAppSettings.ReviewLastRequest = DateTime.Now;
                        pAppSettings.AppCode = pKMClient.KMSession.AppCode;
                        pAppSettings.AppVerificationCode = pKMClient.KMSession.AppVerificationCode;
                        pAppSettings.TokenDevice = pKMClient.KMSession.TokenDevice;
                        pAppSettings.FullName = pKMClient.KMSession.UserData.FirstName + " " + pKMClient.KMSession.UserData.LastName;
                        pAppSettings.PhoneCountryCode = pKMClient.KMSession.UserData.RegistrationPhoneCountry;
                        pAppSettings.Username = pKMClient.KMSession.UserData.Username;
                        pAppSettings.PasswordHash = HTTPLogin.PasswordHash;
                        pAppSettings.PasswordHashMD5 = HTTPLogin.PasswordHashMD5;
                        pAppSettings.SaveChanges();
                        UserLoginSuccess();
                    }
                    else
                    {
                        OpenWindow(typeof(wndLogin));
                    }
                }
                else
                {
                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources/Dialogs/Error.png", CommonGetTText("alert_task_error_title"), CommonGetTText("alert_task_error_text"), CommonGetTText("alert_task_button_retry"), ReTryLogin);
                }
            });
        }

        private void UserLoginSuccess()
        {
            // cambio lingua su richiesta dal server
            string langID = pKMClient.KMSession.UserLanguageIDAtLogin;
            // Switches the UI language when the server supplied a language ID at login.
            if (!string.IsNullOrEmpty(langID)) ViewHelper.ChangeLanguageIfDifferent(langID);

            // A forced password change, then pending registration requirements, take priority over
            // notifications and normal opening.
            if (pKMClient.KMSession.ForceChangePwd)
            {
                OpenPageInNewWindow(typeof(vcForceChangePwd));
                return;
            }

            if (!string.IsNullOrEmpty(pKMSession.RegistrationRequirements))
            {
                OpenPageInNewWindow(typeof(vcFirstDataLoader));
                return;
            }

            RenronixBaseNotification notificationBody = null;
            // The flag is read and reset to "0" right away, so a stored notification is acted on
            // at most once.
            if (ZALVONOApplication.GetInstance().SettingsManager.PopSysParam(enumSysParamName.spnNotificationsAvailable, "0") == "1")
            {
                ZALVONOApplication.GetInstance().SettingsManager.PushSysParam(enumSysParamName.spnNotificationsAvailable, "0");
                notificationBody = new RenronixBaseNotification(ZALVONOApplication.GetInstance().SettingsManager.PopSysParam(enumSysParamName.spnLastNotificationsBody, ""));

                // imposto il layer da visualizzare alla torna sul layer necessario
                if (notificationBody != null && !string.IsNullOrEmpty(notificationBody.NotificationType))
                {
                    // Only the prefix before the first underscore picks the dashboard layer, e.g.
                    // "MAP_xyz" stores DLPosition under "LastShowLayer". Other prefixes leave the
                    // saved layer unchanged.
                    switch (notificationBody.NotificationType.Split('_')[0])
                    {
                        case "MAP":
                            SettingsManager.SaveParam("LastShowLayer", DashboardLayers.DLPosition.ToString());
                            break;
                        case "ACTIVITY":
                            SettingsManager.SaveParam("LastShowLayer", DashboardLayers.DLActivity.ToString());
                            break;
                        case "POST":
                            SettingsManager.SaveParam("LastShowLayer", DashboardLayers.DLVita.ToString());
                            break;
                    }
                }
            }

            svSplash.StopAnimation();

            // notificationBody is still null here unless the flag above was "1", and then
            // execution goes straight to StandardOpening.
            if (notificationBody != null && !string.IsNullOrEmpty(notificationBody.NotificationType))
            {
                if (notificationBody.NotificationType.StartsWith("POST_") && !string.IsNullOrEmpty(notificationBody.PostID))
                {
                    OpenPageInNewWindow(typeof(vcVitaPostPopup));
                    return;
                }

                if (notificationBody.NotificationType.StartsWith("SERVICE_"))
                {
                    // The flag and the subscription are set before leaving the app, so returning
                    // to the foreground resumes with StandardOpening.
                    pReturnFromService = true;
                    app.OnEnterForeground += app_OnEnterForeground;

                    // kspRenronix is the default provider when the serial number matches no known
                    // pet device.
                    enumServiceProvider ks = enumServiceProvider.kspRenronix;
                    // Looks up the device by serial number to choose its service provider; the
                    // Renronix default is kept if nothing is found.
                    PetRenronix k = pKMClient.KMPetRenronix.PetRenronixColl.GetBySerialNumber(notificationBody.RenronixSerial);
                    if (k != null) ks = k.ServiceProvider;

                    pKMClient.KMSession.OpenRenronixServicePage(Window, notificationBody.RenronixSerial, ks, notificationBody.ServiceAction);
                    return;
                }

                if (notificationBody.NotificationType.StartsWith("URL_"))
                {
                    pReturnFromURL = true;
                    app.OnEnterForeground += app_OnEnterForeground;
                    OpenUrl(notificationBody.URLToOpen);
                    return;
                }
            }

            StandardOpening();
        }

        private void StandardOpening()
        {
            // Local pet data is loaded first. If it still needs a server load, the first-data
            // loader page takes over instead of the tutorial.
            pKMClient.KMPetRenronix.LoadLocal();
            if (pKMClient.KMPetRenronix.NeedToBeLoaded)
            {
                OpenPageInNewWindow(typeof(vcFirstDataLoader));
                return;
            }

            RenronixDataStoreManager.LoadVitaMessages(this.SettingsManager);

            // Picks the "Intro.evo" or "Intro" tutorial by device type; vcDashboard is passed as
            // the page to reach through it.
            if (pKMClient.KMPetRenronix.HaveRenronixEVO)
            {
                TutorialManager.Start(this, "Intro.evo", "vcSplash", typeof(vcDashboard));
            }
            else
            {
                TutorialManager.Start(this, "Intro", "vcSplash", typeof(vcDashboard));
            }
        }

        private void ReTryLogin()
        {
            // Waits 1000 ms before retrying, and the retry itself runs on the UI thread.
            RunDeferer(ReTryLoginAction, 1000);
        }

        private void ReTryLoginAction()
        {
            RunOnUIThread(() =>
            {
                TryLogin();
            });
        }

        private void TryLogin()
        {
            if (HTTPLogin == null)
            {
                HTTPLogin = new httpLogin();
                HTTPLogin.OnComplete += HTTPLogin_OnComplete;
            }
            // Every attempt reloads its inputs from AppSettings, so a retry uses whatever
            // credentials are currently saved.
            HTTPLogin.AppVersion = pAppVersion;
            HTTPLogin.DeviceName = pDeviceName;
            HTTPLogin.PhoneCountryCode = pKMClient.KMSession.AppSettings.PhoneCountryCode;
            HTTPLogin.Username = pKMClient.KMSession.AppSettings.Username;
            HTTPLogin.PasswordHash = pKMClient.KMSession.AppSettings.PasswordHash;
            HTTPLogin.PasswordHashMD5 = pKMClient.KMSession.AppSettings.PasswordHashMD5;
            HTTPLogin.Start();
        }

        private void TryLoadBaseAppData()
        {
            if (HTTPBaseAppData == null)
            {
                HTTPBaseAppData = new httpLoadBaseAppData();
                HTTPBaseAppData.OnComplete += HTTPBaseAppData_OnComplete;
            }
            // Both version fields are reset to 0 before every start, including retries.
            HTTPBaseAppData.TutorialsVersion = 0;
            HTTPBaseAppData.DataVersion = 0;
            HTTPBaseAppData.Start();
        }

        private void HTTPBaseAppData_OnComplete(object sender)
        {
            // The request needs both a successful HTTP state and a true Data value. Anything else
            // shows a retry dialog for this step only.
            if (HTTPBaseAppData.Result.State == EXAHTTPResultState.Success && HTTPBaseAppData.Result.Data)
            {
                TryLoadDictionary();
            }
            else
            {
                RunOnUIThread(() =>
                {
                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources/Dialogs/Error.png", CommonGetTText("alert_task_error_title"), CommonGetTText("alert_task_error_text"), CommonGetTText("alert_task_button_retry"), ReTryLoadBaseAppData);

                });
            }
        }

        private void ReTryLoadBaseAppData()
        {
            RunDeferer(ReTryLoadBaseAppDataAction, 1000);
        }

        private void ReTryLoadBaseAppDataAction()
        {
            RunOnUIThread(() =>
            {
                TryLoadBaseAppData();
            });
        }

        private void TryLoadDictionary()
        {
            int urlActive = 1;
            // The dictionary is only fetched when DictionaryURLActive equals 1; otherwise the
            // version check runs at once.
            if (BaseAppData.DictionaryURLActive == urlActive)
            {
                // Only the NotReady and Ready states move startup forward from here.
                ILResult ilResult = pILManager.GetILResultAsFileStream(BaseAppData.DictionaryURL);

                // NotReady means not yet fetched, so a download starts. A download error still moves
                // on to the version check, so startup is never blocked by the dictionary.
                if (ilResult.State == CurrentState.NotReady)
                {
                    ilResult.OnCompletationEvent += ilResult_OnCompletationEvent;
                    ilResult.OnDownloadError += ilResult_OnDownloadError;
                    ilResult.Start();
                }
                else if (ilResult.State == CurrentState.Ready)
                {
                    // The cached stream is only probed here. GoToLoginPageOrTryLogin opens it
                    // again to parse it.
                    ilResult.Stream.Close();
                    ilResult.Stream.Dispose();
                    CheckAppVersion();
                }
            }
            else
            {
                CheckAppVersion();
            }
        }

        private void ilResult_OnDownloadError(ILResult result, Exception ex)
        {
            // A failed dictionary download still continues to the version check, as a finished
            // download does.
            CheckAppVersion();
        }

        private void ilResult_OnCompletationEvent(ILResult result)
        {
            CheckAppVersion();
        }

        private void GoToLoginPageOrTryLogin()
        {
            // When the dictionary file is ready it is parsed on the calling thread, but installed
            // on the UI thread. The stream is closed after parsing, since td already holds the
            // data.
            ILResult ilResult = pILManager.GetILResultAsFileStream(BaseAppData.DictionaryURL);

            if (ilResult.State == CurrentState.Ready)
            {
                TextDictionary td = TextDictionary.FromStream(ilResult.Stream);
                RunOnUIThread(() =>
                {
                    ZALVONOApplication.GetInstance().SetDictionary(td);
                });

                ilResult.Stream.Close();
                ilResult.Stream.Dispose();
            }
            RunOnUIThread(() =>
            {
                // Silent login needs both a saved username and a saved password hash; if either is
                // empty, the login window opens.
                if (string.IsNullOrEmpty(pKMClient.KMSession.AppSettings.Username) || string.IsNullOrEmpty(pKMClient.KMSession.AppSettings.PasswordHash))
                {
                    OpenWindowLogin();
                }
                else
                {
                    TryLogin();
                }
            });
        }

        private void OpenWindowLogin()
        {
            RunOnUIThread(() =>
            {
                OpenWindow(typeof(wndLogin));
            });
        }

        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }

        public void CheckAppVersion()
        {
            int appV = 0;
            // Strips the dots and parses the rest as an integer, e.g. "2.1.0" becomes 210. If
            // parsing fails, appV stays 0.
            int.TryParse(pAppVersion.Replace(".", ""), out appV);
            int minV = 0;
            int actV = 0;
            // Android values are the default and are replaced only on iOS.
            actV = BaseAppData.AppStoreVersionAndroid;
            minV = BaseAppData.AppMinVersionAndroid;
            if (ZALVONOApplication.GetInstance().DeviceInfo.OperatingSystemBase == enumOperatingSystemBase.osIOS)
            {
                actV = BaseAppData.AppStoreVersionIOS;
                minV = BaseAppData.AppMinVersionIOS;
            }
            // Example with store 215 and minimum 200: version 215 or higher goes on to login, 200
            // to 214 gets an optional update prompt, and below 200 gets the mandatory prompt.
            if (appV >= actV)
            {
                GoToLoginPageOrTryLogin();
            }
            else if (appV >= minV)
            {
                RunOnUIThread(() =>
                {
                    // "Not now" runs GoToLoginPageOrTryLogin, so an optional update never blocks
                    // startup.
                    DialogManager.Instance.ShowDialogDoubleButton(this, "", "", CommonGetTText("app_new_version_request"), CommonGetTText("app_val_vote"), GoToStore, CommonGetTText("app_val_not_now"), GoToLoginPageOrTryLogin);
                });
            }
            else
            {
                RunOnUIThread(() =>
                {
                    // This dialog's only button leads to the store, so startup does not continue
                    // from here.
                    DialogManager.Instance.ShowDialogSingleButton(this, "", "", CommonGetTText("app_new_version_mandatory"), CommonGetTText("app_val_vote"), GoToStore);
                });
            }
        }

        private void GoToStore()
        {
            // Opens the app's store page through ViewHelper.
            ViewHelper.LaunchStoreOnRenronixApp();
        }
    }
}
