/*
 * Shows a form where the user reviews and saves personal details and a profile picture, under a
 * title whose text key is merge_accounts. On start it loads user data over HTTP and then fills the
 * fields from the session's review item. The country, state and language boxes get their items
 * only when focused, and the chosen country decides whether the state row is shown. Save checks
 * the fields in a fixed order, copies them into the session user model and starts the save
 * request; after a successful save it may reload base app data, then opens the pet merge page or
 * goes back. A gallery image is copied into memory and uploaded by a separate task, and the
 * requests and the task are created lazily, reused, and unhooked in OnDestroy.
 */
using System;
using System.IO;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// Every handler works on the fields of this one instance. OnCreate must run before any event
    /// fires, because the handlers read pKMClient. OnStart reloads user data each time the page
    /// starts.
    /// </summary>
    public class vcMergeUserDetails : BaseView
    {
        /// <summary>
        /// Client fetched in OnCreate. Session, workspace and environment lists are all reached
        /// through it, so it stays null until OnCreate has run.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Created on the first OnStart and reused after that. Its OnComplete handler is attached
        /// once, at creation, and removed in OnDestroy.
        /// </summary>
        private httpLoadUserData HTTPLoadUserData;
        /// <summary>
        /// Created on the first valid save and reused for later saves. Its handler is attached only
        /// when it is created, so repeated saves do not stack handlers.
        /// </summary>
        private httpUserProfileEditSave HTTPUserProfileEditSave;
        /// <summary>
        /// Started only after a successful save that came after a language pick for which
        /// pLanguageChanged was set. Its completion and its error both lead to the same dialog.
        /// </summary>
        private httpLoadBaseAppData HTTPLoadBaseAppData;
        /// <summary>
        /// Image loader result for the picture URL last requested. LoadUserImage unhooks the
        /// previous result before replacing it.
        /// </summary>
        private ILResult pILResult;
        /// <summary>
        /// In-memory copy of the picked picture. It is closed and nulled only after a successful
        /// upload.
        /// </summary>
        private MemoryStream pMemoryStream;
        /// <summary>
        /// Refers to the same MemoryStream as pMemoryStream once OnPictureTaken has run. It is the
        /// stream handed to the upload task.
        /// </summary>
        private Stream pBitmapStream;
        /// <summary>
        /// A new task is created for each picture. StartUserProfileImageSaveTask unhooks the old
        /// one before replacing it.
        /// </summary>
        private taskUserProfileImageSave TaskUserProfileImageSave;
        /// <summary>
        /// Session user model, set when the load succeeds. Save writes to it, and so does a
        /// successful upload. UpdateUserDetails creates an empty User if it is still null, but
        /// LoadUserImage and StartUserProfileImageSaveTask read it directly, so they depend on the
        /// load having finished.
        /// </summary>
        private User pUserData;

        /// <summary>
        /// The current picks from the list boxes. CheckFields validates these objects, not the text
        /// in the boxes, and UpdateUserDetails writes their IDs.
        /// </summary>
        private KMState pSelectedState;
        private KMCountry pSelectedCountry;
        private Language pSelectedLanguage;

        /// <summary>
        /// Overwritten on every language pick with the value returned by
        /// ViewHelper.ChangeLanguageIfDifferent. After a successful save it decides whether base
        /// app data is reloaded before the success dialog.
        /// </summary>
        private bool pLanguageChanged;

        /// <summary>
        /// The widget fields are resolved in the constructor by instance name, after
        /// CreateViewComponents has built the tree.
        /// </summary>
        protected com.zalvono.ui.Widgets.TextView tvTitle;
        protected com.zalvono.ui.Widgets.Button btnBack;
        protected com.zalvono.ui.Widgets.ImageView ivUserImage;
        protected com.zalvono.ui.Widgets.ImageView ivChangeImage;
        protected TextBox tbName;
        protected TextBox tbSurname;
        protected TextBox tbAddress;
        protected TextBox tbCity;
        /// <summary>
        /// The label for the state box. UpdateUI shows or collapses it together with tbState.
        /// </summary>
        protected com.zalvono.ui.Widgets.TextView tvState;
        protected TextBox tbState;
        protected TextBox tbZIP;
        protected TextBox tbCountry;
        protected TextBox tbLanguage;
        protected com.zalvono.ui.Widgets.Button btnSave;

        /// <summary>
        /// Builds the widget tree first and then looks each widget up by the InstanceName given
        /// during building. The lookups must come after CreateViewComponents, and each string here
        /// must match the InstanceName set there.
        /// </summary>
        public vcMergeUserDetails()
        {
            CreateViewComponents();

            tvTitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnBack");
            ivUserImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImage");
            ivChangeImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivChangeImage");
            tbName = this.FindViewByInstanceName<TextBox>("tbName");
            tbSurname = this.FindViewByInstanceName<TextBox>("tbSurname");
            tbAddress = this.FindViewByInstanceName<TextBox>("tbAddress");
            tbCity = this.FindViewByInstanceName<TextBox>("tbCity");
            tvState = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvState");
            tbState = this.FindViewByInstanceName<TextBox>("tbState");
            tbZIP = this.FindViewByInstanceName<TextBox>("tbZIP");
            tbCountry = this.FindViewByInstanceName<TextBox>("tbCountry");
            tbLanguage = this.FindViewByInstanceName<TextBox>("tbLanguage");
            btnSave = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnSave");
        }

        /// <summary>
        /// Fetches the client before attaching events, because the handlers attached next read
        /// pKMClient.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        /// <summary>
        /// The user picture and its small overlay icon open the same picker. Each list box fills
        /// its items on focus and reports the pick through OnItemSelected. The back and save
        /// buttons are wired last.
        /// </summary>
        private void AttachEvents()
        {
            ivUserImage.Click += IvChangeImage_Click;
            ivChangeImage.Click += IvChangeImage_Click;

            tbCountry.OnFocus += TbCountry_OnFocus;
            tbState.OnFocus += TbState_OnFocus;
            tbLanguage.OnFocus += TbLanguage_OnFocus;

            tbCountry.OnItemSelected += TbCountry_OnItemSelected;
            tbState.OnItemSelected += TbState_OnItemSelected;
            tbLanguage.OnItemSelected += TbLanguage_OnItemSelected;

            btnSave.Click += BtnSave_Click;
            btnBack.Click += BtnBack_Click;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// A demo workspace gets the lock dialog and returns before any picker opens. Otherwise the
        /// gallery picker is opened with resizing enabled, at 500 by 500.
        /// </summary>
        private void IvChangeImage_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }

            PickImageOptions pOptions = new PickImageOptions();
            pOptions.ResizeImage = true;
            pOptions.ResizeImageHeight = 500;
            pOptions.ResizeImageWidth = 500;
            Pickers.PickImageFromGallery(pOptions);
        }

        /// <summary>
        /// All the work is in StartHTTPUserProfileEditSave, which checks the fields before anything
        /// is sent.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            StartHTTPUserProfileEditSave();
        }

        /// <summary>
        /// The item source is set again on every focus, so the list always comes from the
        /// environment's current languages.
        /// </summary>
        private void TbLanguage_OnFocus(object sender, OnFocusEventArgs args)
        {
            tbLanguage.SetItemsSource(pKMClient.KMEnviroments.AvailableLanguages);
        }

        /// <summary>
        /// Like the language box, the countries are read on every focus.
        /// </summary>
        private void TbCountry_OnFocus(object sender, OnFocusEventArgs args)
        {
            tbCountry.SetItemsSource(pKMClient.KMEnviroments.AvailableCountries);
        }

        /// <summary>
        /// With no country picked, the items are not replaced, so the box keeps any earlier state
        /// items or stays empty. The list is filtered by the selected country's Id.
        /// </summary>
        private void TbState_OnFocus(object sender, OnFocusEventArgs args)
        {
            if (pSelectedCountry != null)
            {
                tbState.SetItemsSource(pKMClient.KMEnviroments.GetStatesByCountryID(pSelectedCountry.Id));
            }
        }

        /// <summary>
        /// The item is cast to Language; an item of another type throws InvalidCastException. The
        /// flag is replaced on each pick, not accumulated, so only the last pick decides it.
        /// </summary>
        private void TbLanguage_OnItemSelected(object sender, object item)
        {
            pSelectedLanguage = (Language)item;
            pLanguageChanged = ViewHelper.ChangeLanguageIfDifferent(pSelectedLanguage.Tag);
        }

        private void TbCountry_OnItemSelected(object sender, object item)
        {
            pSelectedCountry = (KMCountry)item;

            // A country without states, or a state of another country, clears the earlier state
            // pick and its text. This keeps a state from another country from staying selected.
            if (!pSelectedCountry.SupportStates || (pSelectedState != null && pSelectedState.CountryID != pSelectedCountry.Id))
            {
                pSelectedState = null;
                tbState.Text = "";
            }

            // Updates the visibility of the state row for the new country. For example, a country
            // with SupportStates false collapses the row, and CheckFields then skips the state
            // check.
            UpdateUI();
        }

        /// <summary>
        /// Only stores the pick. The state's CountryID is not compared with the selected country
        /// here; that comparison is made only when the country changes.
        /// </summary>
        private void TbState_OnItemSelected(object sender, object item)
        {
            pSelectedState = (KMState)item;
        }

        /// <summary>
        /// Runs on every start. When the load succeeds, the text fields are overwritten from the
        /// session's review item, replacing anything typed before.
        /// </summary>
        public override void OnStart()
        {
            StartHTTPLoadUserData();
        }

        public override void OnResume()
        {

        }

        public override void OnPause()
        {

        }

        /// <summary>
        /// Unhooks the handlers of every request, task and image result that exists and drops the
        /// references, so completions arriving later no longer call this page's handlers. Each
        /// block checks for null, because only objects that were actually created are cleaned up.
        /// </summary>
        public override void OnDestroy()
        {
            if (HTTPLoadUserData != null)
            {
                HTTPLoadUserData.OnComplete -= HTTPLoadUserData_OnComplete;
                HTTPLoadUserData = null;
            }

            if (HTTPUserProfileEditSave != null)
            {
                HTTPUserProfileEditSave.OnComplete -= HTTPUserProfileEditSave_OnComplete;
                HTTPUserProfileEditSave = null;
            }

            if (HTTPLoadBaseAppData != null)
            {
                HTTPLoadBaseAppData.OnError -= HTTPLoadBaseAppData_OnError;
                HTTPLoadBaseAppData.OnComplete -= HTTPLoadBaseAppData_OnComplete;
                HTTPLoadBaseAppData = null;
            }

            if (TaskUserProfileImageSave != null)
            {
                TaskUserProfileImageSave.OnAfterAsync -= TaskUserProfileImageSave_OnAfterAsync;
                TaskUserProfileImageSave = null;
            }

            if (pILResult != null)
            {
                pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
                pILResult.OnDownloadError -= pILResult_OnDownloadError;
                pILResult = null;
            }

            // Runs whether or not any request was ever created.
            vcDashboard.ResetUserInReview();
        }

        /// <summary>
        /// State row visibility depends only on the selected country: visible when it supports
        /// states, collapsed when it does not or when no country is picked.
        /// </summary>
        private void UpdateUI()
        {
            if ((pSelectedCountry != null) && (pSelectedCountry.SupportStates))
            {
                tvState.Layout.Visibility = Visibility.Visible;
                tbState.Layout.Visibility = Visibility.Visible;
            }
            else
            {
                tvState.Layout.Visibility = Visibility.Collapse;
                tbState.Layout.Visibility = Visibility.Collapse;
            }
        }

        /// <summary>
        /// Shows the user's picture. An ImageID of 0 sets the bundled default path and returns. If
        /// the loader already holds the bitmap it is shown at once; otherwise a download starts and
        /// its completion sets the bitmap. pUserData must already be set.
        /// </summary>
        private void LoadUserImage()
        {
            // Unhooks the previous result first, so an earlier download finishing later cannot
            // overwrite the newer picture through these handlers.
            if (pILResult != null)
            {
                pILResult.OnCompletationEvent -= pILResult_OnCompletationEvent;
                pILResult.OnDownloadError -= pILResult_OnDownloadError;
            }

            if (this != null)
            {
                // With ImageID 0 no loader result is requested, and pILResult keeps pointing at
                // the old result, which is now unhooked.
                if (pUserData.ImageID == 0)
                {
                    ivUserImage.Source.Path = VariablesUtils.DefaultUserImage;
                    return;
                }

                // Asks the loader for the "small" variant of the user's image URL. Calling this
                // again after an upload requests the URL built from the new ImageID.
                pILResult = ImageLoaderManager.GetInstance(this).GetILResult(ViewHelper.UserImageUrl(pUserData, "small"));
                if (pILResult.State == CurrentState.Ready)
                {
                    // Posted to the UI thread, so the bitmap is set there no matter which thread
                    // called LoadUserImage.
                    RunOnUIThread(() =>
                    {
                        ivUserImage.SetBitmap(pILResult.Resource);
                    });
                }
                else
                {
                    // Handlers are attached before Start, so a completion raised during Start is
                    // still received.
                    pILResult.OnCompletationEvent += pILResult_OnCompletationEvent;
                    pILResult.OnDownloadError += pILResult_OnDownloadError;
                    pILResult.Start();
                }
            }
        }
        /// <summary>
        /// Only writes to the console; the image view keeps whatever it showed before.
        /// </summary>
        private void pILResult_OnDownloadError(ILResult result, Exception ex)
        {
            Console.WriteLine("User profile - Error downloading user image.");
        }

        /// <summary>
        /// Uses the result passed in, not the field, and sets the bitmap on the UI thread.
        /// </summary>
        private void pILResult_OnCompletationEvent(ILResult result)
        {
            RunOnUIThread(() =>
            {
                ivUserImage.SetBitmap(result.Resource);
            });
        }

        /// <summary>
        /// Returns 0 when every check passes, otherwise the first nonzero code from FieldsChecker,
        /// checking name, surname, address, city, ZIP, country, then state (only for countries with
        /// states), then language. For example, with only the surname empty, the surname check
        /// returns its code and the checks after it never run.
        /// </summary>
        private int CheckFields()
        {
            int lastCheckeResult = 0;

            lastCheckeResult = FieldsChecker.CheckSimpleText(tbName.Text, tbName);
            if (lastCheckeResult != 0) { return lastCheckeResult; };

            lastCheckeResult = FieldsChecker.CheckSimpleText(tbSurname.Text, tbSurname);
            if (lastCheckeResult != 0) { return lastCheckeResult; };

            lastCheckeResult = FieldsChecker.CheckSimpleText(tbAddress.Text, tbAddress);
            if (lastCheckeResult != 0) { return lastCheckeResult; };

            lastCheckeResult = FieldsChecker.CheckSimpleText(tbCity.Text, tbCity);
            if (lastCheckeResult != 0) { return lastCheckeResult; };

            lastCheckeResult = FieldsChecker.CheckSimpleText(tbZIP.Text, tbZIP);
            if (lastCheckeResult != 0) { return lastCheckeResult; };

            // The country check must come before SupportStates is read below. That read depends on
            // this check returning a nonzero code when no country is picked.
            lastCheckeResult = FieldsChecker.CheckIsNullObject(pSelectedCountry, tbCountry);
            if (lastCheckeResult != 0) { return lastCheckeResult; };

            if (pSelectedCountry.SupportStates)
            {
                // Reached only for countries that support states, so a collapsed state row never
                // blocks saving.
                lastCheckeResult = FieldsChecker.CheckIsNullObject(pSelectedState, tbState);
                if (lastCheckeResult != 0) { return lastCheckeResult; };
            }

            lastCheckeResult = FieldsChecker.CheckIsNullObject(pSelectedLanguage, tbLanguage);
            if (lastCheckeResult != 0) { return lastCheckeResult; };

            return 0;
        }

        /// <summary>
        /// -2 shows the only-numbers message and -1 the field-not-filled message, both as a warning
        /// with a single OK button. Any other nonzero code shows no dialog.
        /// </summary>
        private void ShowFieldErrorMessage(int ErrorCode)
        {
            switch (ErrorCode)
            {
                case -2:
                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("field_check_error_only_number"), "OK", null);
                    break;
                case -1:
                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("field_not_compiled"), "OK", null);
                    break;
            }
        }

        /// <summary>
        /// Copies the form into pUserData between BeginEdit and EndEdit. If the load never set a
        /// model, an empty User is created first. Text fields are copied as typed, while country,
        /// state and language come from the stored selections.
        /// </summary>
        private void UpdateUserDetails()
        {
            if (pUserData == null)
            {
                pUserData = new User();
            }

            pUserData.BeginEdit("vcMergeUserDetails");
            pUserData.FirstName = tbName.Text;
            pUserData.LastName = tbSurname.Text;
            pUserData.Address = tbAddress.Text;
            pUserData.City = tbCity.Text;
            pUserData.ZIPCode = tbZIP.Text;

            // State and country are written only when selected. A null state leaves the model's
            // previous ID in place unless the country changes, which clears it.
            if (pSelectedState != null)
            {
                pUserData.StateID = pSelectedState.Id;
            }
            else if (pSelectedCountry != null && !Equals(pUserData.CountryID, pSelectedCountry.Id))
            {
                // For example, with a stored CountryID of A and StateID of S, picking country B
                // without choosing a state empties StateID. Keeping country A with no new state
                // pick leaves S in place.
                pUserData.StateID = "";
            }

            // CountryID is overwritten only after the comparison above, so that check still sees
            // the old country.
            if (pSelectedCountry != null)
            {
                pUserData.CountryID = pSelectedCountry.Id;
            }

            // pSelectedLanguage is used without a null check. CheckFields runs first and returns
            // nonzero when no language is picked, so this line is reached only with a language
            // set. Its ID is stored as a string.
            pUserData.LanguageID = pSelectedLanguage.ID.ToString();
            pUserData.EndEdit();
        }

        /// <summary>
        /// Only a result of 0 updates the model and starts the save; any other code goes to
        /// ShowFieldErrorMessage and nothing is sent.
        /// </summary>
        private void StartHTTPUserProfileEditSave()
        {
            int resultCheckFields = CheckFields();

            if (resultCheckFields == 0)
            {
                UpdateUserDetails();

                if (HTTPUserProfileEditSave == null)
                {
                    HTTPUserProfileEditSave = new httpUserProfileEditSave();
                    HTTPUserProfileEditSave.OnComplete += HTTPUserProfileEditSave_OnComplete;
                }
                // Starts the save through StartTask, passing the internal-operation option built
                // with the "saving" text.
                StartTask(HTTPUserProfileEditSave, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
            }
            else
            {
                ShowFieldErrorMessage(resultCheckFields);
            }
        }

        /// <summary>
        /// Success needs both a Success HTTP state and a Data value of 0, cast to int. Any other
        /// outcome shows nothing here. On success the review item is cleared; if the language
        /// changed, base app data is reloaded before the dialog, otherwise the dialog is shown at
        /// once. Closing the dialog runs EvaluatePets.
        /// </summary>
        private void HTTPUserProfileEditSave_OnComplete(object sender)
        {
            if ((HTTPUserProfileEditSave.Result.State == EXAHTTPResultState.Success) && (((int)HTTPUserProfileEditSave.Result.Data) == 0))
            {
                // Marks the user review as handled in the session before any dialog or navigation.
                pKMClient.KMSession.UserToReview = null;

                if (pLanguageChanged)
                {
                    RunOnUIThread(TryLoadExtraSettings);
                }
                else
                {
                    RunOnUIThread(() =>
                    {
                        DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"), CommonGetTText("evo_user_profile_edit_success"), "OK", () =>
                        {
                            EvaluatePets();
                        });
                    });
                }
            }
        }
        /// <summary>
        /// Creates the request on first use and attaches both handlers only then. Both version
        /// fields are reset to 0 before every start, including when an existing request is reused.
        /// </summary>
        private void TryLoadExtraSettings()
        {
            if (HTTPLoadBaseAppData == null)
            {
                HTTPLoadBaseAppData = new httpLoadBaseAppData();
                HTTPLoadBaseAppData.OnError += HTTPLoadBaseAppData_OnError;
                HTTPLoadBaseAppData.OnComplete += HTTPLoadBaseAppData_OnComplete;
            }
            HTTPLoadBaseAppData.TutorialsVersion = 0;
            HTTPLoadBaseAppData.DataVersion = 0;
            HTTPLoadBaseAppData.Start();
        }


        /// <summary>
        /// Shows the same confirmation as a save with no language change, then runs EvaluatePets
        /// when OK is pressed.
        /// </summary>
        private void HTTPLoadBaseAppData_OnComplete(object sender)
        {
            RunOnUIThread(() =>
            {
                DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"), CommonGetTText("evo_user_profile_edit_success"), "OK", () =>
                {
                    EvaluatePets();
                });
            });
        }

        /// <summary>
        /// Shows the success dialog too, because this request only starts after the profile save
        /// has already succeeded; the exception is not shown.
        /// </summary>
        private void HTTPLoadBaseAppData_OnError(object sender, Exception ex)
        {
            RunOnUIThread(() =>
            {
                DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"), CommonGetTText("evo_user_profile_edit_success"), "OK", () =>
                {
                    EvaluatePets();
                });
            });
        }

        /// <summary>
        /// Like the save request, this one is created once, gets its handler at creation, and is
        /// started with a full-page loader.
        /// </summary>
        private void StartHTTPLoadUserData()
        {
            if (HTTPLoadUserData == null)
            {
                HTTPLoadUserData = new httpLoadUserData();
                HTTPLoadUserData.OnComplete += HTTPLoadUserData_OnComplete;
            }

            StartTask(HTTPLoadUserData, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        /// <summary>
        /// Only a Success state with Data equal to 0 fills the form; any other outcome leaves the
        /// fields as they were. The picture comes from the session's UserData, but the text and the
        /// selections come from its UserToReview item, which is read without a null check.
        /// </summary>
        private void HTTPLoadUserData_OnComplete(object sender)
        {
            if ((HTTPLoadUserData.Result.State == EXAHTTPResultState.Success) && (((int)HTTPLoadUserData.Result.Data) == 0))
            {
                RunOnUIThread(() =>
                {
                    pUserData = pKMClient.KMSession.UserData;
                    LoadUserImage();

                    UserToReviewItem ItemInReview = pKMClient.KMSession.UserToReview;

                    if (ItemInReview.CountryID != null)
                    {
                        // The country is looked up by ID. The state is looked up only when that
                        // country exists, supports states and the item has a StateID.
                        pSelectedCountry = pKMClient.KMEnviroments.GetCountryByID(ItemInReview.CountryID);

                        if ((pSelectedCountry != null) && (pSelectedCountry.SupportStates))
                        {
                            if (ItemInReview.StateID != null)
                            {
                                pSelectedState = pKMClient.KMEnviroments.GetStateByID(ItemInReview.StateID);
                            }
                        }
                    }

                    if (ItemInReview.LanguageID != null)
                    {
                        // LanguageID is parsed with int.Parse, which throws FormatException when
                        // the text is not a number.
                        pSelectedLanguage = pKMClient.KMEnviroments.GetLanguageByID(int.Parse(ItemInReview.LanguageID));
                    }

                    // Runs before the boxes are filled, so the state row's visibility matches the
                    // country just looked up.
                    UpdateUI();

                    tbName.Text = ItemInReview.Name;
                    tbSurname.Text = ItemInReview.Surname;
                    tbAddress.Text = ItemInReview.Address;
                    tbCity.Text = ItemInReview.City;
                    // Any lookup that returned null, or was skipped, leaves its box empty.
                    tbState.Text = (pSelectedState != null) ? pSelectedState.Name : "";
                    tbZIP.Text = ItemInReview.ZIP;
                    tbCountry.Text = (pSelectedCountry != null) ? pSelectedCountry.Name : "";
                    tbLanguage.Text = (pSelectedLanguage != null) ? pSelectedLanguage.Name : "";

                });
            }
        }
        /// <summary>
        /// Copies the whole incoming stream into a new MemoryStream in 65536-byte chunks and closes
        /// the source. Read returns 0 only at the end of the stream, which ends the loop; the last
        /// pass writes 0 bytes. The copy is then rewound and uploaded.
        /// </summary>
        public override void OnPictureTaken(Stream s)
        {
            base.OnPictureTaken(s);

            int countReadBytes = 0;
            pMemoryStream = new MemoryStream();
            do
            {
                byte[] buffer = new byte[65536];	// 0.0625
                countReadBytes = s.Read(buffer, 0, buffer.Length);
                pMemoryStream.Write(buffer, 0, countReadBytes);
            } while (countReadBytes != 0);
            s.Close();
            s.Dispose();
            // Without rewinding, the upload would start reading at the end of the copy and find no
            // bytes.
            pMemoryStream.Position = 0;
            // Both fields now refer to the same stream object.
            pBitmapStream = pMemoryStream;

            StartUserProfileImageSaveTask();
        }

        /// <summary>
        /// Removes the old task's handler and builds a new task for each picture, so one upload's
        /// result never reaches another upload's handler. pUserData.UserID is read, so the user
        /// must already be loaded.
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
            TaskUserProfileImageSave.BitmapStream = pBitmapStream;

            // Started through StartTask with the progress variant of the internal-operation option
            // and the "saving" text.
            StartTask(TaskUserProfileImageSave, DialogManager.Instance.UIOption_Internal_Operation_Progress(CommonGetTText("saving")));
        }

        /// <summary>
        /// On success the copied stream is released, the returned image ID and cloud URL are stored
        /// in pUserData, and the picture is reloaded from the new ImageID. On failure only a
        /// console line is written, and both stream fields are kept.
        /// </summary>
        private void TaskUserProfileImageSave_OnAfterAsync(object sender)
        {
            if (TaskUserProfileImageSave.ResultOK)
            {
                //Release memory resources
                pMemoryStream.Close();
                pMemoryStream.Dispose();
                pMemoryStream = null;

                //Release Picture Image file resources
                pBitmapStream.Close();
                // pBitmapStream is the same MemoryStream closed just above, so this repeats the
                // release on an object that is already closed.
                pBitmapStream.Dispose();
                pBitmapStream = null;

                //Save new Profile Image ID
                pUserData.BeginEdit("Image changed");
                // LoadUserImage below reads this new ImageID, so the assignment must come first.
                pUserData.ImageID = TaskUserProfileImageSave.ImageResult.ID;
                pUserData.ImageCloudURL = TaskUserProfileImageSave.ImageResult.CloudURL;
                pUserData.EndEdit();

                LoadUserImage();
            }
            else
            {
                Console.WriteLine("Dialog errore?");
            }
        }
        /// <summary>
        /// Runs after the success dialog is closed. If pets still await review, nothing happens and
        /// the page stays open. If none await review but some await unify, the pet merge page
        /// opens; with neither, the page goes back. For example, PetsToReview 0 and PetsToUnify 2
        /// opens vcMergePetDetails.
        /// </summary>
        private void EvaluatePets()
        {
            if (pKMClient.KMSession.PetsToReview.Count <= 0)
            {
                if (pKMClient.KMSession.PetsToUnify.Count > 0)
                {
                    OpenPage(typeof(vcMergePetDetails), false);
                }
                else
                {
                    GoBack();
                }
            }
        }

        /// <summary>
        /// Builds the whole page in code. The root layout is suspended first and resumed only at
        /// the end, after every child has been added. The design size is set to 320 by 568 in
        /// portrait.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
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

            // Page grid: header row and content row
            com.zalvono.ui.Widgets.GridView gridPage = new com.zalvono.ui.Widgets.GridView();
            gridPage.SuspendLayout();
            RowDefinition rowHeader = new RowDefinition();
            // The header row is 45 units high and holds the title and the back button.
            rowHeader.Height = new GridLength(45d, GridLengthType.DependantPixel);
            gridPage.RowDefinitions.Add(rowHeader);
            RowDefinition rowContent = new RowDefinition();
            // The star-sized content row takes all the height left after the header.
            rowContent.Height = new GridLength(1d, GridLengthType.Star);
            gridPage.RowDefinitions.Add(rowContent);
            gridPage.ShowCellGrid = false;
            gridPage.ClipChildren = true;
            gridPage.IsLoading = false;
            gridPage.CloseKeyboardOnTap = true;
            gridPage.LoadingPerc = 0d;

            // Title
            com.zalvono.ui.Widgets.TextView titleView = new com.zalvono.ui.Widgets.TextView();
            titleView.SuspendLayout();
            // Like the other label texts here, this is a key, with MultiLanguage set, and it is
            // shown in upper case.
            titleView.Text = "merge_accounts";
            titleView.TextCase = enumTextCase.tcUpper;
            titleView.AutoSize = false;
            titleView.MultiLanguage = true;
            // This InstanceName, and the others below, must match the strings the constructor
            // looks up.
            titleView.InstanceName = "tvTitle";
            titleView.Layout.Col = 1;
            titleView.Style.ForeColor2 = null;
            titleView.Style.HintColor = null;
            titleView.Style.Opacity = 1d;
            titleView.Style.TextAlignment = TextAlignment.Center;
            titleView.Style.ClassName = "page_title_text";
            titleView.ResumeLayout(true);
            gridPage.Children.Add(titleView);

            // Back button
            com.zalvono.ui.Widgets.Button backButton = new com.zalvono.ui.Widgets.Button();
            backButton.SuspendLayout();
            backButton.Title = "Button";
            backButton.IconMargin.Top = 4d;
            backButton.IconMargin.Right = 4d;
            backButton.IconMargin.Bottom = 4d;
            backButton.IconMargin.Left = 4d;
            backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            backButton.State = enumCurrentState.csNormal;
            backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            backButton.NormalState.Title = "Button";
            backButton.NormalState.Icon = new FileReference();
            // The back button is image-only (bsImage), so this icon is all that is drawn; the
            // "Button" title text is not used.
            backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            backButton.NormalState.SourceID = "";
            backButton.NormalState.Style.ForeColor2 = null;
            backButton.NormalState.Style.HintColor = null;
            backButton.NormalState.Style.Opacity = 1d;
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            backButton.DisabledState.Icon = null;
            backButton.DisabledState.Style.ForeColor2 = null;
            backButton.DisabledState.Style.HintColor = null;
            backButton.DisabledState.Style.Opacity = 1d;
            backButton.HighlightedState.Icon = null;
            backButton.HighlightedState.Style.ForeColor2 = null;
            backButton.HighlightedState.Style.HintColor = null;
            backButton.HighlightedState.Style.Opacity = 1d;
            backButton.SelectedState.Icon = null;
            backButton.SelectedState.Style.ForeColor2 = null;
            backButton.SelectedState.Style.HintColor = null;
            backButton.SelectedState.Style.Opacity = 1d;
            backButton.ImagePosition = enumImagePosition.ipTop;
            backButton.IconScale = enumScaleMode.smScale;
            backButton.ImageSize = 20;
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0d;
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            gridPage.Children.Add(backButton);

            // Scrollable content
            com.zalvono.ui.Widgets.ScrollView contentScroll = new com.zalvono.ui.Widgets.ScrollView();
            // The scroll view holds one vertical LinearLayout, and every field is stacked into it
            // in the order built below.
            contentScroll.SuspendLayout();
            contentScroll.ClipChildren = true;
            contentScroll.ContentOffsetX = 0;
            contentScroll.ContentOffsetY = 0;
            contentScroll.IsLoading = false;
            contentScroll.CloseKeyboardOnTap = true;
            contentScroll.LoadingPerc = 0d;

            com.zalvono.ui.Widgets.LinearLayout contentLayout = new com.zalvono.ui.Widgets.LinearLayout();
            contentLayout.SuspendLayout();
            contentLayout.ClipChildren = true;
            contentLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
            contentLayout.IsLoading = false;
            contentLayout.CloseKeyboardOnTap = true;
            contentLayout.LoadingPerc = 0d;

            // Info text
            com.zalvono.ui.Widgets.TextView infoText = new com.zalvono.ui.Widgets.TextView();
            infoText.SuspendLayout();
            // An explanatory line above the picture that wraps (NoWrap false) and has no
            // InstanceName, so the constructor never looks it up.
            infoText.Text = "merge_accounts_info";
            infoText.NoWrap = false;
            infoText.MultiLanguage = true;
            infoText.InstanceName = "";
            infoText.Layout.Margin.Top = 2d;
            infoText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            infoText.Style.ForeColor2 = null;
            infoText.Style.HintColor = null;
            infoText.Style.Opacity = 1d;
            infoText.Style.FontSize = 8;
            infoText.ResumeLayout(true);
            contentLayout.Children.Add(infoText);

            // User image grid
            com.zalvono.ui.Widgets.GridView imageGrid = new com.zalvono.ui.Widgets.GridView();
            imageGrid.SuspendLayout();
            imageGrid.ShowCellGrid = false;
            ColDefinition imageColLeft = new ColDefinition();
            imageColLeft.Width = new GridLength(1d, GridLengthType.Star);
            imageGrid.ColDefinitions.Add(imageColLeft);
            ColDefinition imageColCenter = new ColDefinition();
            // The picture is centred by a fixed 100-unit column between two equal star columns.
            imageColCenter.Width = new GridLength(100d, GridLengthType.DependantPixel);
            imageGrid.ColDefinitions.Add(imageColCenter);
            ColDefinition imageColRight = new ColDefinition();
            imageColRight.Width = new GridLength(1d, GridLengthType.Star);
            imageGrid.ColDefinitions.Add(imageColRight);
            imageGrid.ClipChildren = true;
            imageGrid.IsLoading = false;
            imageGrid.CloseKeyboardOnTap = true;
            imageGrid.LoadingPerc = 0d;

            com.zalvono.ui.Widgets.ImageView userImageView = new com.zalvono.ui.Widgets.ImageView();
            userImageView.SuspendLayout();
            userImageView.Source = new FileReference();
            // The default picture, shown until LoadUserImage replaces it. It is cropped and masked
            // to a circle.
            userImageView.Source.Path = "Resources\\Default\\default_user.png";
            userImageView.RenderBackColor = null;
            userImageView.ScaleMode = enumScaleMode.smCrop;
            userImageView.MaskMode = enumMaskMode.mmCircle;
            userImageView.InstanceName = "ivUserImage";
            userImageView.Layout.Col = 1;
            userImageView.Layout.Width = 100;
            userImageView.Layout.Height = 100;
            userImageView.ResumeLayout(true);
            imageGrid.Children.Add(userImageView);

            com.zalvono.ui.Widgets.ImageView changeImageView = new com.zalvono.ui.Widgets.ImageView();
            changeImageView.SuspendLayout();
            changeImageView.Source = null;
            changeImageView.RenderBackColor = null;
            changeImageView.SourceID = "add_icon";
            changeImageView.ScaleMode = enumScaleMode.smScale;
            changeImageView.InstanceName = "ivChangeImage";
            // Shares column 1 with the picture; the 32-unit icon sits at the bottom-right corner
            // of the 100-unit image, and tapping either one opens the same picker.
            changeImageView.Layout.Col = 1;
            changeImageView.Layout.Width = 32;
            changeImageView.Layout.Height = 32;
            changeImageView.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            changeImageView.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            changeImageView.ResumeLayout(true);
            imageGrid.Children.Add(changeImageView);

            imageGrid.Layout.Margin.Top = 30d;
            imageGrid.Layout.Margin.Bottom = 30d;
            imageGrid.ResumeLayout(true);
            contentLayout.Children.Add(imageGrid);

            // First name
            com.zalvono.ui.Widgets.TextView nameLabel = new com.zalvono.ui.Widgets.TextView();
            nameLabel.SuspendLayout();
            nameLabel.Text = "first_name_mandatory";
            nameLabel.TextCase = enumTextCase.tcCapitalize;
            nameLabel.MultiLanguage = true;
            nameLabel.InstanceName = "";
            nameLabel.Layout.Margin.Top = 12d;
            nameLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            nameLabel.Style.ForeColor2 = null;
            nameLabel.Style.HintColor = null;
            nameLabel.Style.Opacity = 1d;
            nameLabel.Style.FontSize = 7;
            nameLabel.ResumeLayout(true);
            contentLayout.Children.Add(nameLabel);

            // Each field below is a label followed by a 40-unit text box with the same style,
            // rounded with a corner radius of 20.
            TextBox nameBox = new TextBox();
            nameBox.SuspendLayout();
            nameBox.Text = "";
            nameBox.IconVisible = false;
            nameBox.IconSource = null;
            nameBox.NoWrap = true;
            nameBox.IsPassword = false;
            nameBox.HideKeyboard = false;
            nameBox.MultiLine = false;
            nameBox.HintMultilanguage = false;
            nameBox.InputType = enumInputType.itText;
            nameBox.InstanceName = "tbName";
            nameBox.Layout.Height = 40;
            nameBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            nameBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            nameBox.Style.ForeColor2 = null;
            nameBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            nameBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            nameBox.Style.Opacity = 1d;
            nameBox.Style.FontSize = 10;
            nameBox.Style.CornerRadius = 20;
            nameBox.ResumeLayout(true);
            contentLayout.Children.Add(nameBox);

            // Last name
            com.zalvono.ui.Widgets.TextView surnameLabel = new com.zalvono.ui.Widgets.TextView();
            surnameLabel.SuspendLayout();
            surnameLabel.Text = "last_name_mandatory";
            surnameLabel.TextCase = enumTextCase.tcCapitalize;
            surnameLabel.MultiLanguage = true;
            surnameLabel.InstanceName = "";
            surnameLabel.Layout.Margin.Top = 8d;
            surnameLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            surnameLabel.Style.ForeColor2 = null;
            surnameLabel.Style.HintColor = null;
            surnameLabel.Style.Opacity = 1d;
            surnameLabel.Style.FontSize = 7;
            surnameLabel.ResumeLayout(true);
            contentLayout.Children.Add(surnameLabel);

            TextBox surnameBox = new TextBox();
            surnameBox.SuspendLayout();
            surnameBox.Text = "";
            surnameBox.IconVisible = false;
            surnameBox.IconSource = null;
            surnameBox.NoWrap = true;
            surnameBox.IsPassword = false;
            surnameBox.HideKeyboard = false;
            surnameBox.MultiLine = false;
            surnameBox.HintMultilanguage = false;
            surnameBox.InputType = enumInputType.itText;
            surnameBox.InstanceName = "tbSurname";
            surnameBox.Layout.Col = 1;
            surnameBox.Layout.Height = 40;
            surnameBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            surnameBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            surnameBox.Style.ForeColor2 = null;
            surnameBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            surnameBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            surnameBox.Style.Opacity = 1d;
            surnameBox.Style.FontSize = 10;
            surnameBox.Style.CornerRadius = 20;
            surnameBox.ResumeLayout(true);
            contentLayout.Children.Add(surnameBox);

            // Address
            com.zalvono.ui.Widgets.TextView addressLabel = new com.zalvono.ui.Widgets.TextView();
            addressLabel.SuspendLayout();
            addressLabel.Text = "address_mandatory";
            addressLabel.TextCase = enumTextCase.tcCapitalize;
            addressLabel.MultiLanguage = true;
            addressLabel.InstanceName = "";
            addressLabel.Layout.Row = 7;
            addressLabel.Layout.Margin.Top = 8d;
            addressLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            addressLabel.Style.ForeColor2 = null;
            addressLabel.Style.HintColor = null;
            addressLabel.Style.Opacity = 1d;
            addressLabel.Style.FontSize = 7;
            addressLabel.ResumeLayout(true);
            contentLayout.Children.Add(addressLabel);

            TextBox addressBox = new TextBox();
            addressBox.SuspendLayout();
            addressBox.Text = "";
            addressBox.IconVisible = false;
            addressBox.IconSource = null;
            addressBox.NoWrap = true;
            addressBox.IsPassword = false;
            addressBox.HideKeyboard = false;
            addressBox.MultiLine = false;
            addressBox.HintMultilanguage = false;
            addressBox.InputType = enumInputType.itText;
            addressBox.InstanceName = "tbAddress";
            addressBox.Layout.Height = 40;
            addressBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            addressBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            addressBox.Style.ForeColor2 = null;
            addressBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            addressBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            addressBox.Style.Opacity = 1d;
            addressBox.Style.FontSize = 10;
            addressBox.Style.CornerRadius = 20;
            addressBox.ResumeLayout(true);
            contentLayout.Children.Add(addressBox);

            // City
            com.zalvono.ui.Widgets.TextView cityLabel = new com.zalvono.ui.Widgets.TextView();
            cityLabel.SuspendLayout();
            cityLabel.Text = "city_mandatory";
            cityLabel.TextCase = enumTextCase.tcCapitalize;
            cityLabel.MultiLanguage = true;
            cityLabel.InstanceName = "";
            cityLabel.Layout.Row = 8;
            cityLabel.Layout.Margin.Top = 8d;
            cityLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            cityLabel.Style.ForeColor2 = null;
            cityLabel.Style.HintColor = null;
            cityLabel.Style.Opacity = 1d;
            cityLabel.Style.FontSize = 7;
            cityLabel.ResumeLayout(true);
            contentLayout.Children.Add(cityLabel);

            TextBox cityBox = new TextBox();
            cityBox.SuspendLayout();
            cityBox.Text = "";
            cityBox.IconVisible = false;
            cityBox.IconSource = null;
            cityBox.NoWrap = true;
            cityBox.IsPassword = false;
            cityBox.HideKeyboard = false;
            cityBox.MultiLine = false;
            cityBox.HintMultilanguage = false;
            cityBox.InputType = enumInputType.itText;
            cityBox.InstanceName = "tbCity";
            cityBox.Layout.Height = 40;
            cityBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            cityBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            cityBox.Style.ForeColor2 = null;
            cityBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            cityBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            cityBox.Style.Opacity = 1d;
            cityBox.Style.FontSize = 10;
            cityBox.Style.CornerRadius = 20;
            cityBox.ResumeLayout(true);
            contentLayout.Children.Add(cityBox);

            // State
            com.zalvono.ui.Widgets.TextView stateLabel = new com.zalvono.ui.Widgets.TextView();
            stateLabel.SuspendLayout();
            stateLabel.Text = "state_mandatory";
            stateLabel.TextCase = enumTextCase.tcCapitalize;
            stateLabel.MultiLanguage = true;
            // This label is given an InstanceName, unlike the other field labels, so that UpdateUI
            // can collapse it with the state box.
            stateLabel.InstanceName = "tvState";
            stateLabel.Layout.Row = 9;
            stateLabel.Layout.Margin.Top = 8d;
            stateLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            stateLabel.Style.ForeColor2 = null;
            stateLabel.Style.HintColor = null;
            stateLabel.Style.Opacity = 1d;
            stateLabel.Style.FontSize = 7;
            stateLabel.ResumeLayout(true);
            contentLayout.Children.Add(stateLabel);

            TextBox stateBox = new TextBox();
            stateBox.SuspendLayout();
            stateBox.Text = "";
            stateBox.IconVisible = false;
            stateBox.IconSource = null;
            stateBox.NoWrap = true;
            stateBox.IsPassword = false;
            stateBox.HideKeyboard = false;
            stateBox.MultiLine = false;
            stateBox.HintMultilanguage = false;
            // A list box; its items are set on focus only when a country is picked.
            stateBox.InputType = enumInputType.itList;
            stateBox.InstanceName = "tbState";
            stateBox.Layout.Height = 40;
            stateBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            stateBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            stateBox.Style.ForeColor2 = null;
            stateBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            stateBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            stateBox.Style.Opacity = 1d;
            stateBox.Style.FontSize = 10;
            stateBox.Style.CornerRadius = 20;
            stateBox.ResumeLayout(true);
            contentLayout.Children.Add(stateBox);

            // ZIP code
            com.zalvono.ui.Widgets.TextView zipLabel = new com.zalvono.ui.Widgets.TextView();
            zipLabel.SuspendLayout();
            zipLabel.Text = "zip_code_mandatory";
            zipLabel.TextCase = enumTextCase.tcCapitalize;
            zipLabel.MultiLanguage = true;
            zipLabel.InstanceName = "";
            zipLabel.Layout.Row = 9;
            zipLabel.Layout.Margin.Top = 8d;
            zipLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            zipLabel.Style.ForeColor2 = null;
            zipLabel.Style.HintColor = null;
            zipLabel.Style.Opacity = 1d;
            zipLabel.Style.FontSize = 7;
            zipLabel.ResumeLayout(true);
            contentLayout.Children.Add(zipLabel);

            TextBox zipBox = new TextBox();
            zipBox.SuspendLayout();
            zipBox.Text = "";
            zipBox.IconVisible = false;
            zipBox.IconSource = null;
            zipBox.NoWrap = true;
            zipBox.IsPassword = false;
            zipBox.HideKeyboard = false;
            zipBox.MultiLine = false;
            zipBox.HintMultilanguage = false;
            // The ZIP box uses numeric input, while its content is still checked as plain text by
            // CheckFields.
            zipBox.InputType = enumInputType.itNumber;
            zipBox.InstanceName = "tbZIP";
            zipBox.Layout.Height = 40;
            zipBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            zipBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            zipBox.Style.ForeColor2 = null;
            zipBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            zipBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            zipBox.Style.Opacity = 1d;
            zipBox.Style.FontSize = 10;
            zipBox.Style.CornerRadius = 20;
            zipBox.ResumeLayout(true);
            contentLayout.Children.Add(zipBox);

            // Country
            com.zalvono.ui.Widgets.TextView countryLabel = new com.zalvono.ui.Widgets.TextView();
            countryLabel.SuspendLayout();
            countryLabel.Text = "country_upcase";
            countryLabel.TextCase = enumTextCase.tcCapitalize;
            countryLabel.MultiLanguage = true;
            countryLabel.InstanceName = "";
            countryLabel.Layout.Row = 9;
            countryLabel.Layout.Margin.Top = 8d;
            countryLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            countryLabel.Style.ForeColor2 = null;
            countryLabel.Style.HintColor = null;
            countryLabel.Style.Opacity = 1d;
            countryLabel.Style.FontSize = 7;
            countryLabel.ResumeLayout(true);
            contentLayout.Children.Add(countryLabel);

            TextBox countryBox = new TextBox();
            countryBox.SuspendLayout();
            countryBox.Text = "";
            countryBox.IconVisible = false;
            countryBox.IconSource = null;
            countryBox.NoWrap = true;
            countryBox.IsPassword = false;
            countryBox.HideKeyboard = false;
            countryBox.MultiLine = false;
            countryBox.HintMultilanguage = false;
            // A list box whose items are refreshed from the environment's countries on every
            // focus.
            countryBox.InputType = enumInputType.itList;
            countryBox.InstanceName = "tbCountry";
            countryBox.Layout.Height = 40;
            countryBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            countryBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            countryBox.Style.ForeColor2 = null;
            countryBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            countryBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            countryBox.Style.Opacity = 1d;
            countryBox.Style.FontSize = 10;
            countryBox.Style.CornerRadius = 20;
            countryBox.ResumeLayout(true);
            contentLayout.Children.Add(countryBox);

            // Language
            com.zalvono.ui.Widgets.TextView languageLabel = new com.zalvono.ui.Widgets.TextView();
            languageLabel.SuspendLayout();
            languageLabel.Text = "language_upcase";
            languageLabel.TextCase = enumTextCase.tcCapitalize;
            languageLabel.MultiLanguage = true;
            languageLabel.InstanceName = "";
            languageLabel.Layout.Row = 9;
            languageLabel.Layout.Margin.Top = 8d;
            languageLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            languageLabel.Style.ForeColor2 = null;
            languageLabel.Style.HintColor = null;
            languageLabel.Style.Opacity = 1d;
            languageLabel.Style.FontSize = 7;
            languageLabel.ResumeLayout(true);
            contentLayout.Children.Add(languageLabel);

            TextBox languageBox = new TextBox();
            languageBox.SuspendLayout();
            languageBox.Text = "";
            languageBox.IconVisible = false;
            languageBox.IconSource = null;
            languageBox.NoWrap = true;
            languageBox.IsPassword = false;
            languageBox.HideKeyboard = false;
            languageBox.MultiLine = false;
            languageBox.HintMultilanguage = false;
            // A list box whose items are refreshed from the environment's languages on every
            // focus.
            languageBox.InputType = enumInputType.itList;
            languageBox.InstanceName = "tbLanguage";
            languageBox.Layout.Height = 40;
            languageBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            languageBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            languageBox.Style.ForeColor2 = null;
            languageBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            languageBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            languageBox.Style.Opacity = 1d;
            languageBox.Style.FontSize = 10;
            languageBox.Style.CornerRadius = 20;
            languageBox.ResumeLayout(true);
            contentLayout.Children.Add(languageBox);

            // Save button grid
            com.zalvono.ui.Widgets.GridView saveGrid = new com.zalvono.ui.Widgets.GridView();
            saveGrid.SuspendLayout();
            saveGrid.ShowCellGrid = false;
            ColDefinition saveColLeft = new ColDefinition();
            saveColLeft.Width = new GridLength(1d, GridLengthType.Star);
            saveGrid.ColDefinitions.Add(saveColLeft);
            ColDefinition saveColSpace = new ColDefinition();
            // Two equal star columns with a 20-unit gap between them; the save button goes in
            // column 2, the right half.
            saveColSpace.Width = new GridLength(20d, GridLengthType.DependantPixel);
            saveGrid.ColDefinitions.Add(saveColSpace);
            ColDefinition saveColRight = new ColDefinition();
            saveColRight.Width = new GridLength(1d, GridLengthType.Star);
            saveGrid.ColDefinitions.Add(saveColRight);
            saveGrid.ClipChildren = true;
            saveGrid.IsLoading = false;
            saveGrid.CloseKeyboardOnTap = true;
            saveGrid.LoadingPerc = 0d;

            com.zalvono.ui.Widgets.Button saveButton = new com.zalvono.ui.Widgets.Button();
            saveButton.SuspendLayout();
            saveButton.Title = "save";
            saveButton.IconMargin.Top = 4d;
            saveButton.IconMargin.Right = 4d;
            saveButton.IconMargin.Bottom = 4d;
            saveButton.IconMargin.Left = 4d;
            saveButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            saveButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            saveButton.State = enumCurrentState.csNormal;
            saveButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            saveButton.NormalState.Title = "save";
            saveButton.NormalState.MultiLanguage = true;
            saveButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            saveButton.NormalState.Icon = null;
            saveButton.NormalState.Style.ForeColor2 = null;
            saveButton.NormalState.Style.HintColor = null;
            saveButton.NormalState.Style.Opacity = 1d;
            saveButton.NormalState.Style.TextAlignment = TextAlignment.Left;
            saveButton.NormalState.Style.ClassName = "btn_save";
            saveButton.DisabledState.Icon = null;
            saveButton.DisabledState.Style.ForeColor2 = null;
            saveButton.DisabledState.Style.HintColor = null;
            saveButton.DisabledState.Style.Opacity = 1d;
            saveButton.HighlightedState.Icon = null;
            saveButton.HighlightedState.Style.ForeColor2 = null;
            saveButton.HighlightedState.Style.HintColor = null;
            saveButton.HighlightedState.Style.Opacity = 1d;
            saveButton.SelectedState.Icon = null;
            saveButton.SelectedState.Style.ForeColor2 = null;
            saveButton.SelectedState.Style.HintColor = null;
            saveButton.SelectedState.Style.Opacity = 1d;
            saveButton.ImagePosition = enumImagePosition.ipTop;
            saveButton.IconScale = enumScaleMode.smScale;
            saveButton.ImageSize = 32;
            // A text-only button whose "save" title key is shown capitalised.
            saveButton.ButtonStyle = enumButtonStyle.bsText;
            saveButton.CloseKeyboardOnTap = true;
            saveButton.IsLoading = false;
            saveButton.LoadingPerc = 0d;
            saveButton.InstanceName = "btnSave";
            saveButton.Layout.Col = 2;
            saveButton.Layout.Height = 40;
            saveButton.ResumeLayout(true);
            saveGrid.Children.Add(saveButton);

            saveGrid.Layout.Margin.Top = 25d;
            saveGrid.Layout.Margin.Bottom = 10d;
            saveGrid.ResumeLayout(true);
            contentLayout.Children.Add(saveGrid);

            // Mandatory fields note
            com.zalvono.ui.Widgets.TextView mandatoryNote = new com.zalvono.ui.Widgets.TextView();
            mandatoryNote.SuspendLayout();
            // A wrapping note at the bottom of the form, below the save button.
            mandatoryNote.Text = "reg_mandatory_fields";
            mandatoryNote.NoWrap = false;
            mandatoryNote.MultiLanguage = true;
            mandatoryNote.Layout.Margin.Bottom = 20d;
            mandatoryNote.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            mandatoryNote.Style.ForeColor2 = null;
            mandatoryNote.Style.HintColor = null;
            mandatoryNote.Style.Opacity = 1d;
            mandatoryNote.Style.FontSize = 7;
            mandatoryNote.ResumeLayout(true);
            contentLayout.Children.Add(mandatoryNote);

            // The content is inset 20 units on the left and right and 10 units at the top and
            // bottom, and aligned to the top of the scroll view.
            contentLayout.Layout.Margin.Top = 10d;
            contentLayout.Layout.Margin.Right = 20d;
            contentLayout.Layout.Margin.Bottom = 10d;
            contentLayout.Layout.Margin.Left = 20d;
            contentLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            contentLayout.ResumeLayout(true);
            contentScroll.Children.Add(contentLayout);

            // Puts the scroll view in row 1, the content row below the header.
            contentScroll.Layout.Row = 1;
            contentScroll.ResumeLayout(true);
            gridPage.Children.Add(contentScroll);

            gridPage.ResumeLayout(true);
            RootView.Children.Add(gridPage);

            // The page's own loading flags are set before the root layout is resumed as the last
            // step.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }
    }
}
