/*
 * Runs a password-recovery screen. The user picks email or SMS, enters an address or a phone
 * number, and sends a reset request. The constructor builds the widget tree in code and looks each
 * widget up by instance name, and OnCreate then wires the handlers onto those widgets. OnStart
 * runs a base-data request; when it completes, the screen either goes back or preselects the phone
 * country code. The pUseSMS flag, set by the two circles, is read by validation, by the request
 * and by the result dialog, so all three follow the mode chosen last.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// The screen holds two long-lived HTTP task objects as fields. Each one keeps its OnComplete
	/// subscription while it is the current instance, so subscribe and unsubscribe must stay paired
	/// wherever a task is created or dropped.
	/// </summary>
	public class vcForgotPassword: BaseView
	{
		
		/// <summary>
		/// Client fetched in OnCreate; tbCountryCode_Click and SetCountryCode read its list of
		/// available countries, so both need OnCreate to have run first.
		/// </summary>
		private KMClient pKMClient;
		
		/// <summary>
		/// Replaced on each StartLoadBaseAppData call and set to null in OnDestroy; the completion
		/// handler reads its Result.
		/// </summary>
		private httpLoadBaseAppData HTTPLoadBaseAppData;

		/// <summary>
		/// Created lazily on the first valid submit and then reused for every later submit, so its
		/// handler is attached only once.
		/// </summary>
		private httpForgotPassword HTTPForgotPassword;
		
		/// <summary>
		/// Filled from tbEmail on each confirm press; the request itself is built from tbEmail.Text
		/// directly.
		/// </summary>
		private string pResetEmail;

		/// <summary>
		/// Phone prefix digits without the plus sign. It stays null until SetCountryCode finds a
		/// match or the user picks a country, and in that case null is sent as CountryCode.
		/// </summary>
		private string pCountryCode;
		
		private string pPhoneNumber;

		/// <summary>
		/// False by default, matching the initial layout in which the email option is selected and
		/// the SMS input panel is collapsed.
		/// </summary>
		private bool pUseSMS;
		
		/// <summary>
		/// Counts taps on the title; see TvTitle_Click.
		/// </summary>
		private int pCounter;

		/// <summary>
		/// These widget fields are assigned in the constructor by instance name. A null here means
		/// the matching InstanceName in CreateViewComponents was changed.
		/// </summary>
		protected TextView tvTitle;
		protected Button btnBack;
		protected Panel panelForgotEmail;
		protected Circle circleEmail;
		protected Panel panelIntEmail;
		protected TextBox tbEmail;
		protected Panel panelForgotSMS;
		protected Circle circleSMS;
		protected Panel panelIntSMS;
		protected TextView tbCountryCode;
		protected TextBox tbPhoneNumber;
		protected TextView tvFRPhoneWithoutZero;
		protected Button btnForgotPassword;

		/// <summary>
		/// The client must be fetched before the country handlers run, because both of them
		/// dereference pKMClient.
		/// </summary>
		public override void OnCreate() 
		{
			
			pKMClient = KMCore.GetClient();
			
			// Subscribes to widgets found in the constructor; if any lookup returned null, this
			// throws.
			AttachEvents();

		}
		
		private void AttachEvents()
		{

			// Each handler is added once, since AttachEvents is called only from OnCreate. Calling
			// it again would make every tap fire its handler twice.
			btnForgotPassword.Click += btnForgotPassword_Click;
			btnBack.Click += btnBack_Click;
			tbCountryCode.Click += tbCountryCode_Click;

			circleEmail.Click += CircleEmail_Click;
			circleSMS.Click += CircleSMS_Click;
			tvTitle.Click += TvTitle_Click;
			// The long-click handler has no effect until TvTitle_Click has enabled long clicks on
			// the title.
			tvTitle.LongClick += TvTitle_LongClick;
		}
		
		/// <summary>
		/// Toggles the API endpoint through ServiceUrl and then refreshes the title so that its
		/// suffix reflects ServiceUrl.IsDev.
		/// </summary>
		private void TvTitle_LongClick(Object sender, System.EventArgs e)
		{  
			ServiceUrl.SwitchAPIEndpoint(); 
			UpdateUI();
		}
		
		/// <summary>
		/// Increments the tap count on every tap, but long clicks are enabled only when the count
		/// equals exactly 20. The 21st and later taps pass the check without acting, so the toast
		/// shows once per screen instance.
		/// </summary>
		private void TvTitle_Click(Object sender, System.EventArgs e)
		{  
			pCounter  = pCounter + 1;
			if (pCounter == 20)
			{
                tvTitle.AllowLongClick();
                ShowToast("reached");
            }
		}
		
		/// <summary>
		/// Shows the SMS option as selected. The selected circle gets InnerRay 0 and the Secondary
		/// color, and the other gets InnerRay 85 and Primary_160, which mirrors CircleEmail_Click.
		/// Only the inner input panels are shown or collapsed; the text in the hidden field is kept
		/// and still sent.
		/// </summary>
		private void CircleSMS_Click(Object sender, System.EventArgs e)
		{
			pUseSMS = true;

			circleEmail.InnerRay = 85;
			circleEmail.Style.ForeColor = ColorsUtils.Primary_160;
			panelIntEmail.Layout.Visibility = Visibility.Collapse;

			circleSMS.InnerRay = 0;
			circleSMS.Style.ForeColor = ColorsUtils.Secondary;
			panelIntSMS.Layout.Visibility = Visibility.Visible;

			// Collapsing or showing an inner panel changes the height of both outer panels, so
			// both are told to re-lay out.
			panelForgotEmail.NotifyLayoutChanges();
			panelForgotSMS.NotifyLayoutChanges();
		}

		/// <summary>
		/// The mirror image of CircleSMS_Click: it selects email, shows the email input panel and
		/// collapses the SMS input panel.
		/// </summary>
		private void CircleEmail_Click(Object sender, System.EventArgs e)
		{
			pUseSMS = false;

			circleEmail.InnerRay = 0;
			circleEmail.Style.ForeColor = ColorsUtils.Secondary;
			panelIntEmail.Layout.Visibility = Visibility.Visible;

			circleSMS.InnerRay = 85;
			circleSMS.Style.ForeColor = ColorsUtils.Primary_160;
			panelIntSMS.Layout.Visibility = Visibility.Collapse;

			panelForgotEmail.NotifyLayoutChanges();
			panelForgotSMS.NotifyLayoutChanges();
		}
		
		private void btnBack_Click(Object sender, System.EventArgs e) 
		{
			this.GoBack();
		}
		
		/// <summary>
		/// Closes the keyboard before validating, so that an alert dialog is not covered by it.
		/// </summary>
		private void btnForgotPassword_Click(Object sender, System.EventArgs e)
		{
			ViewHelper.ForceCloseKeyboard(this, tbEmail);
			// The text is stored in pResetEmail, while the request reads tbEmail.Text again
			// itself.
			pResetEmail = tbEmail.Text;
            StartHTTPForgotPassword();
		}
		
		/// <summary>
		/// Opens a picker over the client's available countries; the chosen item comes back through
		/// TbCountryCode_OnItemSelected.
		/// </summary>
		private void tbCountryCode_Click(Object sender, System.EventArgs e)
		{
			Window.Pickers.PickValue(pKMClient.KMEnviroments.AvailableCountries, TbCountryCode_OnItemSelected);
		}
		
		/// <summary>
		/// The picker item is cast straight to KMCountry, so the list passed to PickValue must hold
		/// only KMCountry objects. For a PhoneCountryCode of "39", the label reads "+39" and
		/// pCountryCode holds "39".
		/// </summary>
		private void TbCountryCode_OnItemSelected(object selectItem)
		{
			pCountryCode = ((KMCountry)selectItem).PhoneCountryCode;
			tbCountryCode.Text = "+" + pCountryCode;
			// The tvFRPhoneWithoutZero hint is shown only when the phone code is the string "33"
			// and is collapsed for every other code. The same rule is repeated in SetCountryCode,
			// so the two places must change together.
			if (pCountryCode.Equals("33"))
			{
			    tvFRPhoneWithoutZero.Layout.Visibility = Visibility.Visible;
			} 
			else 
			{
			    tvFRPhoneWithoutZero.Layout.Visibility = Visibility.Collapse;
			}
		}
		
		/// <summary>
		/// Preselects the phone prefix from the application's current country code. If that code is
		/// null, or no available country has a CountryCode equal to it, nothing changes and the
		/// label keeps "--".
		/// </summary>
		public void SetCountryCode()
		{
			
			String cCountryCode = ZALVONOApplication.GetInstance().GetCurrentCountryCode();
			
			if (cCountryCode != null)
			{
				// The loop does not stop at the first match. If the list holds two entries with
				// the same CountryCode, the last one wins.
				foreach (KMCountry cKMCountry in pKMClient.KMEnviroments.AvailableCountries)
				{
					if (cKMCountry.CountryCode.Equals(cCountryCode)) 
					{
							// Updates the field, the label and the hint in the same way as
							// TbCountryCode_OnItemSelected.
							pCountryCode = cKMCountry.PhoneCountryCode;
							tbCountryCode.Text = "+" + cKMCountry.PhoneCountryCode;
							if (pCountryCode.Equals("33"))
							{
							    tvFRPhoneWithoutZero.Layout.Visibility = Visibility.Visible;
							} 
							else 
							{
							    tvFRPhoneWithoutZero.Layout.Visibility = Visibility.Collapse;
							}
					}
				}
			}
		}

		/// <summary>
		/// UpdateUI runs first so the title shows the endpoint state before the full-page loader
		/// covers the screen.
		/// </summary>
		public override void OnStart() 
		{
			UpdateUI();
			this.StartLoadBaseAppData();
		}
		
        public override void OnResume() 
        {
            
        }

        public override void OnPause() 
        {
            
        }

        /// <summary>
        /// Detaches the handler before dropping the task, so a request that finishes after the
        /// screen is destroyed does not call GoBack or SetCountryCode on it. The reset-password
        /// task is not detached here.
        /// </summary>
        public override void OnDestroy() 
        {
			if (this.HTTPLoadBaseAppData != null)
            {
                this.HTTPLoadBaseAppData.OnComplete -= this.HTTPLoadBaseAppData_OnComplete;
				this.HTTPLoadBaseAppData = null;
            }
		}
		
		/// <summary>
		/// In dev mode, the suffix is appended to whatever the title currently shows; otherwise
		/// every occurrence is removed. For example, "X" becomes "X - DEV ENDPOINT" after a switch
		/// to dev, and it returns to "X" after switching back.
		/// </summary>
		private void UpdateUI() 
        {
			if (ServiceUrl.IsDev)
				tvTitle.Text = tvTitle.Text+ " - DEV ENDPOINT";
			else
				tvTitle.Text = tvTitle.Text.Replace(" - DEV ENDPOINT","");

		}

		/// <summary>
		/// Starts the base-data request behind a full-page loader.
		/// </summary>
		public void StartLoadBaseAppData()
        {
            
			// The old task is unsubscribed before it is replaced, so its completion cannot reach
			// the handler, which reads the newest field value.
			if (this.HTTPLoadBaseAppData != null)
            {
                this.HTTPLoadBaseAppData.OnComplete -= this.HTTPLoadBaseAppData_OnComplete;
            }
			
			this.HTTPLoadBaseAppData = new httpLoadBaseAppData();
			this.HTTPLoadBaseAppData.OnComplete += this.HTTPLoadBaseAppData_OnComplete;
			var loaderOptions = DialogManager.Instance.UIOption_Fullpage_Loader(true); // Per chiamate HTTP
			StartTask(this.HTTPLoadBaseAppData, loaderOptions);
            
        }
		
		/// <summary>
		/// Task completion may arrive off the UI thread, so all widget work is marshalled through
		/// RunOnUIThread.
		/// </summary>
		private void HTTPLoadBaseAppData_OnComplete(object sender) 
        {
            RunOnUIThread(delegate() 
            {
                // The screen leaves only when the request succeeds and reports false. A failed
                // request still falls through to SetCountryCode, so the prefix is preselected even
                // without fresh base data.
                if (this.HTTPLoadBaseAppData.Result.State == EXAHTTPResultState.Success && this.HTTPLoadBaseAppData.Result.Data == false) 
                {
					this.GoBack();
                } 
                else 
                {  
					this.SetCountryCode();
                }
            });
        }
		
        /// <summary>
        /// Validates only the field of the selected mode. IsNullOrEmpty lets a whitespace-only
        /// value through, so "   " in the email field reaches the server.
        /// </summary>
        private void StartHTTPForgotPassword()
        {
			
			if (!pUseSMS) 
			{
					if (String.IsNullOrEmpty(this.tbEmail.Text))
					{
							DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("forgot_psw"), CommonGetTText("field_not_compiled"));
							return;
					}
			} 
			else 
			{
					if (String.IsNullOrEmpty(this.tbPhoneNumber.Text))
					{
							DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("forgot_psw"), CommonGetTText("field_not_compiled"));
							return;
					}

			}
			
			// Lazy creation keeps a single subscription. Creating a new task on each press without
			// detaching would stack handlers and show one dialog per subscription.
			if (this.HTTPForgotPassword == null) 
			{
				this.HTTPForgotPassword = new httpForgotPassword();
				this.HTTPForgotPassword.OnComplete += this.HTTPForgotPassword_OnComplete;
			}
			
			// Every field is sent whatever the mode, and UseSMS tells the request which ones
			// apply. Only the phone number is trimmed: " 612 " is sent as "612", while the email
			// is sent as typed.
			this.HTTPForgotPassword.Username = this.tbEmail.Text;
			this.HTTPForgotPassword.CountryCode = this.pCountryCode;
			this.HTTPForgotPassword.PhoneNumber = this.tbPhoneNumber.Text.Trim();
			this.HTTPForgotPassword.UseSMS = this.pUseSMS;

            // Uses an inline operation loader with the "loading" text rather than the full-page
            // loader used for base data.
            var loaderOptions = DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("loading"));
			StartTask(this.HTTPForgotPassword, loaderOptions);	
			
		}
		
        /// <summary>
        /// Maps the request result to one dialog on the UI thread. Only a successful result with
        /// code 0 closes the screen, and it does so through the dialog's OK button calling GoBack.
        /// </summary>
        private void HTTPForgotPassword_OnComplete(object sender)
        {
            RunOnUIThread(delegate()
            {
				
                // Success with code 0 picks the email or SMS confirmation from pUseSMS as it is
                // when the reply arrives. Changing the mode while the request is running therefore
                // changes which message appears.
                if (this.HTTPForgotPassword.Result.State == EXAHTTPResultState.Success && (int)this.HTTPForgotPassword.Result.Data == 0)
                {
					if (!pUseSMS) 
					{
                    		DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\email_alert.png", CommonGetTText("forgot_psw"), CommonGetTText("forgot_psw_mail"), "OK", GoBack);
					}
					else 
					{
                    		DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\sms_alert.png", CommonGetTText("forgot_psw"), CommonGetTText("psw_recovery_confirmation"), "OK", GoBack);
					}
         			return;
         		}
        		else if (this.HTTPForgotPassword.Result.State == EXAHTTPResultState.Success && this.HTTPForgotPassword.Result.Data == enumForgotPasswordResults.RETURN_PHONE_NUMBER_NOT_FOUND)
                {
                    DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("forgot_psw"), CommonGetTText("psw_recovery_number_invalid"));
         			return;
                }
        		else if (this.HTTPForgotPassword.Result.State == EXAHTTPResultState.Success && this.HTTPForgotPassword.Result.Data == enumForgotPasswordResults.RETURN_PHONE_NUMBER_WAIT)
                {
                    DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("forgot_psw"), CommonGetTText("psw_recovery_wait"));
         			return;
                }
         		else if (this.HTTPForgotPassword.Result.State == EXAHTTPResultState.Success && this.HTTPForgotPassword.Result.Data == enumForgotPasswordResults.RETURN_EMAIL_NOT_FOUND)
                {
                    DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("forgot_psw"), CommonGetTText("email_address_not_exist"));
         			return;
                }
                else
                {
                    // Every other case, including a state other than Success, builds the message
                    // key from the numeric result. For example, Data 5 gives the key "err_5", so
                    // each such code needs a matching "err_" translation key.
                    DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("forgot_psw"), CommonGetTText("err_" + ((int)this.HTTPForgotPassword.Result.Data).ToString()));
                }
				
            });
        }

		/// <summary>
		/// Builds the widget tree first, because the lookups below search the views that
		/// CreateViewComponents adds. Each string passed to FindViewByInstanceName must equal an
		/// InstanceName set there.
		/// </summary>
		public vcForgotPassword()
		{
			CreateViewComponents();
			tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
			btnBack = this.FindViewByInstanceName<Button>("btnBack");
			panelForgotEmail = this.FindViewByInstanceName<Panel>("panelForgotEmail");
			circleEmail = this.FindViewByInstanceName<Circle>("circleEmail");
			panelIntEmail = this.FindViewByInstanceName<Panel>("panelIntEmail");
			tbEmail = this.FindViewByInstanceName<TextBox>("tbEmail");
			panelForgotSMS = this.FindViewByInstanceName<Panel>("panelForgotSMS");
			circleSMS = this.FindViewByInstanceName<Circle>("circleSMS");
			panelIntSMS = this.FindViewByInstanceName<Panel>("panelIntSMS");
			tbCountryCode = this.FindViewByInstanceName<TextView>("tbCountryCode");
			tbPhoneNumber = this.FindViewByInstanceName<TextBox>("tbPhoneNumber");
			tvFRPhoneWithoutZero = this.FindViewByInstanceName<TextView>("tvFRPhoneWithoutZero");
			btnForgotPassword = this.FindViewByInstanceName<Button>("btnForgotPassword");
		}

		/// <summary>
		/// Builds the whole layout in code. Each container is suspended, filled, then resumed with
		/// ResumeLayout(true) before being added to its parent, and the root is resumed last. The
		/// design reference is a 320 by 568 portrait layout.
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
			RootView.LoadingPerc = 0;

			// Two rows: a fixed 45-unit header holding the title and the back button, and a star
			// row that takes the rest of the height for the content.
			GridView gridMain = new GridView();
			gridMain.SuspendLayout();
			RowDefinition rowHeader = new RowDefinition();
			rowHeader.Height = new GridLength(45, GridLengthType.DependantPixel);
			gridMain.RowDefinitions.Add(rowHeader);
			RowDefinition rowContent = new RowDefinition();
			rowContent.Height = new GridLength(1, GridLengthType.Star);
			gridMain.RowDefinitions.Add(rowContent);
			gridMain.ShowCellGrid = false;
			gridMain.ClipChildren = true;
			gridMain.IsLoading = false;
			gridMain.CloseKeyboardOnTap = true;
			gridMain.LoadingPerc = 0;

			// The text is a translation key, since MultiLanguage is on; UpdateUI later appends to
			// or strips from whatever text is displayed.
			TextView titleLabel = new TextView();
			titleLabel.SuspendLayout();
			titleLabel.Text = "forgot_psw";
			titleLabel.TextCase = enumTextCase.tcUpper;
			titleLabel.AutoSize = false;
			titleLabel.MultiLanguage = true;
			titleLabel.InstanceName = "tvTitle";
			titleLabel.Layout.Col = 1;
			titleLabel.Style.ForeColor2 = null;
			titleLabel.Style.HintColor = null;
			titleLabel.Style.Opacity = 1;
			titleLabel.Style.TextAlignment = TextAlignment.Center;
			titleLabel.Style.ClassName = "page_title_text";
			titleLabel.ResumeLayout(true);
			gridMain.Children.Add(titleLabel);

			Button backButton = new Button();
			backButton.SuspendLayout();
			backButton.Title = "Button";
			backButton.IconMargin.Top = 4;
			backButton.IconMargin.Right = 4;
			backButton.IconMargin.Bottom = 4;
			backButton.IconMargin.Left = 4;
			backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			backButton.State = enumCurrentState.csNormal;
			backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			backButton.NormalState.Title = "Button";
			backButton.NormalState.Icon = new FileReference();
			backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			backButton.NormalState.Style.ForeColor2 = null;
			backButton.NormalState.Style.HintColor = null;
			backButton.NormalState.Style.Opacity = 1;
			backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
			backButton.DisabledState.Icon = null;
			backButton.DisabledState.Style.ForeColor2 = null;
			backButton.DisabledState.Style.HintColor = null;
			backButton.DisabledState.Style.Opacity = 1;
			backButton.HighlightedState.Icon = null;
			backButton.HighlightedState.Style.ForeColor2 = null;
			backButton.HighlightedState.Style.HintColor = null;
			backButton.HighlightedState.Style.Opacity = 1;
			backButton.SelectedState.Icon = null;
			backButton.SelectedState.Style.ForeColor2 = null;
			backButton.SelectedState.Style.HintColor = null;
			backButton.SelectedState.Style.Opacity = 1;
			backButton.ImagePosition = enumImagePosition.ipTop;
			backButton.IconScale = enumScaleMode.smScale;
			backButton.ImageSize = 20;
			backButton.ButtonStyle = enumButtonStyle.bsImage;
			backButton.CloseKeyboardOnTap = true;
			backButton.IsLoading = false;
			backButton.LoadingPerc = 0;
			backButton.InstanceName = "btnBack";
			backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			backButton.ResumeLayout(true);
			gridMain.Children.Add(backButton);

			// A vertical stack placed in row 1. It holds the instruction text, the email panel,
			// the SMS panel and the confirm button, in that order.
			LinearLayout contentLayout = new LinearLayout();
			contentLayout.SuspendLayout();
			contentLayout.ClipChildren = true;
			contentLayout.Orientation = Orientation.Vertical;
			contentLayout.IsLoading = false;
			contentLayout.CloseKeyboardOnTap = true;
			contentLayout.LoadingPerc = 0;

			TextView chooseMethodLabel = new TextView();
			chooseMethodLabel.SuspendLayout();
			chooseMethodLabel.Text = "psw_recovery_choose_method";
			chooseMethodLabel.NoWrap = false;
			chooseMethodLabel.MultiLanguage = true;
			chooseMethodLabel.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			chooseMethodLabel.Style.ForeColor2 = null;
			chooseMethodLabel.Style.HintColor = null;
			chooseMethodLabel.Style.Opacity = 1;
			chooseMethodLabel.ResumeLayout(true);
			contentLayout.Children.Add(chooseMethodLabel);

			Panel emailPanel = new Panel();
			emailPanel.SuspendLayout();
			emailPanel.ClipChildren = true;
			emailPanel.IsLoading = false;
			emailPanel.CloseKeyboardOnTap = true;
			emailPanel.LoadingPerc = 0;

			LinearLayout emailLayout = new LinearLayout();
			emailLayout.SuspendLayout();
			emailLayout.ClipChildren = true;
			emailLayout.Orientation = Orientation.Vertical;
			emailLayout.IsLoading = false;
			emailLayout.CloseKeyboardOnTap = true;
			emailLayout.LoadingPerc = 0;

			GridView emailGrid = new GridView();
			emailGrid.SuspendLayout();
			emailGrid.ShowCellGrid = false;
			ColDefinition emailColCircle = new ColDefinition();
			emailColCircle.Width = new GridLength(26, GridLengthType.DependantPixel);
			emailGrid.ColDefinitions.Add(emailColCircle);
			ColDefinition emailColLabel = new ColDefinition();
			emailColLabel.Width = new GridLength(1, GridLengthType.Star);
			emailGrid.ColDefinitions.Add(emailColLabel);
			emailGrid.ClipChildren = true;
			emailGrid.IsLoading = false;
			emailGrid.CloseKeyboardOnTap = true;
			emailGrid.LoadingPerc = 0;

			// Starts as the selected option: InnerRay 0 here against 85 on the SMS circle, which
			// matches pUseSMS defaulting to false.
			Circle emailCircle = new Circle();
			emailCircle.SuspendLayout();
			emailCircle.ShowShadow = false;
			emailCircle.OuterRay = 100;
			emailCircle.InnerRay = 0;
			emailCircle.InstanceName = "circleEmail";
			emailCircle.Layout.Width = 26;
			emailCircle.Layout.Height = 26;
			emailCircle.Layout.VerticalAlignment = VerticalAlignment.Center;
			emailCircle.Style.ForeColor = new ARGBColor(255, 189, 209, 45);
			emailCircle.Style.ForeColor2 = null;
			emailCircle.Style.HintColor = null;
			emailCircle.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			emailCircle.Style.Opacity = 1;
			emailCircle.ResumeLayout(true);
			emailGrid.Children.Add(emailCircle);

			TextView emailLabel = new TextView();
			emailLabel.SuspendLayout();
			emailLabel.Text = "EMAIL";
			emailLabel.NoWrap = false;
			emailLabel.AutoSize = false;
			emailLabel.Layout.Col = 1;
			emailLabel.Layout.Margin.Right = 5;
			emailLabel.Layout.Margin.Left = 5;
			emailLabel.Layout.VerticalAlignment = VerticalAlignment.Center;
			emailLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			emailLabel.Style.ForeColor2 = null;
			emailLabel.Style.HintColor = null;
			emailLabel.Style.Opacity = 1;
			emailLabel.Style.FontSize = 8;
			emailLabel.ResumeLayout(true);
			emailGrid.Children.Add(emailLabel);
			emailGrid.ResumeLayout(true);
			emailLayout.Children.Add(emailGrid);

			Panel emailInnerPanel = new Panel();
			emailInnerPanel.SuspendLayout();
			emailInnerPanel.ClipChildren = true;
			emailInnerPanel.IsLoading = false;
			emailInnerPanel.CloseKeyboardOnTap = true;
			emailInnerPanel.LoadingPerc = 0;

			// Email entry. Its empty initial text is what the validation in
			// StartHTTPForgotPassword rejects.
			TextBox emailTextBox = new TextBox();
			emailTextBox.SuspendLayout();
			emailTextBox.Text = "";
			emailTextBox.IconVisible = true;
			emailTextBox.IconSource = null;
			emailTextBox.NoWrap = true;
			emailTextBox.IsPassword = false;
			emailTextBox.HideKeyboard = false;
			emailTextBox.MultiLine = false;
			emailTextBox.HintMultilanguage = false;
			emailTextBox.InputType = enumInputType.itEmail;
			emailTextBox.InstanceName = "tbEmail";
			emailTextBox.Layout.Margin.Top = 10;
			emailTextBox.Layout.Margin.Bottom = 10;
			emailTextBox.Style.BorderColor = new ARGBColor(255, 57, 65, 55);
			emailTextBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			emailTextBox.Style.ForeColor2 = null;
			emailTextBox.Style.HintColor = null;
			emailTextBox.Style.Opacity = 1;
			emailTextBox.Style.BorderWidth = new Thickness();
			emailTextBox.Style.BorderWidth.Bottom = 1;
			emailTextBox.ResumeLayout(true);
			emailInnerPanel.Children.Add(emailTextBox);
			emailInnerPanel.InstanceName = "panelIntEmail";
			emailInnerPanel.ResumeLayout(true);
			emailLayout.Children.Add(emailInnerPanel);
			emailLayout.Layout.Margin.Top = 5;
			emailLayout.Layout.Margin.Right = 5;
			emailLayout.Layout.Margin.Bottom = 5;
			emailLayout.Layout.Margin.Left = 5;
			emailLayout.ResumeLayout(true);
			emailPanel.Children.Add(emailLayout);
			emailPanel.InstanceName = "panelForgotEmail";
			emailPanel.Layout.Margin.Top = 10;
			emailPanel.Style.ForeColor2 = null;
			emailPanel.Style.HintColor = null;
			emailPanel.Style.BackColor = new ARGBColor(15, 57, 65, 55);
			emailPanel.Style.Opacity = 1;
			emailPanel.Style.CornerRadius = 12;
			emailPanel.ResumeLayout(true);
			contentLayout.Children.Add(emailPanel);

			Panel smsPanel = new Panel();
			smsPanel.SuspendLayout();
			smsPanel.ClipChildren = true;
			smsPanel.IsLoading = false;
			smsPanel.CloseKeyboardOnTap = true;
			smsPanel.LoadingPerc = 0;

			LinearLayout smsLayout = new LinearLayout();
			smsLayout.SuspendLayout();
			smsLayout.ClipChildren = true;
			smsLayout.Orientation = Orientation.Vertical;
			smsLayout.IsLoading = false;
			smsLayout.CloseKeyboardOnTap = true;
			smsLayout.LoadingPerc = 0;

			GridView smsGrid = new GridView();
			smsGrid.SuspendLayout();
			smsGrid.ShowCellGrid = false;
			ColDefinition smsColCircle = new ColDefinition();
			smsColCircle.Width = new GridLength(26, GridLengthType.DependantPixel);
			smsGrid.ColDefinitions.Add(smsColCircle);
			ColDefinition smsColLabel = new ColDefinition();
			smsColLabel.Width = new GridLength(1, GridLengthType.Star);
			smsGrid.ColDefinitions.Add(smsColLabel);
			smsGrid.ClipChildren = true;
			smsGrid.IsLoading = false;
			smsGrid.CloseKeyboardOnTap = true;
			smsGrid.LoadingPerc = 0;

			// Starts unselected; CircleSMS_Click switches it to the selected look.
			Circle smsCircle = new Circle();
			smsCircle.SuspendLayout();
			smsCircle.ShowShadow = false;
			smsCircle.OuterRay = 100;
			smsCircle.InnerRay = 85;
			smsCircle.InstanceName = "circleSMS";
			smsCircle.Layout.Width = 26;
			smsCircle.Layout.Height = 26;
			smsCircle.Layout.VerticalAlignment = VerticalAlignment.Center;
			smsCircle.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
			smsCircle.Style.ForeColor2 = null;
			smsCircle.Style.HintColor = null;
			smsCircle.Style.BackColor = new ARGBColor(0, 255, 255, 255);
			smsCircle.Style.Opacity = 1;
			smsCircle.ResumeLayout(true);
			smsGrid.Children.Add(smsCircle);

			TextView smsLabel = new TextView();
			smsLabel.SuspendLayout();
			smsLabel.Text = "SMS";
			smsLabel.NoWrap = false;
			smsLabel.AutoSize = false;
			smsLabel.Layout.Col = 1;
			smsLabel.Layout.Margin.Right = 5;
			smsLabel.Layout.Margin.Left = 5;
			smsLabel.Layout.VerticalAlignment = VerticalAlignment.Center;
			smsLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			smsLabel.Style.ForeColor2 = null;
			smsLabel.Style.HintColor = null;
			smsLabel.Style.Opacity = 1;
			smsLabel.Style.FontSize = 8;
			smsLabel.ResumeLayout(true);
			smsGrid.Children.Add(smsLabel);
			smsGrid.ResumeLayout(true);
			smsLayout.Children.Add(smsGrid);

			Panel smsInnerPanel = new Panel();
			smsInnerPanel.SuspendLayout();
			smsInnerPanel.ClipChildren = true;
			smsInnerPanel.IsLoading = false;
			smsInnerPanel.CloseKeyboardOnTap = true;
			smsInnerPanel.LoadingPerc = 0;

			LinearLayout smsInnerLayout = new LinearLayout();
			smsInnerLayout.SuspendLayout();
			smsInnerLayout.ClipChildren = true;
			smsInnerLayout.Orientation = Orientation.Vertical;
			smsInnerLayout.IsLoading = false;
			smsInnerLayout.CloseKeyboardOnTap = true;
			smsInnerLayout.LoadingPerc = 0;

			// A fixed 70-unit column for the prefix label and a star column for the number.
			GridView phoneGrid = new GridView();
			phoneGrid.SuspendLayout();
			phoneGrid.ShowCellGrid = false;
			ColDefinition phoneColCode = new ColDefinition();
			phoneColCode.Width = new GridLength(70, GridLengthType.DependantPixel);
			phoneGrid.ColDefinitions.Add(phoneColCode);
			ColDefinition phoneColNumber = new ColDefinition();
			phoneColNumber.Width = new GridLength(1, GridLengthType.Star);
			phoneGrid.ColDefinitions.Add(phoneColNumber);
			phoneGrid.ClipChildren = true;
			phoneGrid.IsLoading = false;
			phoneGrid.CloseKeyboardOnTap = true;
			phoneGrid.LoadingPerc = 0;

			// Not editable; a tap opens the country picker, and "--" stays until a country is set.
			TextView countryCodeLabel = new TextView();
			countryCodeLabel.SuspendLayout();
			countryCodeLabel.Text = "--";
			countryCodeLabel.InstanceName = "tbCountryCode";
			countryCodeLabel.Layout.Margin.Right = 2;
			countryCodeLabel.Style.BorderColor = new ARGBColor(255, 57, 65, 55);
			countryCodeLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			countryCodeLabel.Style.ForeColor2 = null;
			countryCodeLabel.Style.HintColor = null;
			countryCodeLabel.Style.Opacity = 1;
			countryCodeLabel.Style.BorderWidth = new Thickness();
			countryCodeLabel.Style.BorderWidth.Bottom = 1;
			countryCodeLabel.Style.TextAlignment = TextAlignment.Center;
			countryCodeLabel.Style.FontSize = 10;
			countryCodeLabel.ResumeLayout(true);
			phoneGrid.Children.Add(countryCodeLabel);

			// The initial empty string keeps the Trim call in StartHTTPForgotPassword from meeting
			// a null value.
			TextBox phoneTextBox = new TextBox();
			phoneTextBox.SuspendLayout();
			phoneTextBox.Text = "";
			phoneTextBox.Hint = "000 000 0000";
			phoneTextBox.IconVisible = true;
			phoneTextBox.IconSource = null;
			phoneTextBox.NoWrap = true;
			phoneTextBox.IsPassword = false;
			phoneTextBox.HideKeyboard = false;
			phoneTextBox.MultiLine = false;
			phoneTextBox.HintMultilanguage = false;
			phoneTextBox.InputType = enumInputType.itPhone;
			phoneTextBox.InstanceName = "tbPhoneNumber";
			phoneTextBox.Layout.Col = 1;
			phoneTextBox.Layout.Margin.Left = 2;
			phoneTextBox.Style.BorderColor = new ARGBColor(255, 57, 65, 55);
			phoneTextBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			phoneTextBox.Style.ForeColor2 = null;
			phoneTextBox.Style.HintColor = null;
			phoneTextBox.Style.Opacity = 1;
			phoneTextBox.Style.BorderWidth = new Thickness();
			phoneTextBox.Style.BorderWidth.Bottom = 1;
			phoneTextBox.Style.FontSize = 10;
			phoneTextBox.ResumeLayout(true);
			phoneGrid.Children.Add(phoneTextBox);
			phoneGrid.Layout.Margin.Top = 10;
			phoneGrid.Layout.Margin.Bottom = 10;
			phoneGrid.ResumeLayout(true);
			smsInnerLayout.Children.Add(phoneGrid);

			// Collapsed at start; only the country-code handlers make it visible.
			TextView frPhoneLabel = new TextView();
			frPhoneLabel.SuspendLayout();
			frPhoneLabel.Text = "fr_phone_without_zero";
			frPhoneLabel.NoWrap = false;
			frPhoneLabel.AutoSize = false;
			frPhoneLabel.MultiLanguage = true;
			frPhoneLabel.InstanceName = "tvFRPhoneWithoutZero";
			frPhoneLabel.Layout.Height = 50;
			frPhoneLabel.Layout.Margin.Top = 5;
			frPhoneLabel.Layout.Visibility = Visibility.Collapse;
			frPhoneLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			frPhoneLabel.Style.ForeColor2 = null;
			frPhoneLabel.Style.HintColor = null;
			frPhoneLabel.Style.Opacity = 1;
			frPhoneLabel.ResumeLayout(true);
			smsInnerLayout.Children.Add(frPhoneLabel);
			smsInnerLayout.ResumeLayout(true);
			smsInnerPanel.Children.Add(smsInnerLayout);
			smsInnerPanel.InstanceName = "panelIntSMS";
			// The SMS input starts collapsed, matching email as the default mode.
			smsInnerPanel.Layout.Visibility = Visibility.Collapse;
			smsInnerPanel.ResumeLayout(true);
			smsLayout.Children.Add(smsInnerPanel);
			smsLayout.Layout.Margin.Top = 5;
			smsLayout.Layout.Margin.Right = 5;
			smsLayout.Layout.Margin.Bottom = 5;
			smsLayout.Layout.Margin.Left = 5;
			smsLayout.ResumeLayout(true);
			smsPanel.Children.Add(smsLayout);
			smsPanel.InstanceName = "panelForgotSMS";
			smsPanel.Layout.Margin.Top = 10;
			smsPanel.Layout.Margin.Bottom = 10;
			smsPanel.Style.ForeColor2 = null;
			smsPanel.Style.HintColor = null;
			smsPanel.Style.BackColor = new ARGBColor(15, 57, 65, 55);
			smsPanel.Style.Opacity = 1;
			smsPanel.Style.CornerRadius = 12;
			smsPanel.ResumeLayout(true);
			contentLayout.Children.Add(smsPanel);

			Button confirmButton = new Button();
			confirmButton.SuspendLayout();
			// Translation key for the confirm text; its tap handler runs validation and the reset
			// request.
			confirmButton.Title = "evo_forgot_password_confirm";
			confirmButton.IconMargin.Top = 4;
			confirmButton.IconMargin.Right = 4;
			confirmButton.IconMargin.Bottom = 4;
			confirmButton.IconMargin.Left = 4;
			confirmButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
			confirmButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
			confirmButton.State = enumCurrentState.csNormal;
			confirmButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			confirmButton.NormalState.Title = "evo_forgot_password_confirm";
			confirmButton.NormalState.MultiLanguage = true;
			confirmButton.NormalState.TextCase = enumTextCase.tcCapitalize;
			confirmButton.NormalState.Icon = null;
			confirmButton.NormalState.Style.ForeColor2 = null;
			confirmButton.NormalState.Style.HintColor = null;
			confirmButton.NormalState.Style.Opacity = 1;
			confirmButton.NormalState.Style.TextAlignment = TextAlignment.Left;
			confirmButton.NormalState.Style.ClassName = "btn_save";
			confirmButton.DisabledState.Icon = null;
			confirmButton.DisabledState.Style.ForeColor2 = null;
			confirmButton.DisabledState.Style.HintColor = null;
			confirmButton.DisabledState.Style.Opacity = 1;
			confirmButton.HighlightedState.Icon = null;
			confirmButton.HighlightedState.Style.ForeColor2 = null;
			confirmButton.HighlightedState.Style.HintColor = null;
			confirmButton.HighlightedState.Style.Opacity = 1;
			confirmButton.SelectedState.Icon = null;
			confirmButton.SelectedState.Style.ForeColor2 = null;
			confirmButton.SelectedState.Style.HintColor = null;
			confirmButton.SelectedState.Style.Opacity = 1;
			confirmButton.ImagePosition = enumImagePosition.ipTop;
			confirmButton.IconScale = enumScaleMode.smScale;
			confirmButton.ImageSize = 32;
			confirmButton.ButtonStyle = enumButtonStyle.bsText;
			confirmButton.CloseKeyboardOnTap = true;
			confirmButton.IsLoading = false;
			confirmButton.LoadingPerc = 0;
			confirmButton.InstanceName = "btnForgotPassword";
			confirmButton.Layout.Margin.Top = 20;
			confirmButton.Layout.Margin.Bottom = 5;
			confirmButton.ResumeLayout(true);
			contentLayout.Children.Add(confirmButton);
			contentLayout.Layout.Row = 1;
			contentLayout.Layout.Margin.Top = 10;
			contentLayout.Layout.Margin.Right = 20;
			contentLayout.Layout.Margin.Bottom = 10;
			contentLayout.Layout.Margin.Left = 20;
			contentLayout.ResumeLayout(true);
			gridMain.Children.Add(contentLayout);
			gridMain.ResumeLayout(true);
			RootView.Children.Add(gridMain);

			// The timing and flag values are applied before the root resumes layout.
			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
		
	}
	
}
