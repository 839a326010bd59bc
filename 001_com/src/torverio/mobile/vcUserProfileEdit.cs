/*
 * Shows and saves a profile-editing form for the session's user. The constructor builds the
 * control tree in code and looks each control up by instance name. OnCreate wires the events, and
 * OnStart copies the session's user data into the form through UpdateUI. List boxes receive their
 * items when they gain focus, and the pick handlers keep each choice in the pSelected fields,
 * which hold the form's state until Save. Save validates the nickname and language, writes the
 * form into the user object, then sends the request. The completion handler turns the server's
 * result code into a dialog and, after a language change, reloads base app data before showing
 * success.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.ComponentModel;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class vcUserProfileEdit : BaseView
    {
        /// <summary>
        /// Client obtained in OnCreate. Every handler below reaches the environment lists, the
        /// session and the workspace through it. Events are attached in the same call, after it is
        /// set, so no handler runs while it is still null.
        /// </summary>
        KMClient pKMClient = null;
        /// <summary>
        /// Control references filled in the constructor by instance name. Each name must match an
        /// InstanceName assigned in CreateViewComponents for the lookup to find it.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvNickname;
        protected TextBox tbNickname;
        protected TextView tvName;
        protected TextBox tbName;
        protected TextView tvSurname;
        protected TextBox tbSurname;
        protected TextView tvAddress;
        protected TextBox tbAddress;
        protected TextView tvCity;
        protected TextBox tbCity;
        protected TextView tvState;
        protected TextBox tbState;
        protected TextView tvZIP;
        protected TextBox tbZIP;
        protected TextView tvCountry;
        protected TextBox tbCountry;
        protected TextBox tbLanguage;
        protected TextBox tbGender;
        protected TextView tvAge;
        protected TextBox tbBirthDate;
        protected Button btnCancel;
        protected Button btnSave;

        /// <summary>
        /// Request objects are created on first use, subscribed once, and reused for later calls.
        /// OnDestroy unsubscribes and drops them.
        /// </summary>
        private httpLoadUserData HTTPLoadUserData = null;
        private httpUserProfileEditSave HTTPUserProfileEditSave = null;
        private httpLoadBaseAppData HTTPLoadBaseAppData = null;

        /// <summary>
        /// Values resolved from the stored profile in UpdateUI(true), before any edit is made.
        /// </summary>
        private KMCountry pCountry = null;
        private KMState pState = null;
        private Language pLanguage = null;

        /// <summary>
        /// Current picks on the form. They start from the stored profile and change only through
        /// the list and date handlers. UpdateUserDetails copies them into the user object on save.
        /// </summary>
        private KMCountry pSelectedCountry = null;
        private KMState pSelectedState = null;
        private Language pSelectedLanguage = null;
        private GenderItem pSelectedGender = null;
        /// <summary>
        /// The default DateTime means no birth date. UpdateUI replaces it only when the stored date
        /// has non-zero ticks.
        /// </summary>
        private DateTime pSelectedBirthDate = new DateTime();

        /// <summary>
        /// Culture tag of the language loaded from the profile.
        /// </summary>
        private string pCurrentLanguageCultureID = null;
        private User pUserData = null;
        /// <summary>
        /// Result of ViewHelper.ChangeLanguageIfDifferent for the latest language pick. Each pick
        /// overwrites it. When it is true, a successful save reloads base app data before the
        /// success dialog.
        /// </summary>
        private bool pLanguageChanged = false;
        /// <summary>
        /// Builds the controls first, because every lookup below searches the tree that
        /// CreateViewComponents creates. Event wiring waits for OnCreate.
        /// </summary>
        public vcUserProfileEdit() {
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView> ("tvTitle");
            btnBack = this.FindViewByInstanceName<Button> ("btnBack");
            tvNickname = this.FindViewByInstanceName<TextView> ("tvNickname");
            tbNickname = this.FindViewByInstanceName<TextBox> ("tbNickname");
            tvName = this.FindViewByInstanceName<TextView> ("tvName");
            tbName = this.FindViewByInstanceName<TextBox> ("tbName");
            tvSurname = this.FindViewByInstanceName<TextView> ("tvSurname");
            tbSurname = this.FindViewByInstanceName<TextBox> ("tbSurname");
            tvAddress = this.FindViewByInstanceName<TextView> ("tvAddress");
            tbAddress = this.FindViewByInstanceName<TextBox> ("tbAddress");
            tvCity = this.FindViewByInstanceName<TextView> ("tvCity");
            tbCity = this.FindViewByInstanceName<TextBox> ("tbCity");
            tvState = this.FindViewByInstanceName<TextView> ("tvState");
            tbState = this.FindViewByInstanceName<TextBox> ("tbState");
            tvZIP = this.FindViewByInstanceName<TextView> ("tvZIP");
            tbZIP = this.FindViewByInstanceName<TextBox> ("tbZIP");
            tvCountry = this.FindViewByInstanceName<TextView> ("tvCountry");
            tbCountry = this.FindViewByInstanceName<TextBox> ("tbCountry");
            tbLanguage = this.FindViewByInstanceName<TextBox> ("tbLanguage");
            tbGender = this.FindViewByInstanceName<TextBox> ("tbGender");
            tvAge = this.FindViewByInstanceName<TextView> ("tvAge");
            tbBirthDate = this.FindViewByInstanceName<TextBox> ("tbBirthDate");
            btnCancel = this.FindViewByInstanceName<Button> ("btnCancel");
            btnSave = this.FindViewByInstanceName<Button> ("btnSave");
        }
        /// <summary>
        /// Fetches the client before wiring events, so no handler can fire while pKMClient is still
        /// null.
        /// </summary>
        public override void OnCreate() {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }
        /// <summary>
        /// Back and Cancel share one handler. List boxes load their items on focus and report picks
        /// through OnItemSelected.
        /// </summary>
        private void AttachEvents() {
            btnBack.Click += BtnBack_Click;
            btnCancel.Click += BtnBack_Click;
            tbCountry.OnFocus += TbCountry_OnFocus;
            tbState.OnFocus += TbState_OnFocus;
            tbLanguage.OnFocus += TbLanguage_OnFocus;
            tbGender.OnFocus += TbGender_OnFocus;
            tbCountry.OnItemSelected += TbCountry_OnItemSelected;
            tbState.OnItemSelected += TbState_OnItemSelected;
            tbLanguage.OnItemSelected += TbLanguage_OnItemSelected;
            tbGender.OnItemSelected += TbGender_OnItemSelected;
            tbBirthDate.OnDateSelected += TbBirthDate_OnDateSelected;
            // The nickname box is capped at 30 characters and given the same character pattern
            // that TbNickname_PropertyChanged enforces.
            tbNickname.MaxLength = 30;
            tbNickname.RegexFilterPath = "^[a-z0-9._]*$";
            tbNickname.PropertyChanged += TbNickname_PropertyChanged;
            btnSave.Click += BtnSave_Click;
        }

        /// <summary>
        /// Runs on every property change but acts only on Text. Each change shows at most one
        /// toast. The first rule that fails, in this order, picks the message: allowed characters,
        /// first and last character, double dot, length from 5 to 30, at least one letter. Only the
        /// character rule edits the text; the other rules just warn.
        /// </summary>
        private void TbNickname_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Text") //Changed property of the textbox
            {
                string nick = tbNickname.Text;

                //only allow lowercase and numbers and . _ symbols
                if (!Regex.Match(nick, @"^[a-z0-9._]*$").Success)
                {
                    // Strips every character that is not a lowercase letter, digit, dot or
                    // underscore. Example: "Ab_1" becomes "b_1" because the capital A is removed.
                    nick = Regex.Replace(nick, @"[^a-z0-9._]", "");
                    ShowToast(CommonGetTText("nickname_rules_1"));
                }
                else if (!Regex.Match(nick, @"^[a-z0-9]").Success)
                {
                    //check start condition
                    ShowToast(CommonGetTText("nickname_rules_2"));
                }
                else if (!Regex.Match(nick, @"[a-z0-9]$").Success)
                {
                    //check end condition
                    ShowToast(CommonGetTText("nickname_rules_2"));
                }
                else if (Regex.Match(nick, @"(\.\.)").Success)
                {
                    //check .. condition
                    ShowToast(CommonGetTText("nickname_rules_5"));
                }
                else if (nick.Length < 5 || nick.Length > 30)
                {
                    //check length
                    ShowToast(CommonGetTText("nickname_rules_3"));
                }
                else if (!Regex.Match(nick, @"[a-z]").Success)
                {
                    //needs letters too
                    ShowToast(CommonGetTText("nickname_rules_4"));
                }

                // Runs after the toast checks, on whatever text survived stripping. Its return
                // code is not read here; CheckFields acts on it.
                FieldsChecker.CheckNickname(nick, tbNickname);
                // Writes the stripped text back to the box. If this raises PropertyChanged again,
                // the text already passes the character rule, so nothing is stripped twice.
                tbNickname.Text = nick;
            }
        }

        /// <summary>
        /// Clamps a future date to today and shows the clamped value in the box. In both cases the
        /// age label is recomputed from the kept date. Example: picking tomorrow stores today's
        /// date.
        /// </summary>
        private void TbBirthDate_OnDateSelected(object sender, DateTime date)
        {
           
            if (date>DateTime.Today)
            {
                date = DateTime.Today;
                tbBirthDate.Text = date.ToShortDateString();
            }
            pSelectedBirthDate = date;
            tvAge.Text = ViewHelper.GetAgeValue(this, pSelectedBirthDate);
        }
        /// <summary>
        /// Demo workspaces get the lock dialog and never reach validation or the request.
        /// </summary>
        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (pKMClient.WorkSpace.IsDemo)
            {
                DialogManager.Instance.ShowDialog_Demo_Lock(this);
                return;
            }
            StartHTTPUserProfileEditSave ();
        }
        private void TbGender_OnItemSelected(object sender, object item)
        {
            // The cast assumes the list holds GenderItem objects, which TbGender_OnFocus supplies.
            pSelectedGender = (GenderItem)item;
        }
        /// <summary>
        /// The UI language is switched when the pick is made, before saving. The returned flag is
        /// kept so the save completion knows whether to reload base app data.
        /// </summary>
        private void TbLanguage_OnItemSelected(object sender, object item)
        {
            pSelectedLanguage = (Language)item;
            pLanguageChanged = ViewHelper.ChangeLanguageIfDifferent(pSelectedLanguage.Tag);
        }
        /// <summary>
        /// Picking a different country clears pSelectedState and the state text, so a state from
        /// the previous country is not saved. UpdateUI(false) only shows or hides the state row
        /// for the new country.
        /// </summary>
        private void TbCountry_OnItemSelected(object sender, object item)
        {
            KMCountry newCountry = (KMCountry)item;
            // The static Equals compares the IDs without failing on null. A first pick with no
            // previous country, or a null item, also clears the state.
            if (pSelectedCountry == null || newCountry == null || !Equals(pSelectedCountry.Id, newCountry.Id))
            {
                pSelectedState = null;
                tbState.Text = "";
            }
            pSelectedCountry = newCountry;
            UpdateUI(false);
        }
        /// <summary>
        /// No check against the chosen country here. The list itself is filtered by country in
        /// TbState_OnFocus.
        /// </summary>
        private void TbState_OnItemSelected(object sender, object item)
        {
            pSelectedState = (KMState)item;
        }

        /// <summary>
        /// Builds a fresh two-item list on each focus, with keys M and F and translated captions,
        /// so the captions follow the current language.
        /// </summary>
        private void TbGender_OnFocus (object sender, OnFocusEventArgs args)
        {
            List<GenderItem> GenderItems = new List<GenderItem>();
            GenderItem gi = new GenderItem();
            gi.Key = "M";
            gi.Caption = CommonGetTText("male");
            GenderItems.Add(gi);
            gi = new GenderItem();
            gi.Key = "F";
            gi.Caption = CommonGetTText("female");
            GenderItems.Add(gi);

            tbGender.SetItemsSource (GenderItems);
        }
        /// <summary>
        /// Both the language and country lists come from the client's environment each time the box
        /// gains focus.
        /// </summary>
        private void TbLanguage_OnFocus (object sender, OnFocusEventArgs args)
        {
            tbLanguage.SetItemsSource (pKMClient.KMEnviroments.AvailableLanguages);
        }
        private void TbCountry_OnFocus (object sender, OnFocusEventArgs args)
        {
            tbCountry.SetItemsSource (pKMClient.KMEnviroments.AvailableCountries);
        }
        /// <summary>
        /// Without a selected country, no items source is set on the state box. With one, only that
        /// country's states are offered.
        /// </summary>
        private void TbState_OnFocus (object sender, OnFocusEventArgs args)
        {
            if (pSelectedCountry != null)
            {
                tbState.SetItemsSource (pKMClient.KMEnviroments.GetStatesByCountryID (pSelectedCountry.Id));
            }
        }

        /// <summary>
        /// Shared by the back and cancel buttons. Unsaved edits are dropped without a prompt.
        /// </summary>
        private void BtnBack_Click (object sender, EventArgs e)
        {
            GoBack ();
        }
        /// <summary>
        /// Sets the optional-field labels and reads the session's user data. It then marks the
        /// nickname label with an asterisk, matching the mandatory-fields note at the bottom of the
        /// form, and fills the form.
        /// </summary>
        public override void OnStart() {
            tvName.Text = "first_name_not_mandatory";
            tvSurname.Text = "last_name_not_mandatory";
            tvAddress.Text = "address_not_mandatory";
            tvCity.Text = "city_not_mandatory";
            tvState.Text = "state_not_mandatory";
            tvZIP.Text = "zip_code_not_mandatory";
            tvCountry.Text = "country_not_mandatory";

            // pUserData refers to the session's object. UpdateUserDetails therefore edits that
            // object directly, unless the session held null.
            pUserData = pKMClient.KMSession.UserData;
            tvNickname.Text = CommonGetTText("nickname") + "*";
            tbNickname.MaxLength = 30;

            // Must run after pUserData is set, because the true flag copies it into the controls.
            UpdateUI (true);
        }
        public override void OnResume() {
        }
        public override void OnPause() {
        }
        /// <summary>
        /// Detaches each request's handlers and drops the request, so a request that finishes after
        /// the view is gone no longer calls back into it. A later save would create fresh objects.
        /// </summary>
        public override void OnDestroy() {
            if (HTTPLoadUserData != null) {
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
        }

        /// <summary>
        /// Posts its work to the UI thread, so callers on request threads can use it. With
        /// useActualData true, it loads the stored profile into the controls and the pSelected
        /// fields. In every call it then shows the state row only when the selected country
        /// supports states.
        /// </summary>
        private void UpdateUI(bool useActualData)
        {
            RunOnUIThread(() =>
            {
                if (useActualData)
                {
                    if (pUserData != null)
                    {
                        // A lookup that finds nothing leaves the matching pSelected field and text
                        // box as they were.
                        pCountry = pKMClient.KMEnviroments.GetCountryByID(pUserData.CountryID);
                        pState = pKMClient.KMEnviroments.GetStateByID(pUserData.StateID);
                        // LanguageID is held as a string. int.Parse needs a decimal integer there
                        // and throws otherwise.
                        pLanguage = pKMClient.KMEnviroments.GetLanguageByID(int.Parse(pUserData.LanguageID));

                        pSelectedGender = ViewHelper.DecodeGender(this, pUserData.Gender);
                        // The nickname comes from the social user, not from pUserData.
                        // StartHTTPUserProfileEditSave compares against the same source.
                        tbNickname.Text = pKMClient.KMSession.SocialUser.Nickname;
                        tbName.Text = pUserData.FirstName;
                        tbSurname.Text = pUserData.LastName;
                        tbAddress.Text = pUserData.Address;
                        tbCity.Text = pUserData.City;
                        if (pCountry != null)
                        {
                            pSelectedCountry = pCountry;
                            tbCountry.Text = pCountry.Name;
                        }
                        if (pState != null)
                        {
                            pSelectedState = pState;
                            tbState.Text = pState.Name;
                        }
                        tbZIP.Text = pUserData.ZIPCode;
                        if (pLanguage != null)
                        {
                            pSelectedLanguage = pLanguage;
                            pCurrentLanguageCultureID = pSelectedLanguage.Tag;
                            tbLanguage.Text = pSelectedLanguage.Name;
                        }
                        var selectedGender = pSelectedGender;
                        if (selectedGender != null)
                        {
                            tbGender.Text = selectedGender.Caption;
                        }
                        // A null date, or one with zero ticks (the DateTime default), counts as no
                        // birth date. The box and the age label stay as they were, and
                        // pSelectedBirthDate keeps its default.
                        if (pUserData.BirthDate != null)
                        {
                            if (pUserData.BirthDate.Value.Ticks != 0)
                            {
                                pSelectedBirthDate = pUserData.BirthDate.Value;
                                tbBirthDate.Text = pUserData.BirthDate.Value.ToShortDateString();
                                tvAge.Text = ViewHelper.GetAgeValue(this, pUserData.BirthDate);
                            }
                        }
                    }
                }
                // Example: a country with SupportStates false collapses both the state label and
                // the box. TbCountry_OnItemSelected has already cleared any old state text on a
                // country change.
                if (pSelectedCountry != null && pSelectedCountry.SupportStates)
                {
                    tvState.Layout.Visibility = Visibility.Visible;
                    tbState.Layout.Visibility = Visibility.Visible;
                }
                else
                {
                    tvState.Layout.Visibility = Visibility.Collapse;
                    tbState.Layout.Visibility = Visibility.Collapse;
                }
            });
        }        

        /// <summary>
        /// Validation comes first: a nonzero code from CheckFields shows a message and stops. When
        /// it passes, the user object is updated before the request starts.
        /// </summary>
        private void StartHTTPUserProfileEditSave()
        {
            int ReturnChechkFields = CheckFields();
            if (ReturnChechkFields == 0)
            {
                UpdateUserDetails();
                // Created and subscribed only once, so repeated saves do not add duplicate
                // completion handlers.
                if (HTTPUserProfileEditSave == null)
                {
                    HTTPUserProfileEditSave = new httpUserProfileEditSave();
                    HTTPUserProfileEditSave.OnComplete += HTTPUserProfileEditSave_OnComplete;
                }

                // Exact, case-sensitive comparison with the session nickname. Only a different
                // nickname is sent; null tells the completion handler that the nickname did not
                // change.
                if (pKMClient.KMSession.SocialUser.Nickname.Equals(tbNickname.Text))
                {
                    //nickname unchanged, not sent
                    HTTPUserProfileEditSave.NewNickname = null;
                }
                else
                {
                    //update nick
                    HTTPUserProfileEditSave.NewNickname = tbNickname.Text;
                }

                // Runs the request with the saving progress UI.
                StartTask(HTTPUserProfileEditSave, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
            }
            else
            {
                ShowFieldErrorMessage(ReturnChechkFields);
            }
        }

        /// <summary>
        /// Only a Success state is examined; other states and unlisted result codes show nothing.
        /// The three nickname codes each show a warning whose button does nothing, so the user
        /// stays on the form to correct the nickname.
        /// </summary>
        private void HTTPUserProfileEditSave_OnComplete(object sender)
        {
            if (HTTPUserProfileEditSave.Result.State == EXAHTTPResultState.Success)
            {
                switch (HTTPUserProfileEditSave.Result.Data)
                {
                    case enumSaveUserDataResults.RETURN_SUCCESS:
                        //update session nickname
                        if (HTTPUserProfileEditSave.NewNickname != null)
                        {
                            // Keeps the session nickname in step with the server, so the next save
                            // sends no nickname unless it changes again.
                            pKMClient.KMSession.SocialUser.Nickname = HTTPUserProfileEditSave.NewNickname;
                        }
                        // After a language change, the success dialog waits until the base app
                        // data reload has either completed or failed.
                        if (pLanguageChanged)
                        {
                            RunOnUIThread(TryLoadExtraSettings);
                        }
                        else
                        {
                            RunOnUIThread(() =>
                            {
                                DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"), CommonGetTText("evo_user_profile_edit_success"), "OK", GoBack);
                            }
                            );
                        }
                        break;
                    case enumSaveUserDataResults.RETURN_NICKNAME_INVALID:
                        RunOnUIThread(() =>
                        {
                            DialogManager.Instance.ShowDialogSingleButton(this, "", CommonGetTText("evo_profile_edit"), CommonGetTText("nickname_rules_invalid"), "OK", null);
                        }
                        );
                        break;
                    case enumSaveUserDataResults.RETURN_NICKNAME_EXISTS:
                        RunOnUIThread(() =>
                        {
                            DialogManager.Instance.ShowDialogSingleButton(this, "", CommonGetTText("evo_profile_edit"), CommonGetTText("nickname_rules_exists"), "OK", null);
                        }
                        );
                        break;
                    case enumSaveUserDataResults.RETURN_NICKNAME_WAIT_FOR_CHANGE:
                        RunOnUIThread(() =>
                        {
                            DialogManager.Instance.ShowDialogSingleButton(this, "", CommonGetTText("evo_profile_edit"), CommonGetTText("nickname_rules_change"), "OK", null);
                        }
                        );
                        break;
                }
            }
        }
        /// <summary>
        /// Both versions are set to zero before every start, including when the request object is
        /// reused. The request is started directly, not through StartTask, so no progress UI option
        /// is passed.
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
        /// Shows the same success dialog as the path without a language change. OK calls GoBack.
        /// </summary>
        private void HTTPLoadBaseAppData_OnComplete(object sender)
        {
            RunOnUIThread(() =>
            {
                DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"), CommonGetTText("evo_user_profile_edit_success"), "OK", GoBack);
            }
            );
        }

        /// <summary>
        /// The profile save has already succeeded when this request runs, so an error here still
        /// ends with the success dialog.
        /// </summary>
        private void HTTPLoadBaseAppData_OnError(object sender, Exception ex)
        {
            RunOnUIThread(() =>
            {
                DialogManager.Instance.ShowDialogSingleButton(this, IconsHelper.confirm, CommonGetTText("evo_profile_edit"), CommonGetTText("evo_user_profile_edit_success"), "OK", GoBack);
            }
            );
        }

        /// <summary>
        /// Returns the first nonzero code: the nickname rules are checked first, then the language
        /// is checked for null. Zero means both checks passed.
        /// </summary>
        private int CheckFields()
        {
            int ReturnCheckFields = 0;

            ReturnCheckFields = FieldsChecker.CheckNickname(tbNickname.Text, tbNickname);
            if (ReturnCheckFields != 0)
                return ReturnCheckFields;

            ReturnCheckFields = FieldsChecker.CheckIsNullObject(pSelectedLanguage, tbLanguage);
            if (ReturnCheckFields != 0)
                return ReturnCheckFields;

            return 0;
        }
        /// <summary>
        /// Maps -2 and -1 to their messages. Any other nonzero code shows nothing.
        /// </summary>
        private void ShowFieldErrorMessage(int ErrorCode)
        {
            if (ErrorCode == -2)
            {
                DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("field_check_error_only_number"), "OK", null);
            }
            else if (ErrorCode == -1)
            {
                DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("field_not_compiled"), "OK", null);
            }
        }
        /// <summary>
        /// Runs only after CheckFields, which ensures pSelectedLanguage is not null. The ID
        /// dereference depends on that. State, country and gender keep their old values when
        /// nothing is picked, except that the state is cleared when the country changes. The birth
        /// date is always overwritten. The default value stands for no date.
        /// </summary>
        private void UpdateUserDetails()
        {
            // With no session user data, a new object is created, and it stays local to this view.
            if (pUserData == null)
                pUserData = new User();
            // BeginEdit and EndEdit bracket all the field writes.
            pUserData.BeginEdit("vcUserProfileEdit");
            pUserData.FirstName = tbName.Text;
            pUserData.LastName = tbSurname.Text;
            pUserData.Address = tbAddress.Text;
            pUserData.City = tbCity.Text;
            pUserData.ZIPCode = tbZIP.Text;
            // Example: the stored country is A with state S, and the user picks country B and no
            // state. The country handler set pSelectedState to null, and B differs from A, so
            // StateID becomes empty before CountryID becomes B. This check must come before the
            // CountryID write, which would otherwise make the two IDs equal.
            if (pSelectedState != null)
                pUserData.StateID = pSelectedState.Id;
            else if (pSelectedCountry != null && !Equals(pUserData.CountryID, pSelectedCountry.Id))
                pUserData.StateID = "";
            if (pSelectedCountry != null)
                pUserData.CountryID = pSelectedCountry.Id;
            pUserData.LanguageID = pSelectedLanguage.ID.ToString();
            if (pSelectedGender != null)
                pUserData.Gender = pSelectedGender.Key;
            pUserData.BirthDate = pSelectedBirthDate;
            pUserData.EndEdit();
        }
        /// <summary>
        /// Creates the load request once and runs it with a full-page loader.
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
        /// Refills the form only when the request succeeded and its Data, read as an int, is 0.
        /// Otherwise the form stays unchanged.
        /// </summary>
        private void HTTPLoadUserData_OnComplete(object sender)
        {
            if (HTTPLoadUserData.Result.State == EXAHTTPResultState.Success) {
                if ((int)HTTPLoadUserData.Result.Data == 0) {
                    UpdateUI (true);
                }
            }
        }

        /// <summary>
        /// Builds the whole control tree in code: a header row holding the title and back button,
        /// then a scroll area holding a vertical form. Each container's layout is suspended while
        /// it is filled and resumed afterwards. The InstanceName values set here are the keys the
        /// constructor looks up.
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

            GridView mainGrid = new GridView();
            mainGrid.SuspendLayout();
            // Two rows: a fixed 45 for the header, and the rest for the scrolling form placed in
            // row 1.
            RowDefinition headerRow = new RowDefinition();
            headerRow.Height = new GridLength(45d, GridLengthType.DependantPixel);
            mainGrid.RowDefinitions.Add(headerRow);
            RowDefinition contentRow = new RowDefinition();
            contentRow.Height = new GridLength(1d, GridLengthType.Star);
            mainGrid.RowDefinitions.Add(contentRow);
            mainGrid.ShowCellGrid = false;
            mainGrid.ClipChildren = true;
            mainGrid.IsLoading = false;
            mainGrid.CloseKeyboardOnTap = true;
            mainGrid.LoadingPerc = 0d;

            TextView titleText = new TextView();
            titleText.SuspendLayout();
            titleText.Text = "evo_profile_edit";
            titleText.TextCase = enumTextCase.tcUpper;
            titleText.AutoSize = false;
            titleText.MultiLanguage = true;
            titleText.InstanceName = "tvTitle";
            titleText.Layout.Col = 1;
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1d;
            titleText.Style.TextAlignment = TextAlignment.Center;
            titleText.Style.ClassName = "page_title_text";
            titleText.ResumeLayout(true);
            mainGrid.Children.Add(titleText);

            Button backButton = new Button();
            backButton.SuspendLayout();
            backButton.Title = "Button";
            SetButtonIconMargins(backButton);
            backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            backButton.State = enumCurrentState.csNormal;
            backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            backButton.NormalState.Title = "Button";
            backButton.NormalState.Icon = new FileReference();
            backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            backButton.NormalState.SourceID = "";
            backButton.NormalState.Style.ForeColor2 = null;
            backButton.NormalState.Style.HintColor = null;
            backButton.NormalState.Style.Opacity = 1d;
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            SetButtonDefaultStates(backButton);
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
            mainGrid.Children.Add(backButton);

            ScrollView scrollView = new ScrollView();
            scrollView.SuspendLayout();
            scrollView.ClipChildren = true;
            scrollView.ContentOffsetX = 0;
            scrollView.ContentOffsetY = 0;
            scrollView.IsLoading = false;
            scrollView.CloseKeyboardOnTap = true;
            scrollView.LoadingPerc = 0d;

            LinearLayout formLayout = new LinearLayout();
            formLayout.SuspendLayout();
            formLayout.ClipChildren = true;
            formLayout.Orientation = Orientation.Vertical;
            formLayout.IsLoading = false;
            formLayout.CloseKeyboardOnTap = true;
            formLayout.LoadingPerc = 0d;

            // Form order: nickname with its rule hint, name and surname, address, city, state,
            // ZIP, country, language, gender, then birth date.
            formLayout.Children.Add(CreateFieldLabel("nickname", "tvNickname", 16d, null));
            formLayout.Children.Add(CreateFieldTextBox("tbNickname", enumInputType.itText));

            // The hint has an empty InstanceName, so no field refers to it.
            TextView nicknameRulesText = new TextView();
            nicknameRulesText.SuspendLayout();
            nicknameRulesText.Text = "nickname_rules_change";
            nicknameRulesText.NoWrap = false;
            nicknameRulesText.MultiLanguage = true;
            nicknameRulesText.InstanceName = "";
            nicknameRulesText.Layout.Margin.Top = 2d;
            nicknameRulesText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            nicknameRulesText.Style.ForeColor2 = null;
            nicknameRulesText.Style.HintColor = null;
            nicknameRulesText.Style.Opacity = 1d;
            nicknameRulesText.Style.FontSize = 7;
            nicknameRulesText.ResumeLayout(true);
            formLayout.Children.Add(nicknameRulesText);

            formLayout.Children.Add(CreateFieldLabel("firstname_upcase", "tvName", 12d, null));
            formLayout.Children.Add(CreateFieldTextBox("tbName", enumInputType.itText));
            formLayout.Children.Add(CreateFieldLabel("lastname_upcase", "tvSurname", 8d, null));
            TextBox surnameBox = CreateFieldTextBox("tbSurname", enumInputType.itText);
            surnameBox.Layout.Col = 1;
            formLayout.Children.Add(surnameBox);
            formLayout.Children.Add(CreateFieldLabel("address_upcase", "tvAddress", 8d, 7));
            formLayout.Children.Add(CreateFieldTextBox("tbAddress", enumInputType.itText));
            formLayout.Children.Add(CreateFieldLabel("city_upcase", "tvCity", 8d, 8));
            formLayout.Children.Add(CreateFieldTextBox("tbCity", enumInputType.itText));
            formLayout.Children.Add(CreateFieldLabel("State", "tvState", 8d, 9));
            formLayout.Children.Add(CreateFieldTextBox("tbState", enumInputType.itList));
            formLayout.Children.Add(CreateFieldLabel("ZIP", "tvZIP", 8d, 9));
            // ZIP uses the number input type. State, country, language and gender use list input,
            // which the focus handlers fill.
            formLayout.Children.Add(CreateFieldTextBox("tbZIP", enumInputType.itNumber));
            formLayout.Children.Add(CreateFieldLabel("country_upcase", "tvCountry", 8d, 9));
            formLayout.Children.Add(CreateFieldTextBox("tbCountry", enumInputType.itList));
            // Labels with an empty instance name are not looked up, so they keep the text set
            // here.
            formLayout.Children.Add(CreateFieldLabel("language_upcase", "", 8d, 9));
            formLayout.Children.Add(CreateFieldTextBox("tbLanguage", enumInputType.itList));
            formLayout.Children.Add(CreateFieldLabel("gender_upcase", "", 8d, 9));
            formLayout.Children.Add(CreateFieldTextBox("tbGender", enumInputType.itList));
            formLayout.Children.Add(CreateFieldLabel("birth_date_upcase", "", 8d, 9));

            // The panel groups the age label with the date box. tvAge shows the age computed from
            // the picked date.
            Panel birthDatePanel = new Panel();
            birthDatePanel.SuspendLayout();
            birthDatePanel.ClipChildren = true;
            birthDatePanel.IsLoading = false;
            birthDatePanel.CloseKeyboardOnTap = true;
            birthDatePanel.LoadingPerc = 0d;

            TextView ageText = new TextView();
            ageText.SuspendLayout();
            ageText.Text = "";
            ageText.AutoSize = false;
            ageText.InstanceName = "tvAge";
            ageText.Layout.Row = 2;
            ageText.Layout.Margin.Right = 20d;
            ageText.Layout.Margin.Left = 20d;
            ageText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            ageText.Style.ForeColor2 = null;
            ageText.Style.HintColor = null;
            ageText.Style.Opacity = 1d;
            ageText.Style.TextAlignment = TextAlignment.Right;
            ageText.Style.FontSize = 7;
            ageText.ResumeLayout(true);
            birthDatePanel.Children.Add(ageText);
            birthDatePanel.Children.Add(CreateFieldTextBox("tbBirthDate", enumInputType.itDateShort));
            birthDatePanel.ResumeLayout(true);
            formLayout.Children.Add(birthDatePanel);

            // Three columns: two equal star widths with a 20-unit spacer between them. Cancel sets
            // no column, and Save is placed in column 2.
            GridView buttonsGrid = new GridView();
            buttonsGrid.SuspendLayout();
            buttonsGrid.ShowCellGrid = false;
            ColDefinition leftCol = new ColDefinition();
            leftCol.Width = new GridLength(1d, GridLengthType.Star);
            buttonsGrid.ColDefinitions.Add(leftCol);
            ColDefinition spacerCol = new ColDefinition();
            spacerCol.Width = new GridLength(20d, GridLengthType.DependantPixel);
            buttonsGrid.ColDefinitions.Add(spacerCol);
            ColDefinition rightCol = new ColDefinition();
            rightCol.Width = new GridLength(1d, GridLengthType.Star);
            buttonsGrid.ColDefinitions.Add(rightCol);
            buttonsGrid.ClipChildren = true;
            buttonsGrid.IsLoading = false;
            buttonsGrid.CloseKeyboardOnTap = true;
            buttonsGrid.LoadingPerc = 0d;

            Button cancelButton = new Button();
            cancelButton.SuspendLayout();
            cancelButton.Title = "cancel";
            SetButtonIconMargins(cancelButton);
            cancelButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            cancelButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            cancelButton.State = enumCurrentState.csNormal;
            cancelButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            cancelButton.NormalState.Title = "cancel";
            cancelButton.NormalState.MultiLanguage = true;
            cancelButton.NormalState.TextCase = enumTextCase.tcCapitalize;
            cancelButton.NormalState.Icon = null;
            cancelButton.NormalState.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            cancelButton.NormalState.Style.ForeColor2 = null;
            cancelButton.NormalState.Style.HintColor = null;
            cancelButton.NormalState.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            cancelButton.NormalState.Style.Opacity = 1d;
            cancelButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            cancelButton.NormalState.Style.FontSize = 9;
            cancelButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            cancelButton.NormalState.Style.CornerRadius = 20;
            SetButtonDefaultStates(cancelButton);
            cancelButton.ImagePosition = enumImagePosition.ipTop;
            cancelButton.IconScale = enumScaleMode.smScale;
            cancelButton.ImageSize = 32;
            cancelButton.ButtonStyle = enumButtonStyle.bsText;
            cancelButton.CloseKeyboardOnTap = true;
            cancelButton.IsLoading = false;
            cancelButton.LoadingPerc = 0d;
            cancelButton.InstanceName = "btnCancel";
            cancelButton.Layout.Height = 40d;
            cancelButton.ResumeLayout(true);
            buttonsGrid.Children.Add(cancelButton);

            Button saveButton = new Button();
            saveButton.SuspendLayout();
            saveButton.Title = "save";
            SetButtonIconMargins(saveButton);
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
            SetButtonDefaultStates(saveButton);
            saveButton.ImagePosition = enumImagePosition.ipTop;
            saveButton.IconScale = enumScaleMode.smScale;
            saveButton.ImageSize = 32;
            saveButton.ButtonStyle = enumButtonStyle.bsText;
            saveButton.CloseKeyboardOnTap = true;
            saveButton.IsLoading = false;
            saveButton.LoadingPerc = 0d;
            saveButton.InstanceName = "btnSave";
            saveButton.Layout.Col = 2;
            saveButton.Layout.Height = 40d;
            saveButton.ResumeLayout(true);
            buttonsGrid.Children.Add(saveButton);

            buttonsGrid.Layout.Margin.Top = 25d;
            buttonsGrid.Layout.Margin.Bottom = 10d;
            buttonsGrid.ResumeLayout(true);
            formLayout.Children.Add(buttonsGrid);

            // Footer note below the buttons, marked multi-language like the labels.
            TextView mandatoryFieldsText = new TextView();
            mandatoryFieldsText.SuspendLayout();
            mandatoryFieldsText.Text = "reg_mandatory_fields";
            mandatoryFieldsText.NoWrap = false;
            mandatoryFieldsText.MultiLanguage = true;
            mandatoryFieldsText.Layout.Margin.Bottom = 20d;
            mandatoryFieldsText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            mandatoryFieldsText.Style.ForeColor2 = null;
            mandatoryFieldsText.Style.HintColor = null;
            mandatoryFieldsText.Style.Opacity = 1d;
            mandatoryFieldsText.Style.FontSize = 7;
            mandatoryFieldsText.ResumeLayout(true);
            formLayout.Children.Add(mandatoryFieldsText);

            formLayout.Layout.Margin.Right = 20d;
            formLayout.Layout.Margin.Left = 20d;
            formLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            formLayout.ResumeLayout(true);
            scrollView.Children.Add(formLayout);
            scrollView.Layout.Row = 1;
            scrollView.ResumeLayout(true);
            mainGrid.Children.Add(scrollView);
            mainGrid.ResumeLayout(true);
            RootView.Children.Add(mainGrid);

            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Shared label factory. The row is applied only when one is given; null leaves the layout
        /// row unset. The text is marked multi-language and shown capitalized.
        /// </summary>
        private TextView CreateFieldLabel(string text, string instanceName, double marginTop, int? row)
        {
            TextView label = new TextView();
            label.SuspendLayout();
            label.Text = text;
            label.TextCase = enumTextCase.tcCapitalize;
            label.MultiLanguage = true;
            label.InstanceName = instanceName;
            if (row.HasValue)
                label.Layout.Row = row.Value;
            label.Layout.Margin.Top = marginTop;
            label.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            label.Style.ForeColor2 = null;
            label.Style.HintColor = null;
            label.Style.Opacity = 1d;
            label.Style.FontSize = 7;
            label.ResumeLayout(true);
            return label;
        }

        /// <summary>
        /// Shared input factory. Every field box gets the same height of 40, the same colors and
        /// the same corner radius. inputType selects text, number, list or short-date input.
        /// </summary>
        private TextBox CreateFieldTextBox(string instanceName, enumInputType inputType)
        {
            TextBox textBox = new TextBox();
            textBox.SuspendLayout();
            textBox.Text = "";
            textBox.IconVisible = false;
            textBox.IconSource = null;
            textBox.NoWrap = true;
            textBox.IsPassword = false;
            textBox.HideKeyboard = false;
            textBox.MultiLine = false;
            textBox.HintMultilanguage = false;
            textBox.InputType = inputType;
            textBox.InstanceName = instanceName;
            textBox.Layout.Height = 40d;
            textBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            textBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textBox.Style.ForeColor2 = null;
            textBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            textBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            textBox.Style.Opacity = 1d;
            textBox.Style.FontSize = 10;
            textBox.Style.CornerRadius = 20;
            textBox.ResumeLayout(true);
            return textBox;
        }

        /// <summary>
        /// Sets a 4-unit icon margin on all four sides.
        /// </summary>
        private void SetButtonIconMargins(Button button)
        {
            button.IconMargin.Top = 4d;
            button.IconMargin.Right = 4d;
            button.IconMargin.Bottom = 4d;
            button.IconMargin.Left = 4d;
        }

        /// <summary>
        /// Gives the disabled, highlighted and selected states no icon and full opacity, so only
        /// the normal state is configured per button.
        /// </summary>
        private void SetButtonDefaultStates(Button button)
        {
            button.DisabledState.Icon = null;
            button.DisabledState.Style.ForeColor2 = null;
            button.DisabledState.Style.HintColor = null;
            button.DisabledState.Style.Opacity = 1d;
            button.HighlightedState.Icon = null;
            button.HighlightedState.Style.ForeColor2 = null;
            button.HighlightedState.Style.HintColor = null;
            button.HighlightedState.Style.Opacity = 1d;
            button.SelectedState.Icon = null;
            button.SelectedState.Style.ForeColor2 = null;
            button.SelectedState.Style.HintColor = null;
            button.SelectedState.Style.Opacity = 1d;
        }
    }
}
