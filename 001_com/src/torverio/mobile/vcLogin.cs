/*
 * Signs a user in from a username-or-phone field and a password. Typing in the username field
 * switches a dial-code column on or off. OnStart presets the dial code from the device country,
 * and tapping the code opens a picker. Login fills the httpLogin task with device data, the
 * trimmed username, the dial code (phone mode only) and both password hashes. On success its
 * completion saves session data to AppSettings and routes to a forced password change, the first
 * data loader, or the intro tutorial; otherwise it shows a dialog chosen by result code.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Login with a phone number (with its country code) or a username/e-mail, and a password. The
	/// password is sent only as its SHA-256 and MD5 hashes, which are saved for the automatic login.
	/// </summary>
	public class vcLogin : BaseView
	{
		private KMClient pKMClient;

		private httpLogin HTTPLogin;

		/// <summary>
		/// True while the username text parses as a phone number. It decides whether the dial code
		/// column shows and whether PhoneCountryCode is sent.
		/// </summary>
		private bool pIsUsingNumber;

		/// <summary>
		/// Dial code digits without '+'; preset from the device's country in OnStart.
		/// </summary>
		private string pPhoneCountryCode;

		protected GridView gvUsername;
		protected TextView tbCountryCode;
		protected TextBox tbUsername;
		protected TextBox tbPassword;
		protected Button btnLogin;
		protected TextView tvForgotPassword;
		protected TextView tvDemo;
		protected Button btnRegister;

		public vcLogin()
		{
			CreateViewComponents();
			gvUsername = this.FindViewByInstanceName<GridView>("gvUsername");
			tbCountryCode = this.FindViewByInstanceName<TextView>("tbCountryCode");
			tbUsername = this.FindViewByInstanceName<TextBox>("tbUsername");
			tbPassword = this.FindViewByInstanceName<TextBox>("tbPassword");
			btnLogin = this.FindViewByInstanceName<Button>("btnLogin");
			tvForgotPassword = this.FindViewByInstanceName<TextView>("tvForgotPassword");
			tvDemo = this.FindViewByInstanceName<TextView>("tvDemo");
			btnRegister = this.FindViewByInstanceName<Button>("btnRegister");
		}

		/// <summary>
		/// While this page lives, the logout paths close the window above it instead of opening a
		/// new login page.
		/// </summary>
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();
			pKMClient.WorkSpace.HaveLogin = true;
			AttachEvents();
		}

		private void AttachEvents()
		{
			tbUsername.PropertyChanged += TbUsername_PropertyChanged;
			tbCountryCode.Click += TbCountryCode_Click;
			btnLogin.Click += BtnLogin_Click;
			tvForgotPassword.Click += TvForgotPassword_Click;
			tvDemo.Click += TvDemo_Click;
			btnRegister.Click += BtnRegister_Click;
		}

		public override void OnStart()
		{
			SetPhoneCountryCode();
		}

		public override void OnDestroy()
		{
			pKMClient.WorkSpace.HaveLogin = false;
			if (HTTPLogin != null)
				HTTPLogin.OnComplete -= HTTPLogin_OnComplete;
		}

		/// <summary>
		/// The last country whose CountryCode matches the device's becomes the default dial code.
		/// </summary>
		private void SetPhoneCountryCode()
		{
			string currentCountryCode = ZALVONOApplication.GetInstance().GetCurrentCountryCode();
			// Without a device country nothing is preset, and the dial code field keeps its "--"
			// placeholder; the same holds when no country matches.
			if (currentCountryCode == null)
				return;
			foreach (KMCountry country in pKMClient.KMEnviroments.AvailableCountries)
			{
				if (country.CountryCode.Equals(currentCountryCode))
					TbCountryCode_OnItemSelected(country);
			}
		}

		private void TbCountryCode_Click(object sender, EventArgs e)
		{
			// The picker calls back TbCountryCode_OnItemSelected with the chosen KMCountry, the
			// same method SetPhoneCountryCode uses.
			Window.Pickers.PickValue(pKMClient.KMEnviroments.AvailableCountries, TbCountryCode_OnItemSelected);
		}

		private void TbCountryCode_OnItemSelected(object selectItem)
		{
			// The code is stored without '+' and shown with it: a PhoneCountryCode of 44 becomes
			// "+44" on screen and "44" in the request.
			pPhoneCountryCode = ((KMCountry)selectItem).PhoneCountryCode;
			tbCountryCode.Text = "+" + pPhoneCountryCode;
		}

		/// <summary>
		/// An all-digit entry of three or more characters is a phone number: the dial code column
		/// opens beside it, as on the account deletion page.
		/// </summary>
		private void TbUsername_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Other property changes are ignored, so only text edits can switch modes.
			if (!e.PropertyName.Equals("Text"))
				return;

			string text = tbUsername.Text;
			// Examples: "12" stays in username mode because it is too short, "5551234" switches to
			// phone mode, and "bob" never does. A digit run longer than 19 digits does not fit a
			// long, fails to parse, and counts as a username.
			bool isNumber = text != null && text.Length >= 3 && long.TryParse(text, out var _);
			// Nothing changes while the mode stays the same, so the grid is laid out again only
			// when the text crosses between the two modes.
			if (isNumber == pIsUsingNumber)
				return;

			pIsUsingNumber = isNumber;
			// Widening column 0 to 60 makes room for the dial code; setting it back to 0 gives the
			// whole row to the username.
			gvUsername.ColDefinitions[0].Width = new GridLength(isNumber ? 60 : 0, GridLengthType.DependantPixel);
			tbCountryCode.Layout.Visibility = isNumber ? Visibility.Visible : Visibility.Invisible;
			gvUsername.NotifyLayoutChanges();
		}

		private void BtnLogin_Click(object sender, EventArgs e)
		{
			ViewHelper.ForceCloseKeyboard(this, tbUsername);
			// Only emptiness is checked on this page; the username's format is not checked.
			if (string.IsNullOrEmpty(tbUsername.Text) || string.IsNullOrEmpty(tbPassword.Text))
			{
				DialogManager.Instance.ShowDialogSingleButton(this, "Resources/Dialogs/Alert.png", CommonGetTText("warning"), CommonGetTText("mail_psw_not_valid"), "OK", null);
				return;
			}

			// The task is created and its handler attached only once; each tap refills its fields
			// and starts it again.
			if (HTTPLogin == null)
			{
				HTTPLogin = new httpLogin();
				HTTPLogin.OnComplete += HTTPLogin_OnComplete;
			}
			ZALVONOApplication app = ZALVONOApplication.GetInstance();
			HTTPLogin.AppVersion = app.ApplicationVersion.ToString();
			HTTPLogin.DeviceModel = app.DeviceInfo.ModelName;
			HTTPLogin.DeviceName = app.DeviceInfo.UserAssignedName;
			// In username mode no dial code is sent, even if one was preset from the device
			// country.
			HTTPLogin.PhoneCountryCode = pIsUsingNumber ? pPhoneCountryCode : null;
			// The username is trimmed of surrounding spaces, while both hashes are computed from
			// the password exactly as typed, spaces included.
			HTTPLogin.Username = tbUsername.Text.Trim();
			HTTPLogin.PasswordHash = ViewHelper.ComputeSha256Hash(tbPassword.Text);
			HTTPLogin.PasswordHashMD5 = ViewHelper.ComputeMD5Hash(tbPassword.Text);
			StartTask(HTTPLogin, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("loading")));
		}

		/// <summary>
		/// Code 0 saves the session codes and the hashes, as the automatic login does; 1001 offers the
		/// password reset; every other code shows its dictionary text.
		/// </summary>
		private void HTTPLogin_OnComplete(object sender)
		{
			RunOnUIThread(() =>
			{
				// A transport failure shows the generic task error and skips the result code
				// switch.
				if (HTTPLogin.Result.State != EXAHTTPResultState.Success)
				{
					DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("alert_task_error_title"), CommonGetTText("alert_task_error_text"));
					return;
				}

				switch (HTTPLogin.Result.Data)
				{
					case enumLoginResults.RETURN_SUCCESS:
						// Every value saved comes from the session filled by this login, except
						// the two hashes, which are taken from the request just sent.
						AppSettings settings = pKMClient.KMSession.AppSettings;
						settings.ReviewLastRequest = DateTime.Now;
						settings.AppCode = pKMClient.KMSession.AppCode;
						settings.AppVerificationCode = pKMClient.KMSession.AppVerificationCode;
						settings.TokenDevice = pKMClient.KMSession.TokenDevice;
						// FullName joins the first and last name with a single space.
						settings.FullName = pKMClient.KMSession.UserData.FirstName + " " + pKMClient.KMSession.UserData.LastName;
						settings.PhoneCountryCode = pKMClient.KMSession.UserData.RegistrationPhoneCountry;
						settings.Username = pKMClient.KMSession.UserData.Username;
						settings.PasswordHash = HTTPLogin.PasswordHash;
						settings.PasswordHashMD5 = HTTPLogin.PasswordHashMD5;
						settings.SaveChanges();
						// The password field is emptied only after the settings have been saved.
						tbPassword.Text = "";
						UserLoginSuccess();
						break;

					case enumLoginResults.RETURN_FORGOT_PASSWORD_NEEDED:
						// OpenForgotPassword runs when the dialog's OK is pressed.
						DialogManager.Instance.ShowDialogSingleButton(this, "Resources/Dialogs/Alert.png", CommonGetTText("error"), CommonGetTText("RETURN_FORGOT_PASSWORD_NEEDED"), "OK", OpenForgotPassword);
						break;

					case enumLoginResults.RETURN_INVALID_LOGIN:
					case enumLoginResults.RETURN_LOGIN_USER_NOT_CONFIRMED:
						// These two codes use the enum name as the dictionary key; for example,
						// RETURN_INVALID_LOGIN looks up the text "RETURN_INVALID_LOGIN".
						DialogManager.Instance.ShowDialogSingleButton(this, "Resources/Dialogs/Alert.png", CommonGetTText("error"), CommonGetTText(HTTPLogin.Result.Data.ToString()), "OK", null);
						break;

					default:
						// Other codes look up "err_" plus the numeric value, so a code of 42 reads
						// the key "err_42".
						DialogManager.Instance.ShowDialog_Standard_Alert(this, CommonGetTText("error"), CommonGetTText("err_" + ((int)HTTPLogin.Result.Data).ToString()));
						break;
				}
			});
		}

		/// <summary>
		/// Same order as the splash page: server language, forced password change, pending
		/// registration, then the data loader or the intro tutorial and the dashboard.
		/// </summary>
		private void UserLoginSuccess()
		{
			string langID = pKMClient.KMSession.UserLanguageIDAtLogin;
			// The language is applied before any of the pages below is opened.
			if (!string.IsNullOrEmpty(langID)) ViewHelper.ChangeLanguageIfDifferent(langID);

			if (pKMClient.KMSession.ForceChangePwd)
			{
				OpenPageInNewWindow(typeof(vcForceChangePwd));
				return;
			}

			// LoadLocal runs before NeedToBeLoaded and HaveRenronixEVO are read below.
			pKMClient.KMPetRenronix.LoadLocal();
			// Either pending registration requirements or pet data still to be loaded sends the
			// user to the data loader instead of the tutorial and dashboard.
			if (!string.IsNullOrEmpty(pKMClient.KMSession.RegistrationRequirements) || pKMClient.KMPetRenronix.NeedToBeLoaded)
			{
				OpenPageInNewWindow(typeof(vcFirstDataLoader));
				return;
			}

			RenronixDataStoreManager.LoadVitaMessages(this.SettingsManager);
			// The tutorial key is "Intro.evo" when HaveRenronixEVO is true and "Intro" otherwise;
			// "vcLogin" and typeof(vcDashboard) are passed along with it.
			TutorialManager.Start(this, pKMClient.KMPetRenronix.HaveRenronixEVO ? "Intro.evo" : "Intro", "vcLogin", typeof(vcDashboard));
		}

		private void OpenForgotPassword()
		{
			OpenPage(typeof(vcForgotPassword), true);
		}

		private void TvForgotPassword_Click(object sender, EventArgs e)
		{
			OpenForgotPassword();
		}

		private void TvDemo_Click(object sender, EventArgs e)
		{
			// While the demo is under maintenance, the maintenance dialog is shown instead of the
			// demo activation page.
			if (BaseAppData.DemoUnderMaintenance)
			{
				DialogManager.Instance.ShowDialog_Under_Maintenance(this);
				return;
			}
			OpenPage(typeof(vcDemoActivation), true);
		}

		private void BtnRegister_Click(object sender, EventArgs e)
		{
			// Registration opens as a whole window rather than a page, and only once
			// IsDemoOrMaintenance lets it.
			if (ViewHelper.IsDemoOrMaintenance(this, false, false, false, true))
				return;
			OpenWindow(typeof(wndRegistrationProcess));
		}

		/// <summary>
		/// Shared factories for the two links, two text boxes and two buttons; each one wraps its
		/// settings between SuspendLayout and ResumeLayout(true), like the rest of the tree.
		/// </summary>
		private static TextView CreateLink(string text, string instanceName)
		{
			TextView link = new TextView();
			link.SuspendLayout();
			link.Text = text;
			link.MultiLanguage = true;
			link.InstanceName = instanceName;
			link.Layout.Margin.Top = 15;
			link.Style.TextAlignment = TextAlignment.Center;
			link.Style.ClassName = "tv_standard_1";
			link.ResumeLayout(true);
			return link;
		}

		private static TextBox CreateTextBox(string hint, string instanceName, enumInputType inputType, bool isPassword)
		{
			TextBox textBox = new TextBox();
			textBox.SuspendLayout();
			textBox.Text = "";
			textBox.Hint = hint;
			textBox.HintMultilanguage = true;
			textBox.NoWrap = true;
			textBox.IsPassword = isPassword;
			textBox.InputType = inputType;
			textBox.InstanceName = instanceName;
			textBox.Style.BorderColor = new ARGBColor(255, 57, 65, 55);
			textBox.Style.BorderWidth = new Thickness();
			textBox.Style.BorderWidth.Bottom = 1;
			textBox.ResumeLayout(true);
			return textBox;
		}

		private static Button CreateButton(string title, string instanceName)
		{
			Button button = new Button();
			button.SuspendLayout();
			button.Title = title;
			button.NormalState.MultiLanguage = true;
			button.NormalState.TextCase = enumTextCase.tcCapitalize;
			button.NormalState.Style.ClassName = "btn_save";
			button.ButtonStyle = enumButtonStyle.bsText;
			button.InstanceName = instanceName;
			button.Layout.Height = 40;
			button.Layout.Margin.Top = 20;
			button.ResumeLayout(true);
			return button;
		}

		private void CreateViewComponents()
		{
			// The InstanceName strings set below are the ones the constructor looks up, so the two
			// must match exactly.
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
			RootView.CloseKeyboardOnTap = true;

			ScrollView scroll = new ScrollView();
			scroll.SuspendLayout();
			LinearLayout content = new LinearLayout();
			content.SuspendLayout();
			content.Orientation = Orientation.Vertical;

			TextView title = new TextView();
			title.SuspendLayout();
			title.Text = "login";
			title.TextCase = enumTextCase.tcUpper;
			title.MultiLanguage = true;
			title.InstanceName = "tvTitle";
			title.Layout.Height = 45;
			title.Layout.Margin.Bottom = 30;
			title.Style.TextAlignment = TextAlignment.Center;
			title.Style.ClassName = "page_title_text";
			title.ResumeLayout(true);
			content.Children.Add(title);

			// Column 0 holds the dial code and stays 0 wide until the username looks like a phone
			// number.
			GridView usernameGrid = new GridView();
			usernameGrid.SuspendLayout();
			usernameGrid.ShowCellGrid = false;
			ColDefinition colCode = new ColDefinition();
			colCode.Width = new GridLength(0, GridLengthType.DependantPixel);
			usernameGrid.ColDefinitions.Add(colCode);
			ColDefinition colUsername = new ColDefinition();
			colUsername.Width = new GridLength(1, GridLengthType.Star);
			usernameGrid.ColDefinitions.Add(colUsername);

			TextView countryCode = new TextView();
			countryCode.SuspendLayout();
			countryCode.Text = "--";
			countryCode.InstanceName = "tbCountryCode";
			countryCode.Layout.Margin.Right = 2;
			countryCode.Layout.Visibility = Visibility.Invisible;
			countryCode.Style.BorderColor = new ARGBColor(255, 57, 65, 55);
			countryCode.Style.BorderWidth = new Thickness();
			countryCode.Style.BorderWidth.Bottom = 1;
			countryCode.Style.TextAlignment = TextAlignment.Center;
			countryCode.ResumeLayout(true);
			usernameGrid.Children.Add(countryCode);

			// The email input type stays in use even when a phone number is typed.
			TextBox username = CreateTextBox("evo_email_or_phone_number", "tbUsername", enumInputType.itEmail, false);
			username.Layout.Col = 1;
			usernameGrid.Children.Add(username);
			usernameGrid.InstanceName = "gvUsername";
			usernameGrid.Layout.Height = 40;
			usernameGrid.ResumeLayout(true);
			content.Children.Add(usernameGrid);

			TextBox password = CreateTextBox("password", "tbPassword", enumInputType.itText, true);
			password.Layout.Height = 40;
			password.Layout.Margin.Top = 15;
			content.Children.Add(password);

			content.Children.Add(CreateButton("login", "btnLogin"));
			content.Children.Add(CreateLink("forgot_psw", "tvForgotPassword"));
			content.Children.Add(CreateButton("register", "btnRegister"));
			content.Children.Add(CreateLink("demo", "tvDemo"));

			content.Layout.Margin.Top = 40;
			content.Layout.Margin.Right = 20;
			content.Layout.Margin.Left = 20;
			content.ResumeLayout(true);
			scroll.Children.Add(content);
			scroll.ResumeLayout(true);
			RootView.Children.Add(scroll);

			RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
			LoadingEffectDurationMilliseconds = 2000;
			IsLoading = false;
			IsStarted = false;
			RootView.ResumeLayout(true);
		}
	}
}
