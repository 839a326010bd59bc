/*
 * Runs a screen for viewing and changing the user's registration phone number. The screen moves
 * through three steps kept in pViewStep: Default shows the stored number and whether it is
 * validated, Step1 collects a country code and number, and Step2 collects a five-digit code. The
 * constructor builds the widget tree in code and binds the protected widget fields by instance
 * name. OnCreate then wires the events, so it depends on those fields already existing. OnStart
 * shows Default and reloads user data over HTTP, btnAction moves forward from the current step,
 * and requesting a code stores a session key that the later add-phone request sends along with the
 * typed code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Microsoft.VisualBasic.CompilerServices;

namespace com.torverio.mobile
{
    /// <summary>
    /// Screen controller. Each button, tap and HTTP completion ends in UpdateUI, which is the only
    /// place the step changes and panels are shown or hidden.
    /// </summary>
    public class vcUserProfilePhoneSettings : BaseView
    {
        /// <summary>
        /// Set in OnCreate. It supplies session user data, saved app settings and the list of
        /// countries used by the picker and by SetCountryCode.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Created on the first StartHTTPLoadUserData call and reused for every later load.
        /// OnDestroy detaches its completion handler and drops the reference.
        /// </summary>
        private httpLoadUserData HTTPLoadUserData;
        /// <summary>
        /// One task object serves both first requests and resends. Its IsResendCode flag is read
        /// back in HTTPRequestValidationCode_OnComplete to decide whether the screen moves to
        /// Step2.
        /// </summary>
        private httpRequestValidationCode HTTPRequestValidationCode;
        /// <summary>
        /// Created on the first code submission and reused. Its four inputs are reassigned before
        /// every start, so values from an earlier attempt never carry over.
        /// </summary>
        private httpUserProfileAddPhone HTTPUserProfileAddPhone;
        /// <summary>
        /// Phone country code digits without the leading "+". It is filled by SetCountryCode or the
        /// picker, and while it is null or empty RequestValidationCode refuses to send.
        /// </summary>
        private string pCountryCode;
        /// <summary>
        /// Number captured from tbPhoneNumber at the moment a code is requested.
        /// CheckValidationCode and the Step2 note reuse this captured value, so edits made in the
        /// text box afterwards are not submitted.
        /// </summary>
        private string pPhoneNumber;
        /// <summary>
        /// Current step. It is written only inside UpdateUI's UI-thread action, so BtnAction_Click
        /// acts on the last step that was actually applied to the screen.
        /// </summary>
        private vcUserProfilePhoneSettings.ViewSteps pViewStep;
        /// <summary>
        /// Key returned by the latest successful code request. A resend overwrites it, and
        /// CheckValidationCode sends whatever value it holds.
        /// </summary>
        private string pSessionKey;
        /// <summary>
        /// Copy of tbCode's text taken when the code is submitted.
        /// </summary>
        private string pValidationCode;
        /// <summary>
        /// True while the resend countdown runs. TvResendCode_Click sets it, and only the end of
        /// DisableResendCode clears it, so extra taps during the wait do nothing.
        /// </summary>
        private bool pResendCodeDisabled;

        /// <summary>
        /// The widget fields below are assigned in the constructor by FindViewByInstanceName. Each
        /// string there must match an InstanceName set in CreateViewComponents.
        /// </summary>
        protected TextView tvTitle;

        protected Button btnBack;

        protected TextView tvPhoneNumber;

        protected ImageView ivState;

        protected TextView tvNote;

        protected Panel panelStep1;

        /// <summary>
        /// Declared as a TextView, not a text box. The user taps it to open the country picker, and
        /// code writes "+" plus the code into it.
        /// </summary>
        protected TextView tbCountryCode;

        protected TextBox tbPhoneNumber;

        /// <summary>
        /// Shown only when pCountryCode equals "33". Both the picker handler and SetCountryCode
        /// toggle it.
        /// </summary>
        protected TextView tvFRPhoneWithoutZero;

        protected Panel panelStep2;

        protected TextView tvInfo;

        /// <summary>
        /// tvCode1 to tvCode5 display one character each of tbCode, filled left to right by
        /// TbCode_PropertyChanged.
        /// </summary>
        protected TextView tvCode1;

        protected TextView tvCode2;

        protected TextView tvCode3;

        protected TextView tvCode4;

        protected TextView tvCode5;

        /// <summary>
        /// Box that actually receives the code digits. AttachEvents limits it to five digit
        /// characters, one per display box.
        /// </summary>
        protected TextBox tbCode;

        protected TextView tvResendCode;

        protected TextView tvChangePhoneNumber;

        protected Button btnAction;

        /// <summary>
        /// Runs after the constructor has built and bound the widgets. AttachEvents dereferences
        /// those fields, so calling it any earlier would fail.
        /// </summary>
        public override void OnCreate()
        {
            this.pKMClient = KMCore.GetClient();
            this.AttachEvents();
        }

        /// <summary>
        /// Subscribes each widget handler once and sets tbCode's input limits in code rather than
        /// in the layout.
        /// </summary>
        private void AttachEvents()
        {
            this.btnBack.Click += new EventHandler(this.BtnBack_Click);
            this.btnAction.Click += new EventHandler(this.BtnAction_Click);
            this.tbCountryCode.Click += new EventHandler(this.tbCountryCode_Click);
            // MaxLength 5 matches the five tvCode boxes, so every accepted character has a box to
            // show it in.
            this.tbCode.MaxLength = 5;
            // The pattern matches only strings made entirely of digits, including the empty
            // string, so clearing the box is still allowed.
            this.tbCode.RegexFilterPath = "^[0-9]*$";
            this.tbCode.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.TbCode_PropertyChanged);
            this.tvResendCode.Click += new EventHandler(this.TvResendCode_Click);
            this.tvChangePhoneNumber.Click += new EventHandler(this.TvChangePhoneNumber_Click);
        }

        /// <summary>
        /// Mirrors tbCode into the five display boxes. Position i shows character i when the text
        /// is long enough; otherwise it shows "-". For example, text "472" gives boxes "4", "7",
        /// "2", "-", "-", and empty text resets all five to "-".
        /// </summary>
        private void TbCode_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The same event fires for other property changes, and only Text changes should redraw
            // the boxes.
            if (!e.PropertyName.Equals("Text"))
                return;
            // ToUpper leaves digits unchanged. Indexing the array afterwards is guarded by the
            // length checks below, so short input never reads past the end.
            char[] charArray = this.tbCode.Text.ToUpper().ToCharArray();
            if (charArray.Length == 0)
                this.SetChar(this.tvCode1, "-");
            else
                this.SetChar(this.tvCode1, Conversions.ToString(charArray[0]));
            if (charArray.Length > 1)
                this.SetChar(this.tvCode2, Conversions.ToString(charArray[1]));
            else
                this.SetChar(this.tvCode2, "-");
            if (charArray.Length > 2)
                this.SetChar(this.tvCode3, Conversions.ToString(charArray[2]));
            else
                this.SetChar(this.tvCode3, "-");
            if (charArray.Length > 3)
                this.SetChar(this.tvCode4, Conversions.ToString(charArray[3]));
            else
                this.SetChar(this.tvCode4, "-");
            if (charArray.Length > 4)
                this.SetChar(this.tvCode5, Conversions.ToString(charArray[4]));
            else
                this.SetChar(this.tvCode5, "-");
        }

        private void SetChar(TextView tv, string c)
        {
            tv.Text = c;
        }

        /// <summary>
        /// Returns to Step1 without clearing the number box. UpdateUI's Step1 branch calls
        /// SetCountryCode again, which can replace a country the user picked with the one reported
        /// by the application.
        /// </summary>
        private void TvChangePhoneNumber_Click(object sender, EventArgs e)
        {
            this.UpdateUI(vcUserProfilePhoneSettings.ViewSteps.Step1);
        }

        /// <summary>
        /// Resend handler. The flag is set before the request starts, so a second tap that arrives
        /// while the first one is still being handled returns at the guard.
        /// </summary>
        private void TvResendCode_Click(object sender, EventArgs e)
        {
            if (this.pResendCodeDisabled)
                return;
            this.pResendCodeDisabled = true;
            // Passing true tells RequestValidationCode to start the countdown and marks the
            // request so its completion stays on Step2.
            this.RequestValidationCode(true);
        }

        private void tbCountryCode_Click(object sender, EventArgs e)
        {
            // Opens a picker over the client's available countries. The chosen item goes to
            // TbCountryCode_OnItemSelected.
            this.Window.Pickers.PickValue((IList) this.pKMClient.KMEnviroments.AvailableCountries, new ValueSelectedEventHandler(this.TbCountryCode_OnItemSelected));
        }

        /// <summary>
        /// Picker callback. It casts the item to KMCountry, stores its phone code and shows it with
        /// a "+" prefix, for example "+" + "39" gives "+39".
        /// </summary>
        private void TbCountryCode_OnItemSelected(object selectItem)
        {
            this.pCountryCode = ((KMCountry) selectItem).PhoneCountryCode;
            this.tbCountryCode.Text = "+" + this.pCountryCode;
            // Shows the extra note for code "33" and hides it for any other code, so switching
            // countries never leaves a stale note on screen.
            if (this.pCountryCode.Equals("33"))
                this.tvFRPhoneWithoutZero.Layout.Visibility = Visibility.Visible;
            else
                this.tvFRPhoneWithoutZero.Layout.Visibility = Visibility.Invisible;
        }

        /// <summary>
        /// Single action button whose meaning follows pViewStep. Default only switches to Step1,
        /// Step1 requests a code, and Step2 submits the typed code. No other step value exists, so
        /// every click falls into one case.
        /// </summary>
        private void BtnAction_Click(object sender, EventArgs e)
        {
            switch (this.pViewStep)
            {
                case vcUserProfilePhoneSettings.ViewSteps.Default:
                    this.UpdateUI(vcUserProfilePhoneSettings.ViewSteps.Step1);
                    break;
                case vcUserProfilePhoneSettings.ViewSteps.Step1:
                    this.RequestValidationCode(false);
                    break;
                case vcUserProfilePhoneSettings.ViewSteps.Step2:
                    this.CheckValidationCode();
                    break;
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.GoBack();
        }

        /// <summary>
        /// Every start resets the view to Default, so leaving and returning discards a
        /// half-finished Step1 or Step2. The Default screen first draws the session's current data
        /// and is then redrawn when the reload succeeds.
        /// </summary>
        public override void OnStart()
        {
            this.UpdateUI(vcUserProfilePhoneSettings.ViewSteps.Default);
            this.StartHTTPLoadUserData();
        }

        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        /// <summary>
        /// Unsubscribes every HTTP completion handler that was created, so a request finishing
        /// after the view is gone does not call back into it. Removal works with a new delegate
        /// instance because delegates with the same target and method compare equal.
        /// </summary>
        public override void OnDestroy()
        {
            if (this.HTTPLoadUserData != null)
            {
                this.HTTPLoadUserData.OnComplete -= new OnCompleteEventHandler(this.HTTPLoadUserData_OnComplete);
                this.HTTPLoadUserData = (httpLoadUserData) null;
            }
            if (this.HTTPRequestValidationCode != null)
            {
                this.HTTPRequestValidationCode.OnComplete -= new OnCompleteEventHandler(this.HTTPRequestValidationCode_OnComplete);
                this.HTTPRequestValidationCode = (httpRequestValidationCode) null;
            }
            // This early return skips only the last cleanup block. The two blocks above have
            // already run by this point.
            if (this.HTTPUserProfileAddPhone == null)
                return;
            this.HTTPUserProfileAddPhone.OnComplete -= new OnCompleteEventHandler(this.HTTPUserProfileAddPhone_OnComplete);
            this.HTTPUserProfileAddPhone = (httpUserProfileAddPhone) null;
        }

        /// <summary>
        /// Applies a step on the UI thread. The pViewStep assignment is inside the action, so the
        /// step and the visible panels change together. The three branches test distinct enum
        /// values, so exactly one of them renders.
        /// </summary>
        private void UpdateUI(vcUserProfilePhoneSettings.ViewSteps viewStep)
        {
            this.RunOnUIThread((Action) (() =>
            {
                this.pViewStep = viewStep;
                if (this.pViewStep == vcUserProfilePhoneSettings.ViewSteps.Default)
                {
                    this.panelStep1.Layout.Visibility = Visibility.Invisible;
                    this.panelStep2.Layout.Visibility = Visibility.Invisible;
                    // Default branch. It hides both input panels and shows the session's full
                    // registration phone, then picks the icon, note text, note colour and button
                    // title according to RegistrationPhoneValidated.
                    this.tvPhoneNumber.Text = this.pKMClient.KMSession.UserData.FullRegistrationPhone;
                    if (this.pKMClient.KMSession.UserData.RegistrationPhoneValidated)
                    {
                        this.ivState.Source.Path = "Resources\\Icons\\selected.png";
                        this.tvNote.Text = this.CommonGetTText("phone_management_confirmed", Array.Empty<string>());
                        this.tvNote.Style.ForeColor = ColorsUtils.Secondary;
                        this.btnAction.NormalState.Title = this.CommonGetTText("edit", Array.Empty<string>());
                        this.btnAction.Layout.Visibility = Visibility.Visible;
                    }
                    else
                    {
                        this.ivState.Source.Path = "Resources\\Dialogs\\sms_alert.png";
                        this.tvNote.Text = this.CommonGetTText("phone_management_desc", Array.Empty<string>());
                        this.tvNote.Style.ForeColor = ColorsUtils.Red;
                        this.btnAction.NormalState.Title = this.CommonGetTText("add", Array.Empty<string>());
                        this.btnAction.Layout.Visibility = Visibility.Visible;
                    }
                }
                if (this.pViewStep == vcUserProfilePhoneSettings.ViewSteps.Step1)
                {
                    // Step1 branch. SetCountryCode runs before the panel is shown, so the country
                    // field is filled from the application's current country before the user sees
                    // it.
                    this.SetCountryCode();
                    this.panelStep1.Layout.Visibility = Visibility.Visible;
                    this.panelStep2.Layout.Visibility = Visibility.Invisible;
                    this.btnAction.NormalState.Title = this.CommonGetTText("next", Array.Empty<string>());
                    this.btnAction.Layout.Visibility = Visibility.Visible;
                }
                // Any step other than Step2 has been fully handled by this point.
                if (this.pViewStep != vcUserProfilePhoneSettings.ViewSteps.Step2)
                    return;
                // Step2 branch. The note is a translated template that receives the number
                // captured in RequestValidationCode as its argument.
                this.tvInfo.Text = this.CommonGetTText("nrp_insert_confirmation_code_note", this.pPhoneNumber);
                this.panelStep1.Layout.Visibility = Visibility.Invisible;
                this.panelStep2.Layout.Visibility = Visibility.Visible;
                this.btnAction.NormalState.Title = this.CommonGetTText("next", Array.Empty<string>());
                this.btnAction.Layout.Visibility = Visibility.Visible;
            }));
        }

        /// <summary>
        /// Starts or restarts the user-data load with a full-page loader, reusing the single task
        /// object and its one subscription.
        /// </summary>
        private void StartHTTPLoadUserData()
        {
            if (this.HTTPLoadUserData == null)
            {
                this.HTTPLoadUserData = new httpLoadUserData();
                this.HTTPLoadUserData.OnComplete += new OnCompleteEventHandler(this.HTTPLoadUserData_OnComplete);
            }
            this.StartTask((ZALVONOTask2) this.HTTPLoadUserData, DialogManager.Instance.UIOption_Fullpage_Loader(true));
        }

        /// <summary>
        /// Redraws Default only when the transport succeeded and the result code is 0. Any other
        /// outcome leaves the screen as OnStart drew it and shows no message. UpdateUI already
        /// switches to the UI thread, so no extra dispatch is needed here.
        /// </summary>
        private void HTTPLoadUserData_OnComplete(object sender)
        {
            if (this.HTTPLoadUserData.Result.State != EXAHTTPResultState.Success || this.HTTPLoadUserData.Result.Data != 0)
                return;
            this.UpdateUI(vcUserProfilePhoneSettings.ViewSteps.Default);
        }

        /// <summary>
        /// Finds the AvailableCountries entry whose CountryCode equals the application's current
        /// country code and copies that entry's phone code into pCountryCode and the field. If the
        /// current code is null or nothing matches, the earlier selection stays. The loop does not
        /// stop at a match, so when several entries match, the last one wins.
        /// </summary>
        public void SetCountryCode()
        {
            string currentCountryCode = ZALVONOApplication.GetInstance().GetCurrentCountryCode();
            if (currentCountryCode == null)
                return;
            foreach (KMCountry availableCountry in (IEnumerable<KMCountry>) this.pKMClient.KMEnviroments.AvailableCountries)
            {
                if (availableCountry.CountryCode.Equals(currentCountryCode))
                {
                    this.pCountryCode = availableCountry.PhoneCountryCode;
                    this.tbCountryCode.Text = "+" + availableCountry.PhoneCountryCode;
                    // Same "33" visibility rule as the picker handler, so both ways of setting the
                    // country give the same note state.
                    if (this.pCountryCode.Equals("33"))
                        this.tvFRPhoneWithoutZero.Layout.Visibility = Visibility.Visible;
                    else
                        this.tvFRPhoneWithoutZero.Layout.Visibility = Visibility.Invisible;
                }
            }
        }

        /// <summary>
        /// Reads the number, checks it, and either shows a warning dialog or starts the code
        /// request. The dialog has a single OK button and no follow-up action, so the user stays on
        /// the current step.
        /// </summary>
        private void RequestValidationCode(bool IsResendCode)
        {
            this.pPhoneNumber = this.tbPhoneNumber.Text;
            // An empty country code or an empty number always leads to the warning, and nothing is
            // sent.
            if (string.IsNullOrEmpty(this.pCountryCode) || string.IsNullOrEmpty(this.pPhoneNumber) || ViewHelper.IsPhoneNumber(this.pPhoneNumber))
            {
                DialogManager.Instance.ShowDialogSingleButton((BaseView) this, "Resources/Dialogs/Alert.png", this.CommonGetTText("warning", Array.Empty<string>()), this.CommonGetTText("invalid_phonenumber", Array.Empty<string>()), "OK", (Action) null);
            }
            else
            {
                // DisableResendCode is started without await. The countdown therefore runs
                // alongside the request, and this method continues as soon as the countdown
                // reaches its first delay.
                if (IsResendCode)
                    this.DisableResendCode();
                if (this.HTTPRequestValidationCode == null)
                {
                    this.HTTPRequestValidationCode = new httpRequestValidationCode();
                    this.HTTPRequestValidationCode.OnComplete += new OnCompleteEventHandler(this.HTTPRequestValidationCode_OnComplete);
                }
                // All three inputs are rewritten on the reused task before every start, so a
                // resend sends the currently captured country and number.
                this.HTTPRequestValidationCode.IsResendCode = IsResendCode;
                this.HTTPRequestValidationCode.CountryCode = this.pCountryCode;
                this.HTTPRequestValidationCode.PhoneNumber = this.pPhoneNumber;
                this.StartTask((ZALVONOTask2) this.HTTPRequestValidationCode, DialogManager.Instance.UIOption_Fullpage_Loader(false));
            }
        }

        /// <summary>
        /// Handles the code-request result. A failed transport state returns silently, and response
        /// handling runs on the UI thread.
        /// </summary>
        private void HTTPRequestValidationCode_OnComplete(object sender)
        {
            if (this.HTTPRequestValidationCode.Result.State != EXAHTTPResultState.Success)
                return;
            this.RunOnUIThread((Action) (() =>
            {
                switch (this.HTTPRequestValidationCode.Result.Data.Return)
                {
                    case enumRequestValidationCodeResults.RETURN_SUCCESS:
                        // On success the session key is always stored. Only a first request moves
                        // the screen to Step2; a resend stays where it is, so digits already typed
                        // are kept.
                        this.pSessionKey = this.HTTPRequestValidationCode.Result.Data.SessionKey;
                        if (this.HTTPRequestValidationCode.IsResendCode)
                            break;
                        this.UpdateUI(vcUserProfilePhoneSettings.ViewSteps.Step2);
                        break;
                    // The two known failure codes each show a warning with their own translated
                    // text. Any other return value leaves the screen unchanged with no message.
                    case enumRequestValidationCodeResults.RETURN_ATTEMPS_WAIT:
                        DialogManager.Instance.ShowDialog_Standard_Alert((BaseView) this, this.CommonGetTText("warning", Array.Empty<string>()), this.CommonGetTText("max_attemps_reached", Array.Empty<string>()));
                        break;
                    case enumRequestValidationCodeResults.RETURN_PHONE_NUMBER_ALREADY_USED:
                        DialogManager.Instance.ShowDialog_Standard_Alert((BaseView) this, this.CommonGetTText("warning", Array.Empty<string>()), this.CommonGetTText("nrp_phone_already_used", Array.Empty<string>()));
                        break;
                }
            }));
        }

        /// <summary>
        /// Submits the typed code. Empty input returns without a dialog. There is no length check
        /// here, so fewer than five digits are still sent. The country code and number sent are the
        /// values captured when the code was requested.
        /// </summary>
        private void CheckValidationCode()
        {
            this.pValidationCode = this.tbCode.Text;
            if (string.IsNullOrEmpty(this.pValidationCode))
                return;
            if (this.HTTPUserProfileAddPhone == null)
            {
                this.HTTPUserProfileAddPhone = new httpUserProfileAddPhone();
                this.HTTPUserProfileAddPhone.OnComplete += new OnCompleteEventHandler(this.HTTPUserProfileAddPhone_OnComplete);
            }
            this.HTTPUserProfileAddPhone.SessionKey = this.pSessionKey;
            this.HTTPUserProfileAddPhone.ValidationCode = this.pValidationCode;
            this.HTTPUserProfileAddPhone.PhoneCountry = this.pCountryCode;
            this.HTTPUserProfileAddPhone.Phone = this.pPhoneNumber;
            this.StartTask((ZALVONOTask2) this.HTTPUserProfileAddPhone, DialogManager.Instance.UIOption_Fullpage_Loader(false));
        }

        /// <summary>
        /// Handles the add-phone result on the UI thread. A failed transport state is ignored, a
        /// result of 0 counts as success, and any nonzero result shows the invalid-code warning.
        /// </summary>
        private void HTTPUserProfileAddPhone_OnComplete(object sender)
        {
            if (this.HTTPUserProfileAddPhone.Result.State != EXAHTTPResultState.Success)
                return;
            this.RunOnUIThread((Action) (() =>
            {
                if (this.HTTPUserProfileAddPhone.Result.Data == 0)
                {
                    // Copies the session's RegistrationPhone into the saved Username and persists
                    // it before returning to Default. The value comes from whatever KMSession
                    // holds at that moment, because this handler does not set it.
                    this.pKMClient.KMSession.AppSettings.Username = this.pKMClient.KMSession.UserData.RegistrationPhone;
                    this.pKMClient.KMSession.AppSettings.SaveChanges();
                    this.UpdateUI(vcUserProfilePhoneSettings.ViewSteps.Default);
                }
                else
                    DialogManager.Instance.ShowDialog_Standard_Alert((BaseView) this, this.CommonGetTText("warning", Array.Empty<string>()), this.CommonGetTText("nrp_code_is_not_valid", Array.Empty<string>()));
            }));
        }

        /// <summary>
        /// Resend countdown. It dims the label, then roughly once per second rewrites it as the
        /// translated text plus the remaining time in parentheses, for 180 seconds. Callers do not
        /// await the returned task.
        /// </summary>
        private async Task DisableResendCode()
        {
            this.RunOnUIThread((Action) (() => this.tvResendCode.Style.ForeColor = ColorsUtils.Primary_160));
            // The end time is fixed once and the remaining time is recomputed against the clock on
            // each pass. Delays longer than one second therefore shorten the number of updates
            // rather than lengthening the 180-second wait.
            DateTime EndDateTime = DateTime.Now.AddSeconds(180.0);
            string waitfor = ViewHelper.RemainingTime(EndDateTime);
            // The loop ends when RemainingTime returns null or an empty string, which the code
            // treats as the moment the time has run out.
            while (!string.IsNullOrEmpty(waitfor))
            {
                this.RunOnUIThread((Action) (() => this.tvResendCode.Text = this.CommonGetTText("nrp_insert_confirmation_code_resend_code", Array.Empty<string>()) + " (" + waitfor + ")"));
                await Task.Delay(1000);
                waitfor = ViewHelper.RemainingTime(EndDateTime);
            }
            // After the wait, it restores the plain label and link colour and clears
            // pResendCodeDisabled. This is the only place the flag is cleared, so a resend becomes
            // possible again only here.
            this.RunOnUIThread((Action) (() =>
            {
                this.tvResendCode.Text = this.CommonGetTText("nrp_insert_confirmation_code_resend_code", Array.Empty<string>());
                this.pResendCodeDisabled = false;
                this.tvResendCode.Style.ForeColor = ColorsUtils.ColorTextLink;
            }));
        }

        /// <summary>
        /// The widget tree must be built before the lookups below, because FindViewByInstanceName
        /// searches the tree that CreateViewComponents creates.
        /// </summary>
        public vcUserProfilePhoneSettings()
        {
            CreateViewComponents();
            tvTitle = FindViewByInstanceName<TextView>("tvTitle");
            btnBack = FindViewByInstanceName<Button>("btnBack");
            tvPhoneNumber = FindViewByInstanceName<TextView>("tvPhoneNumber");
            ivState = FindViewByInstanceName<ImageView>("ivState");
            tvNote = FindViewByInstanceName<TextView>("tvNote");
            panelStep1 = FindViewByInstanceName<Panel>("panelStep1");
            tbCountryCode = FindViewByInstanceName<TextView>("tbCountryCode");
            tbPhoneNumber = FindViewByInstanceName<TextBox>("tbPhoneNumber");
            tvFRPhoneWithoutZero = FindViewByInstanceName<TextView>("tvFRPhoneWithoutZero");
            panelStep2 = FindViewByInstanceName<Panel>("panelStep2");
            tvInfo = FindViewByInstanceName<TextView>("tvInfo");
            tvCode1 = FindViewByInstanceName<TextView>("tvCode1");
            tvCode2 = FindViewByInstanceName<TextView>("tvCode2");
            tvCode3 = FindViewByInstanceName<TextView>("tvCode3");
            tvCode4 = FindViewByInstanceName<TextView>("tvCode4");
            tvCode5 = FindViewByInstanceName<TextView>("tvCode5");
            tbCode = FindViewByInstanceName<TextBox>("tbCode");
            tvResendCode = FindViewByInstanceName<TextView>("tvResendCode");
            tvChangePhoneNumber = FindViewByInstanceName<TextView>("tvChangePhoneNumber");
            btnAction = FindViewByInstanceName<Button>("btnAction");
        }

        /// <summary>
        /// Builds the whole layout in code. RootView holds a two-row grid and the action button.
        /// Each widget is configured between SuspendLayout and ResumeLayout(true), so layout runs
        /// once per widget after all its properties are set.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            // Reference design size of 320 by 568 in portrait, against which the fixed pixel sizes
            // below are expressed.
            DesignOptions = new iViewDesignOptions()
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0.0;
            // Outer grid with two rows: a fixed 45-unit header for the title and back button, and
            // a star row that takes the remaining height for the step content.
            GridView gridView = new GridView();
            gridView.SuspendLayout();
            gridView.RowDefinitions.Add(new RowDefinition()
            {
                Height = new GridLength(45.0, GridLengthType.DependantPixel)
            });
            gridView.RowDefinitions.Add(new RowDefinition()
            {
                Height = new GridLength(1.0, GridLengthType.Star)
            });
            gridView.ShowCellGrid = false;
            gridView.ClipChildren = true;
            gridView.IsLoading = false;
            gridView.CloseKeyboardOnTap = true;
            gridView.LoadingPerc = 0.0;
            // Title label. MultiLanguage marks its Text as a translation key, and TextCase shows
            // it in upper case.
            TextView textView1 = new TextView();
            textView1.SuspendLayout();
            textView1.Text = "phone_management";
            textView1.TextCase = enumTextCase.tcUpper;
            textView1.AutoSize = false;
            textView1.MultiLanguage = true;
            textView1.InstanceName = "tvTitle";
            textView1.Layout.Col = 1;
            textView1.Style.ForeColor2 = (ARGBColor) null;
            textView1.Style.HintColor = (ARGBColor) null;
            textView1.Style.Opacity = 1.0;
            textView1.Style.TextAlignment = TextAlignment.Center;
            textView1.Style.ClassName = "page_title_text";
            textView1.ResumeLayout(true);
            gridView.Children.Add((iWidget) textView1);
            // Image-style back button with an icon, aligned left in the header. Its click handler,
            // BtnBack_Click, calls GoBack.
            Button button = new Button();
            button.SuspendLayout();
            button.Title = "Button";
            button.IconMargin.Top = 4.0;
            button.IconMargin.Right = 4.0;
            button.IconMargin.Bottom = 4.0;
            button.IconMargin.Left = 4.0;
            button.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            button.ContentVerticalAlignment = VerticalAlignment.Stretch;
            button.State = enumCurrentState.csNormal;
            button.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            button.NormalState.Title = "Button";
            button.NormalState.Icon = new FileReference();
            button.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            button.NormalState.Style.ForeColor2 = (ARGBColor) null;
            button.NormalState.Style.HintColor = (ARGBColor) null;
            button.NormalState.Style.Opacity = 1.0;
            button.NormalState.Style.TextAlignment = TextAlignment.Center;
            button.DisabledState.Icon = (FileReference) null;
            button.DisabledState.Style.ForeColor2 = (ARGBColor) null;
            button.DisabledState.Style.HintColor = (ARGBColor) null;
            button.DisabledState.Style.Opacity = 1.0;
            button.HighlightedState.Icon = (FileReference) null;
            button.HighlightedState.Style.ForeColor2 = (ARGBColor) null;
            button.HighlightedState.Style.HintColor = (ARGBColor) null;
            button.HighlightedState.Style.Opacity = 1.0;
            button.SelectedState.Icon = (FileReference) null;
            button.SelectedState.Style.ForeColor2 = (ARGBColor) null;
            button.SelectedState.Style.HintColor = (ARGBColor) null;
            button.SelectedState.Style.Opacity = 1.0;
            button.ImagePosition = enumImagePosition.ipTop;
            button.IconScale = enumScaleMode.smScale;
            button.ImageSize = new int?(20);
            button.ButtonStyle = enumButtonStyle.bsImage;
            button.CloseKeyboardOnTap = true;
            button.IsLoading = false;
            button.LoadingPerc = 0.0;
            button.InstanceName = "btnBack";
            button.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            button.ResumeLayout(true);
            gridView.Children.Add((iWidget) button);
            // Default content in row 1: the phone-number strip stacked above the note, with
            // 20-unit side margins and aligned to the top.
            LinearLayout linearLayout = new LinearLayout();
            linearLayout.SuspendLayout();
            linearLayout.ClipChildren = true;
            linearLayout.Orientation = Orientation.Vertical;
            linearLayout.IsLoading = false;
            linearLayout.CloseKeyboardOnTap = true;
            linearLayout.LoadingPerc = 0.0;
            // Strip with two columns, a star column for the number and a 36-unit column for the
            // state icon. Its corner radius of 20 is half its 40-unit height.
            GridView index1 = new GridView();
            index1.SuspendLayout();
            index1.ShowCellGrid = false;
            index1.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(1.0, GridLengthType.Star)
            });
            index1.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(36.0, GridLengthType.DependantPixel)
            });
            index1.ClipChildren = true;
            index1.IsLoading = false;
            index1.CloseKeyboardOnTap = true;
            index1.LoadingPerc = 0.0;
            TextView textView2 = new TextView();
            textView2.SuspendLayout();
            // Placeholder text only. UpdateUI's Default branch replaces it with the session's full
            // registration phone.
            textView2.Text = "39 0000000000";
            textView2.NoWrap = false;
            textView2.AutoSize = false;
            textView2.InstanceName = "tvPhoneNumber";
            textView2.Layout.Margin.Right = 10.0;
            textView2.Layout.Margin.Left = 10.0;
            textView2.Style.ForeColor = new ARGBColor((byte) byte.MaxValue, (byte) 57, (byte) 65, (byte) 55);
            textView2.Style.ForeColor2 = (ARGBColor) null;
            textView2.Style.HintColor = (ARGBColor) null;
            textView2.Style.Opacity = 1.0;
            textView2.Style.FontWeight = enumFontWeights.fwBold;
            textView2.ResumeLayout(true);
            index1.Children.Add((iWidget) textView2);
            ImageView imageView = new ImageView();
            imageView.SuspendLayout();
            imageView.Source = new FileReference();
            // Starts with the same icon the not-validated branch uses, and UpdateUI swaps it when
            // the number is validated.
            imageView.Source.Path = "Resources\\Dialogs\\sms_alert.png";
            imageView.RenderBackColor = (ARGBColor) null;
            imageView.ScaleMode = enumScaleMode.smScale;
            imageView.InstanceName = "ivState";
            imageView.Layout.Col = 1;
            imageView.Layout.Width = new double?(28.0);
            imageView.Layout.Height = new double?(28.0);
            imageView.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            imageView.ResumeLayout(true);
            index1.Children.Add((iWidget) imageView);
            index1.Layout.Height = new double?(40.0);
            index1.Layout.Margin.Top = 10.0;
            index1.Layout.Margin.Bottom = 10.0;
            index1.Style.BorderColor = new ARGBColor((byte) 0, (byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue);
            index1.Style.ForeColor = new ARGBColor((byte) byte.MaxValue, (byte) 57, (byte) 65, (byte) 55);
            index1.Style.ForeColor2 = (ARGBColor) null;
            index1.Style.HintColor = new ARGBColor((byte) 120, (byte) 57, (byte) 65, (byte) 55);
            index1.Style.BackColor = new ARGBColor((byte) 15, (byte) 57, (byte) 65, (byte) 55);
            index1.Style.Opacity = 1.0;
            index1.Style.FontSize = new int?(10);
            index1.Style.CornerRadius = 20;
            index1.ResumeLayout(true);
            linearLayout.Children.Add((iWidget) index1);
            TextView textView3 = new TextView();
            textView3.SuspendLayout();
            // Translation key for the not-validated note, matching UpdateUI's unvalidated branch
            // until that branch runs.
            textView3.Text = "phone_management_desc";
            textView3.NoWrap = false;
            textView3.MultiLanguage = true;
            textView3.InstanceName = "tvNote";
            textView3.Layout.Col = 1;
            textView3.Layout.VerticalAlignment = VerticalAlignment.Center;
            textView3.Style.ForeColor = new ARGBColor((byte) byte.MaxValue, (byte) 221, (byte) 100, (byte) 85);
            textView3.Style.ForeColor2 = (ARGBColor) null;
            textView3.Style.HintColor = (ARGBColor) null;
            textView3.Style.Opacity = 1.0;
            textView3.Style.FontSize = new int?(8);
            textView3.ResumeLayout(true);
            linearLayout.Children.Add((iWidget) textView3);
            linearLayout.Layout.Row = 1;
            linearLayout.Layout.Margin.Right = 20.0;
            linearLayout.Layout.Margin.Left = 20.0;
            linearLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            linearLayout.ResumeLayout(true);
            gridView.Children.Add((iWidget) linearLayout);
            // Step1 panel. It sits in row 1, the same row as the Default content, is added after
            // it, and starts invisible until UpdateUI shows it.
            Panel panel1 = new Panel();
            panel1.SuspendLayout();
            panel1.ClipChildren = true;
            panel1.IsLoading = false;
            panel1.CloseKeyboardOnTap = true;
            panel1.LoadingPerc = 0.0;
            LinearLayout linearLayout2 = new LinearLayout();
            linearLayout2.SuspendLayout();
            linearLayout2.ClipChildren = true;
            linearLayout2.Orientation = Orientation.Vertical;
            linearLayout2.IsLoading = false;
            linearLayout2.CloseKeyboardOnTap = true;
            linearLayout2.LoadingPerc = 0.0;
            TextView textView4 = new TextView();
            textView4.SuspendLayout();
            // Instruction text for Step1. Its empty InstanceName means no field looks it up.
            textView4.Text = "phone_management_step_1";
            textView4.NoWrap = false;
            textView4.MultiLanguage = true;
            textView4.InstanceName = "";
            textView4.Layout.Col = 1;
            textView4.Layout.Margin.Bottom = 10.0;
            textView4.Layout.VerticalAlignment = VerticalAlignment.Center;
            textView4.Style.ForeColor = new ARGBColor((byte) byte.MaxValue, (byte) 57, (byte) 65, (byte) 55);
            textView4.Style.ForeColor2 = (ARGBColor) null;
            textView4.Style.HintColor = (ARGBColor) null;
            textView4.Style.Opacity = 1.0;
            textView4.Style.FontSize = new int?(8);
            textView4.ResumeLayout(true);
            linearLayout2.Children.Add((iWidget) textView4);
            // Input strip with three columns: 70 units for the country code, 3 units for the
            // divider, and a star column for the number box.
            GridView index2 = new GridView();
            index2.SuspendLayout();
            index2.ShowCellGrid = false;
            index2.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(70.0, GridLengthType.DependantPixel)
            });
            index2.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(3.0, GridLengthType.DependantPixel)
            });
            index2.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(1.0, GridLengthType.Star)
            });
            index2.ClipChildren = true;
            index2.IsLoading = false;
            index2.CloseKeyboardOnTap = true;
            index2.LoadingPerc = 0.0;
            TextView textView5 = new TextView();
            textView5.SuspendLayout();
            // Shown until SetCountryCode or the picker writes "+" and a code.
            textView5.Text = "--";
            textView5.InstanceName = "tbCountryCode";
            textView5.Layout.Margin.Right = 2.0;
            textView5.Style.BorderColor = new ARGBColor((byte) byte.MaxValue, (byte) 229, (byte) 225, (byte) 220);
            textView5.Style.ForeColor = new ARGBColor((byte) byte.MaxValue, (byte) 57, (byte) 65, (byte) 55);
            textView5.Style.ForeColor2 = (ARGBColor) null;
            textView5.Style.HintColor = new ARGBColor((byte) 120, (byte) 57, (byte) 65, (byte) 55);
            textView5.Style.Opacity = 1.0;
            textView5.Style.TextAlignment = TextAlignment.Center;
            textView5.Style.FontSize = new int?(10);
            textView5.ResumeLayout(true);
            index2.Children.Add((iWidget) textView5);
            // Divider panel, 1 unit wide with 5-unit top and bottom margins, placed in the middle
            // column.
            Panel panel2 = new Panel();
            panel2.SuspendLayout();
            panel2.ClipChildren = true;
            panel2.IsLoading = false;
            panel2.CloseKeyboardOnTap = true;
            panel2.LoadingPerc = 0.0;
            panel2.Layout.Col = 1;
            panel2.Layout.Width = new double?(1.0);
            panel2.Layout.Margin.Top = 5.0;
            panel2.Layout.Margin.Bottom = 5.0;
            panel2.Style.ForeColor2 = (ARGBColor) null;
            panel2.Style.HintColor = (ARGBColor) null;
            panel2.Style.BackColor = new ARGBColor((byte) 120, (byte) 57, (byte) 65, (byte) 55);
            panel2.Style.Opacity = 1.0;
            panel2.ResumeLayout(true);
            index2.Children.Add((iWidget) panel2);
            // Number box with phone input type and a hint. Its text is read only when a code is
            // requested.
            TextBox textBox = new TextBox();
            textBox.SuspendLayout();
            textBox.Text = "";
            textBox.Hint = "000 000 0000";
            textBox.IconVisible = true;
            textBox.IconSource = (FileReference) null;
            textBox.NoWrap = true;
            textBox.IsPassword = false;
            textBox.HideKeyboard = false;
            textBox.MultiLine = false;
            textBox.HintMultilanguage = false;
            textBox.InputType = enumInputType.itPhone;
            textBox.InstanceName = "tbPhoneNumber";
            textBox.Layout.Col = 2;
            textBox.Layout.Margin.Left = 2.0;
            textBox.Layout.Padding.Right = 10.0;
            textBox.Layout.Padding.Left = 10.0;
            textBox.Style.BorderColor = new ARGBColor((byte) byte.MaxValue, (byte) 229, (byte) 225, (byte) 220);
            textBox.Style.ForeColor = new ARGBColor((byte) byte.MaxValue, (byte) 57, (byte) 65, (byte) 55);
            textBox.Style.ForeColor2 = (ARGBColor) null;
            textBox.Style.HintColor = new ARGBColor((byte) 120, (byte) 57, (byte) 65, (byte) 55);
            textBox.Style.Opacity = 1.0;
            textBox.Style.FontSize = new int?(10);
            textBox.ResumeLayout(true);
            index2.Children.Add((iWidget) textBox);
            index2.Layout.Height = new double?(40.0);
            index2.Style.ForeColor2 = (ARGBColor) null;
            index2.Style.HintColor = (ARGBColor) null;
            index2.Style.BackColor = new ARGBColor((byte) 15, (byte) 57, (byte) 65, (byte) 55);
            index2.Style.Opacity = 1.0;
            index2.Style.CornerRadius = 20;
            index2.ResumeLayout(true);
            linearLayout2.Children.Add((iWidget) index2);
            // Note for country code "33". It starts invisible, and both country setters toggle it.
            TextView textView6 = new TextView();
            textView6.SuspendLayout();
            textView6.Text = "fr_phone_without_zero";
            textView6.NoWrap = false;
            textView6.MultiLanguage = true;
            textView6.InstanceName = "tvFRPhoneWithoutZero";
            textView6.Layout.Margin.Top = 10.0;
            textView6.Layout.Visibility = Visibility.Invisible;
            textView6.Style.ForeColor = new ARGBColor((byte) byte.MaxValue, (byte) 57, (byte) 65, (byte) 55);
            textView6.Style.ForeColor2 = (ARGBColor) null;
            textView6.Style.HintColor = (ARGBColor) null;
            textView6.Style.Opacity = 1.0;
            textView6.ResumeLayout(true);
            linearLayout2.Children.Add((iWidget) textView6);
            linearLayout2.Layout.Margin.Top = 20.0;
            linearLayout2.Layout.Margin.Right = 20.0;
            linearLayout2.Layout.Margin.Bottom = 20.0;
            linearLayout2.Layout.Margin.Left = 20.0;
            linearLayout2.ResumeLayout(true);
            panel1.Children.Add((iWidget) linearLayout2);
            panel1.InstanceName = "panelStep1";
            panel1.Layout.Row = 1;
            panel1.Layout.Visibility = Visibility.Invisible;
            panel1.Style.ForeColor2 = (ARGBColor) null;
            panel1.Style.HintColor = (ARGBColor) null;
            panel1.Style.BackColor = new ARGBColor((byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue);
            panel1.Style.Opacity = 1.0;
            panel1.ResumeLayout(true);
            gridView.Children.Add((iWidget) panel1);
            // Step2 panel. It uses Layout.Row 2, starts invisible, and holds the code boxes and
            // the two link labels.
            Panel panel2_1 = new Panel();
            panel2_1.SuspendLayout();
            panel2_1.ClipChildren = true;
            panel2_1.IsLoading = false;
            panel2_1.CloseKeyboardOnTap = true;
            panel2_1.LoadingPerc = 0.0;
            LinearLayout linearLayout3 = new LinearLayout();
            linearLayout3.SuspendLayout();
            linearLayout3.ClipChildren = true;
            linearLayout3.Orientation = Orientation.Vertical;
            linearLayout3.IsLoading = false;
            linearLayout3.CloseKeyboardOnTap = true;
            linearLayout3.LoadingPerc = 0.0;
            // tvInfo. UpdateUI overwrites its text with the translated note that includes the
            // captured number.
            TextView textView7 = new TextView();
            textView7.SuspendLayout();
            textView7.Text = "nrp_insert_confirmation_code_note";
            textView7.NoWrap = false;
            textView7.InstanceName = "tvInfo";
            textView7.Layout.Col = 1;
            textView7.Layout.Margin.Bottom = 10.0;
            textView7.Layout.VerticalAlignment = VerticalAlignment.Center;
            textView7.Style.ForeColor = new ARGBColor((byte) 160, (byte) 57, (byte) 65, (byte) 55);
            textView7.Style.ForeColor2 = (ARGBColor) null;
            textView7.Style.HintColor = (ARGBColor) null;
            textView7.Style.Opacity = 1.0;
            textView7.Style.FontSize = new int?(8);
            textView7.ResumeLayout(true);
            linearLayout3.Children.Add((iWidget) textView7);
            Panel panel3 = new Panel();
            panel3.SuspendLayout();
            panel3.ClipChildren = true;
            panel3.IsLoading = false;
            panel3.CloseKeyboardOnTap = true;
            panel3.LoadingPerc = 0.0;
            // Nine columns alternating fixed 40-unit boxes and star gaps. The five code boxes sit
            // in columns 0, 2, 4, 6 and 8, so the gaps share the free width evenly.
            GridView index3 = new GridView();
            index3.SuspendLayout();
            index3.ShowCellGrid = false;
            index3.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(40.0, GridLengthType.DependantPixel)
            });
            index3.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(1.0, GridLengthType.Star)
            });
            index3.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(40.0, GridLengthType.DependantPixel)
            });
            index3.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(1.0, GridLengthType.Star)
            });
            index3.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(40.0, GridLengthType.DependantPixel)
            });
            index3.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(1.0, GridLengthType.Star)
            });
            index3.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(40.0, GridLengthType.DependantPixel)
            });
            index3.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(1.0, GridLengthType.Star)
            });
            index3.ColDefinitions.Add(new ColDefinition()
            {
                Width = new GridLength(40.0, GridLengthType.DependantPixel)
            });
            index3.ClipChildren = true;
            index3.IsLoading = false;
            index3.CloseKeyboardOnTap = true;
            index3.LoadingPerc = 0.0;
            // First code box. Col is left at its default, which places it in column 0, and it
            // shows "-" until a digit arrives.
            TextView textView8 = new TextView();
            textView8.SuspendLayout();
            textView8.Text = "-";
            textView8.AutoSize = false;
            textView8.InstanceName = "tvCode1";
            textView8.Layout.Width = new double?(40.0);
            textView8.Layout.Height = new double?(40.0);
            textView8.Style.ForeColor2 = (ARGBColor) null;
            textView8.Style.HintColor = (ARGBColor) null;
            textView8.Style.BackColor = new ARGBColor((byte) 15, (byte) 57, (byte) 65, (byte) 55);
            textView8.Style.Opacity = 1.0;
            textView8.Style.TextAlignment = TextAlignment.Center;
            textView8.Style.FontSize = new int?(9);
            textView8.Style.CornerRadius = 4;
            textView8.ResumeLayout(true);
            index3.Children.Add((iWidget) textView8);
            TextView textView9 = new TextView();
            textView9.SuspendLayout();
            textView9.Text = "-";
            textView9.AutoSize = false;
            textView9.InstanceName = "tvCode2";
            textView9.Layout.Col = 2;
            textView9.Layout.Width = new double?(40.0);
            textView9.Layout.Height = new double?(40.0);
            textView9.Style.ForeColor2 = (ARGBColor) null;
            textView9.Style.HintColor = (ARGBColor) null;
            textView9.Style.BackColor = new ARGBColor((byte) 15, (byte) 57, (byte) 65, (byte) 55);
            textView9.Style.Opacity = 1.0;
            textView9.Style.TextAlignment = TextAlignment.Center;
            textView9.Style.FontSize = new int?(9);
            textView9.Style.CornerRadius = 4;
            textView9.ResumeLayout(true);
            index3.Children.Add((iWidget) textView9);
            TextView textView10 = new TextView();
            textView10.SuspendLayout();
            textView10.Text = "-";
            textView10.AutoSize = false;
            textView10.InstanceName = "tvCode3";
            textView10.Layout.Col = 4;
            textView10.Layout.Width = new double?(40.0);
            textView10.Layout.Height = new double?(40.0);
            textView10.Style.ForeColor2 = (ARGBColor) null;
            textView10.Style.HintColor = (ARGBColor) null;
            textView10.Style.BackColor = new ARGBColor((byte) 15, (byte) 57, (byte) 65, (byte) 55);
            textView10.Style.Opacity = 1.0;
            textView10.Style.TextAlignment = TextAlignment.Center;
            textView10.Style.FontSize = new int?(9);
            textView10.Style.CornerRadius = 4;
            textView10.ResumeLayout(true);
            index3.Children.Add((iWidget) textView10);
            TextView textView11 = new TextView();
            textView11.SuspendLayout();
            textView11.Text = "-";
            textView11.AutoSize = false;
            textView11.InstanceName = "tvCode4";
            textView11.Layout.Col = 6;
            textView11.Layout.Width = new double?(40.0);
            textView11.Layout.Height = new double?(40.0);
            textView11.Style.ForeColor2 = (ARGBColor) null;
            textView11.Style.HintColor = (ARGBColor) null;
            textView11.Style.BackColor = new ARGBColor((byte) 15, (byte) 57, (byte) 65, (byte) 55);
            textView11.Style.Opacity = 1.0;
            textView11.Style.TextAlignment = TextAlignment.Center;
            textView11.Style.FontSize = new int?(9);
            textView11.Style.CornerRadius = 4;
            textView11.ResumeLayout(true);
            index3.Children.Add((iWidget) textView11);
            TextView textView12 = new TextView();
            textView12.SuspendLayout();
            textView12.Text = "-";
            textView12.AutoSize = false;
            textView12.InstanceName = "tvCode5";
            textView12.Layout.Col = 8;
            textView12.Layout.Width = new double?(40.0);
            textView12.Layout.Height = new double?(40.0);
            textView12.Style.ForeColor2 = (ARGBColor) null;
            textView12.Style.HintColor = (ARGBColor) null;
            textView12.Style.BackColor = new ARGBColor((byte) 15, (byte) 57, (byte) 65, (byte) 55);
            textView12.Style.Opacity = 1.0;
            textView12.Style.TextAlignment = TextAlignment.Center;
            textView12.Style.FontSize = new int?(9);
            textView12.Style.CornerRadius = 4;
            textView12.ResumeLayout(true);
            index3.Children.Add((iWidget) textView12);
            index3.Layout.Height = new double?(40.0);
            index3.ResumeLayout(true);
            panel3.Children.Add((iWidget) index3);
            // tbCode. It shares panel3 with the box grid and is added after it. Its font size is
            // 0, so the digits are seen through the five tvCode boxes filled by
            // TbCode_PropertyChanged.
            TextBox textBox1 = new TextBox();
            textBox1.SuspendLayout();
            textBox1.Text = "";
            textBox1.IconVisible = false;
            textBox1.IconSource = (FileReference) null;
            textBox1.NoWrap = false;
            textBox1.IsPassword = false;
            textBox1.HideKeyboard = false;
            textBox1.MultiLine = false;
            textBox1.HintMultilanguage = false;
            // Numeric input type, which works together with the digit-only filter and
            // five-character limit set in AttachEvents.
            textBox1.InputType = enumInputType.itNumber;
            textBox1.InstanceName = "tbCode";
            textBox1.Style.BorderColor = new ARGBColor((byte) 0, (byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue);
            textBox1.Style.ForeColor = new ARGBColor((byte) 0, (byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue);
            textBox1.Style.ForeColor2 = new ARGBColor((byte) 0, (byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue);
            textBox1.Style.HintColor = (ARGBColor) null;
            textBox1.Style.BackColor = new ARGBColor((byte) 0, (byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue);
            textBox1.Style.BackColor2 = new ARGBColor((byte) 0, (byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue);
            textBox1.Style.Opacity = 1.0;
            textBox1.Style.FontSize = new int?(0);
            textBox1.ResumeLayout(true);
            panel3.Children.Add((iWidget) textBox1);
            panel3.Layout.Margin.Top = 10.0;
            panel3.Layout.Margin.Bottom = 10.0;
            panel3.ResumeLayout(true);
            linearLayout3.Children.Add((iWidget) panel3);
            // Resend link. Its key text is replaced by DisableResendCode with translated text and
            // the countdown during the wait.
            TextView textView13 = new TextView();
            textView13.SuspendLayout();
            textView13.Text = "nrp_insert_confirmation_code_resend_code";
            textView13.NoWrap = false;
            textView13.MultiLanguage = true;
            textView13.InstanceName = "tvResendCode";
            textView13.Layout.Col = 1;
            textView13.Layout.Margin.Top = 10.0;
            textView13.Layout.Margin.Bottom = 10.0;
            textView13.Layout.VerticalAlignment = VerticalAlignment.Center;
            textView13.Style.ForeColor = new ARGBColor((byte) byte.MaxValue, (byte) 6, (byte) 69, (byte) 173);
            textView13.Style.ForeColor2 = (ARGBColor) null;
            textView13.Style.HintColor = (ARGBColor) null;
            textView13.Style.Opacity = 1.0;
            textView13.Style.FontSize = new int?(8);
            textView13.ResumeLayout(true);
            linearLayout3.Children.Add((iWidget) textView13);
            // Link back to Step1, handled by TvChangePhoneNumber_Click.
            TextView textView14 = new TextView();
            textView14.SuspendLayout();
            textView14.Text = "nrp_insert_confirmation_code_change_phone_number";
            textView14.NoWrap = false;
            textView14.MultiLanguage = true;
            textView14.InstanceName = "tvChangePhoneNumber";
            textView14.Layout.Col = 1;
            textView14.Layout.VerticalAlignment = VerticalAlignment.Center;
            textView14.Style.ForeColor = new ARGBColor((byte) byte.MaxValue, (byte) 6, (byte) 69, (byte) 173);
            textView14.Style.ForeColor2 = (ARGBColor) null;
            textView14.Style.HintColor = (ARGBColor) null;
            textView14.Style.Opacity = 1.0;
            textView14.Style.FontSize = new int?(8);
            textView14.ResumeLayout(true);
            linearLayout3.Children.Add((iWidget) textView14);
            linearLayout3.Layout.Margin.Top = 20.0;
            linearLayout3.Layout.Margin.Right = 20.0;
            linearLayout3.Layout.Margin.Bottom = 20.0;
            linearLayout3.Layout.Margin.Left = 20.0;
            linearLayout3.ResumeLayout(true);
            panel2_1.Children.Add((iWidget) linearLayout3);
            panel2_1.InstanceName = "panelStep2";
            panel2_1.Layout.Row = 2;
            panel2_1.Layout.Visibility = Visibility.Invisible;
            panel2_1.Style.ForeColor2 = (ARGBColor) null;
            panel2_1.Style.HintColor = (ARGBColor) null;
            panel2_1.Style.BackColor = new ARGBColor((byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue, (byte) byte.MaxValue);
            panel2_1.Style.Opacity = 1.0;
            panel2_1.ResumeLayout(true);
            gridView.Children.Add((iWidget) panel2_1);
            gridView.ResumeLayout(true);
            RootView.Children.Add((iWidget) gridView);
            // btnAction. It is added to RootView rather than the grid and aligned to the bottom
            // with 20-unit margins. UpdateUI replaces the "add" title for each step.
            Button button1 = new Button();
            button1.SuspendLayout();
            button1.Title = "add";
            button1.IconMargin.Top = 4.0;
            button1.IconMargin.Right = 4.0;
            button1.IconMargin.Bottom = 4.0;
            button1.IconMargin.Left = 4.0;
            button1.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            button1.ContentVerticalAlignment = VerticalAlignment.Stretch;
            button1.State = enumCurrentState.csNormal;
            button1.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            button1.NormalState.Title = "add";
            button1.NormalState.MultiLanguage = true;
            button1.NormalState.TextCase = enumTextCase.tcCapitalize;
            button1.NormalState.Icon = (FileReference) null;
            button1.NormalState.Style.ForeColor2 = (ARGBColor) null;
            button1.NormalState.Style.HintColor = (ARGBColor) null;
            button1.NormalState.Style.Opacity = 1.0;
            button1.NormalState.Style.TextAlignment = TextAlignment.Left;
            button1.NormalState.Style.ClassName = "btn_save";
            button1.NormalState.Style.CornerRadius = 20;
            button1.DisabledState.Icon = (FileReference) null;
            button1.DisabledState.Style.ForeColor2 = (ARGBColor) null;
            button1.DisabledState.Style.HintColor = (ARGBColor) null;
            button1.DisabledState.Style.Opacity = 1.0;
            button1.HighlightedState.Icon = (FileReference) null;
            button1.HighlightedState.Style.ForeColor2 = (ARGBColor) null;
            button1.HighlightedState.Style.HintColor = (ARGBColor) null;
            button1.HighlightedState.Style.Opacity = 1.0;
            button1.SelectedState.Icon = (FileReference) null;
            button1.SelectedState.Style.ForeColor2 = (ARGBColor) null;
            button1.SelectedState.Style.HintColor = (ARGBColor) null;
            button1.SelectedState.Style.Opacity = 1.0;
            button1.ImagePosition = enumImagePosition.ipTop;
            button1.IconScale = enumScaleMode.smScale;
            button1.ImageSize = new int?(32);
            button1.ButtonStyle = enumButtonStyle.bsText;
            button1.CloseKeyboardOnTap = true;
            button1.IsLoading = false;
            button1.LoadingPerc = 0.0;
            button1.InstanceName = "btnAction";
            button1.Layout.Height = new double?(40.0);
            button1.Layout.Margin.Top = 20.0;
            button1.Layout.Margin.Right = 20.0;
            button1.Layout.Margin.Bottom = 20.0;
            button1.Layout.Margin.Left = 20.0;
            button1.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            button1.ResumeLayout(true);
            RootView.Children.Add((iWidget) button1);
            // Length in milliseconds of the view's loading effect.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            // Closes the SuspendLayout opened at the start, so the root lays out once with all
            // children present.
            RootView.ResumeLayout(true);
        }

        /// <summary>
        /// Screen steps. Default is the field's initial value and is also set explicitly in
        /// OnStart.
        /// </summary>
        private enum ViewSteps
        {
            Default,
            Step1,
            Step2,
        }
    }
}
