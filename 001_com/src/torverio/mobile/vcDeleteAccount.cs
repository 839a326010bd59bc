/*
 * Builds an account-deletion screen where the user enters an email or phone number and a password,
 * then sends a delete request. The constructor builds the widget tree in code and then looks up
 * the named widgets; OnCreate fetches the client and wires the handlers. Typing a number reveals a
 * country-code column, whose value comes from the picker or from the device country on resume.
 * Confirm checks the fields, fills one reused request task and starts it. On completion the view
 * logs out and leaves the screen, or shows an error. OnDestroy detaches the completion handler.
 */
using System;
using System.Runtime.CompilerServices;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile;

public class vcDeleteAccount : BaseView
{
	/// <summary>
	/// Client set in OnCreate and used by the country picker, the logout and SetPhoneCountryCode,
	/// so those paths rely on OnCreate having run first.
	/// </summary>
	private KMClient pKMClient;

	/// <summary>
	/// Created on the first valid confirm and reused for every later one, so its completion handler
	/// is subscribed exactly once.
	/// </summary>
	private httpDeleteAccount HTTPDeleteAccount;

	/// <summary>
	/// True while the country-code column is shown; the username handler changes the layout only
	/// when this flips, not on every keystroke.
	/// </summary>
	private bool pIsUsingNumber;

	/// <summary>
	/// These widget references are assigned in the constructor by matching the InstanceName values
	/// given in CreateViewComponents, so renaming either side breaks the lookup.
	/// </summary>
	protected TextView tvTitle;

	protected Button btnBack;

	protected TextView tvUsername;

	protected GridView gvUsername;

	protected TextView tbCountryCode;

	protected TextBox tbUsername;

	protected TextBox tbPassword;

	protected Button btnShowPassword;

	protected Button btnConfirm;

	/// <summary>
	/// Defaults to "1" to match the "+1" text the country-code view starts with; the picker or
	/// SetPhoneCountryCode overwrites it.
	/// </summary>
	private string PhoneCountryCode { get; set; } = "1";

	/// <summary>
	/// Wires the handlers after the constructor has built the tree and resolved the widget fields
	/// that AttachEvents dereferences.
	/// </summary>
	public override void OnCreate()
	{
		pKMClient = KMCore.GetClient();
		AttachEvents();
	}

	private void AttachEvents()
	{
		btnShowPassword.Click += BtnShowPassword_Click;
		tbUsername.PropertyChanged += TbUsername_PropertyChanged;
		tbCountryCode.Click += tbCountryCode_Click;
		btnConfirm.Click += BtnConfirm_Click;
		btnBack.Click += BtnBack_Click;
	}

	private void BtnBack_Click(object sender, EventArgs e)
	{
		GoBack();
	}

	/// <summary>
	/// Toggles password visibility. From the normal state the button is selected, which shows its
	/// password_hide icon, and the text is unmasked. From any other state the selection is cleared
	/// and the text is masked again.
	/// </summary>
	private void BtnShowPassword_Click(object sender, EventArgs e)
	{
		if (btnShowPassword.State == enumCurrentState.csNormal)
		{
			global::com.zalvono.ui.Widgets.Button.SetSelected(btnShowPassword, new global::com.zalvono.ui.Widgets.Button[1] { btnShowPassword });
			tbPassword.IsPassword = false;
		}
		else
		{
			global::com.zalvono.ui.Widgets.Button.SetSelected(null, new global::com.zalvono.ui.Widgets.Button[1] { btnShowPassword });
			tbPassword.IsPassword = true;
		}
	}

	private void tbCountryCode_Click(object sender, EventArgs e)
	{
		// Opens a picker over the client's available countries; the chosen item goes to
		// TbCountryCode_OnItemSelected.
		Window.Pickers.PickValue(pKMClient.KMEnviroments.AvailableCountries, TbCountryCode_OnItemSelected);
	}

	private void TbCountryCode_OnItemSelected(object selectItem)
	{
		// The cast assumes the picker hands back KMCountry items. For example, a phone code of
		// "39" displays as "+39".
		PhoneCountryCode = ((KMCountry)selectItem).PhoneCountryCode;
		tbCountryCode.Text = "+" + PhoneCountryCode;
	}

	private void TbUsername_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
	{
		// Other property changes on the username box, such as focus or style, are ignored.
		if (!e.PropertyName.Equals("Text"))
		{
			return;
		}
		string text = tbUsername.Text;
		// Switches to number mode only for text of three or more characters that parses as a long.
		// "12" and "12a" stay in email mode, "123" switches, and so does "-12". A run of digits
		// too long for a long fails TryParse and is treated as an email.
		if (text != null && text.Length >= 3 && long.TryParse(text, out var _))
		{
			if (!pIsUsingNumber)
			{
				pIsUsingNumber = true;
				// Widening column 0 from 0 to 50 units makes room for the country code.
				// NotifyLayoutChanges applies the new width and visibility together.
				gvUsername.ColDefinitions[0].Width = new GridLength(50.0, GridLengthType.DependantPixel);
				tbCountryCode.Layout.Visibility = Visibility.Visible;
				gvUsername.NotifyLayoutChanges();
			}
		}
		else if (pIsUsingNumber)
		{
			// Reverses the number-mode layout: column 0 goes back to width 0 and the code is
			// hidden again.
			pIsUsingNumber = false;
			gvUsername.ColDefinitions[0].Width = new GridLength(0.0, GridLengthType.DependantPixel);
			tbCountryCode.Layout.Visibility = Visibility.Invisible;
			gvUsername.NotifyLayoutChanges();
		}
	}

	private void BtnConfirm_Click(object sender, EventArgs e)
	{
		// Closes the keyboard before any dialog or progress UI appears over the form.
		ViewHelper.ForceCloseKeyboard(this, tbUsername);
		// Both fields must be non-empty; otherwise a warning dialog is shown and no request is
		// made.
		if (string.IsNullOrEmpty(tbUsername.Text) || string.IsNullOrEmpty(tbPassword.Text))
		{
			DialogManager.Instance.ShowDialogSingleButton(this, "Resources/Dialogs/Alert.png", CommonGetTText("warning"), CommonGetTText("mail_psw_not_valid"), "OK", null);
			return;
		}
		// Lazy creation keeps a single task and a single subscription, so repeated confirms do not
		// stack duplicate completion handlers.
		if (HTTPDeleteAccount == null)
		{
			HTTPDeleteAccount = new httpDeleteAccount();
			HTTPDeleteAccount.OnComplete += HTTPDeleteAccount_OnComplete;
		}
		// The current country code is copied on every request, whether or not the username is in
		// number mode.
		HTTPDeleteAccount.PhoneCountryCode = PhoneCountryCode;
		HTTPDeleteAccount.Username = tbUsername.Text;
		HTTPDeleteAccount.Password = tbPassword.Text;
		// Starts the task with the internal-operation UI option, labelled with the translated
		// "account_deletion" text.
		StartTask(HTTPDeleteAccount, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("account_deletion")));
	}

	/// <summary>
	/// The UI work here is wrapped in RunOnUIThread. A result state other than Success produces no
	/// feedback. A Data value of 0 means the deletion went through, and any other value shows the
	/// invalid-login dialog.
	/// </summary>
	private void HTTPDeleteAccount_OnComplete(object sender)
	{
		if (HTTPDeleteAccount.Result.State == EXAHTTPResultState.Success)
		{
			if ((int)HTTPDeleteAccount.Result.Data == 0)
			{
				// Logs out, then leaves this screen. If the workspace still reports a login, only
				// this window closes; otherwise the login page is opened.
				RunOnUIThread(delegate
				{
					pKMClient.KMSession.LogoutProc();
					global::System.Threading.Tasks.Task.Delay(500);
					if (pKMClient.WorkSpace.HaveLogin)
					{
						CloseWindow();
					}
					else
					{
						Window.OpenPage(typeof(vcLogin), false);
					}
				});
			}
			else
			{
				// Any nonzero result code is shown as the same invalid-login error, so the user
				// can retry with the same task.
				RunOnUIThread(delegate
				{
					DialogManager.Instance.ShowDialogSingleButton(this, "Resources/Dialogs/Alert.png", CommonGetTText("error"), CommonGetTText("RETURN_INVALID_LOGIN"), "OK", null);
				});
			}
		}
	}

	public override void OnStart()
	{
	}

	/// <summary>
	/// Re-derives the phone country code from the device each time the screen resumes. This can
	/// overwrite a code the user picked earlier.
	/// </summary>
	public override void OnResume()
	{
		SetPhoneCountryCode();
	}

	public override void OnPause()
	{
	}

	/// <summary>
	/// Detaches the completion handler so a late result does not call back into a destroyed view;
	/// the task is only unhooked if it was ever created.
	/// </summary>
	public override void OnDestroy()
	{
		if (HTTPDeleteAccount != null)
		{
			HTTPDeleteAccount.OnComplete -= HTTPDeleteAccount_OnComplete;
		}
	}

	/// <summary>
	/// Maps the device's country code to its phone code. A null device code leaves both the value
	/// and the text unchanged. The loop does not stop at the first match, so the last matching
	/// country wins. With no match, the previous value is kept but the text is still rewritten.
	/// </summary>
	public void SetPhoneCountryCode()
	{
		string currentCountryCode = ZALVONOApplication.GetInstance().GetCurrentCountryCode();
		if (currentCountryCode == null)
		{
			return;
		}
		foreach (KMCountry availableCountry in pKMClient.KMEnviroments.AvailableCountries)
		{
			if (availableCountry.CountryCode.Equals(currentCountryCode))
			{
				PhoneCountryCode = availableCountry.PhoneCountryCode;
			}
		}
		// The text update is posted to the UI thread.
		RunOnUIThread(delegate
		{
			tbCountryCode.Text = "+" + PhoneCountryCode;
		});
	}

	/// <summary>
	/// The tree must be built before the lookups, because FindViewByInstanceName searches the views
	/// that CreateViewComponents adds.
	/// </summary>
	public vcDeleteAccount()
	{
		CreateViewComponents();
		tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
		btnBack = this.FindViewByInstanceName<Button>("btnBack");
		tvUsername = this.FindViewByInstanceName<TextView>("tvUsername");
		gvUsername = this.FindViewByInstanceName<GridView>("gvUsername");
		tbCountryCode = this.FindViewByInstanceName<TextView>("tbCountryCode");
		tbUsername = this.FindViewByInstanceName<TextBox>("tbUsername");
		tbPassword = this.FindViewByInstanceName<TextBox>("tbPassword");
		btnShowPassword = this.FindViewByInstanceName<Button>("btnShowPassword");
		btnConfirm = this.FindViewByInstanceName<Button>("btnConfirm");
	}

	/// <summary>
	/// Builds the layout designed at 320x568 portrait. A root grid has a 45-unit header row,
	/// holding the title and the left-aligned back button, and a star content row. The content row
	/// holds a vertical stack: info text, username label, username grid, password label, password
	/// panel and confirm button. Each SuspendLayout is paired with ResumeLayout(true) so each
	/// subtree is laid out once after it is configured.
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
		RootView.LoadingPerc = 0.0;
		GridView gridView = new GridView();
		gridView.SuspendLayout();
		RowDefinition elem = new RowDefinition
		{
			Height = new GridLength(45.0, GridLengthType.DependantPixel)
		};
		gridView.RowDefinitions.Add(elem);
		RowDefinition elem2 = new RowDefinition
		{
			Height = new GridLength(1.0, GridLengthType.Star)
		};
		gridView.RowDefinitions.Add(elem2);
		gridView.ShowCellGrid = false;
		gridView.ClipChildren = true;
		gridView.IsLoading = false;
		gridView.CloseKeyboardOnTap = true;
		gridView.LoadingPerc = 0.0;
		TextView textView = new TextView();
		textView.SuspendLayout();
		textView.Text = "account_deletion";
		textView.TextCase = enumTextCase.tcUpper;
		textView.AutoSize = false;
		textView.MultiLanguage = true;
		textView.InstanceName = "tvTitle";
		textView.Layout.Col = 1;
		textView.Style.ForeColor2 = null;
		textView.Style.HintColor = null;
		textView.Style.Opacity = 1.0;
		textView.Style.TextAlignment = TextAlignment.Center;
		textView.Style.ClassName = "page_title_text";
		textView.ResumeLayout(true);
		gridView.Children.Add(textView);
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
		button.NormalState.Style.ForeColor2 = null;
		button.NormalState.Style.HintColor = null;
		button.NormalState.Style.Opacity = 1.0;
		button.NormalState.Style.TextAlignment = TextAlignment.Center;
		button.DisabledState.Icon = null;
		button.DisabledState.Style.ForeColor2 = null;
		button.DisabledState.Style.HintColor = null;
		button.DisabledState.Style.Opacity = 1.0;
		button.HighlightedState.Icon = null;
		button.HighlightedState.Style.ForeColor2 = null;
		button.HighlightedState.Style.HintColor = null;
		button.HighlightedState.Style.Opacity = 1.0;
		button.SelectedState.Icon = null;
		button.SelectedState.Style.ForeColor2 = null;
		button.SelectedState.Style.HintColor = null;
		button.SelectedState.Style.Opacity = 1.0;
		button.ImagePosition = enumImagePosition.ipTop;
		button.IconScale = enumScaleMode.smScale;
		button.ImageSize = 20;
		button.ButtonStyle = enumButtonStyle.bsImage;
		button.CloseKeyboardOnTap = true;
		button.IsLoading = false;
		button.LoadingPerc = 0.0;
		button.InstanceName = "btnBack";
		button.Layout.HorizontalAlignment = HorizontalAlignment.Left;
		button.ResumeLayout(true);
		gridView.Children.Add(button);
		LinearLayout linearLayout = new LinearLayout();
		linearLayout.SuspendLayout();
		linearLayout.ClipChildren = true;
		linearLayout.Orientation = Orientation.Vertical;
		linearLayout.IsLoading = false;
		linearLayout.CloseKeyboardOnTap = true;
		linearLayout.LoadingPerc = 0.0;
		TextView textView2 = new TextView();
		textView2.SuspendLayout();
		textView2.Text = "account_deletion_info";
		textView2.NoWrap = false;
		textView2.MultiLanguage = true;
		textView2.Layout.Margin.Bottom = 20.0;
		// The ARGBColor values here appear to be alpha, red, green and blue, so 220 gives this
		// text slight transparency against the opaque field colours below.
		textView2.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
		textView2.Style.ForeColor2 = null;
		textView2.Style.HintColor = null;
		textView2.Style.Opacity = 1.0;
		textView2.ResumeLayout(true);
		linearLayout.Children.Add(textView2);
		TextView textView3 = new TextView();
		textView3.SuspendLayout();
		textView3.Text = "evo_email_or_phone_number";
		textView3.TextCase = enumTextCase.tcUpper;
		textView3.MultiLanguage = true;
		textView3.InstanceName = "tvUsername";
		textView3.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
		textView3.Style.ForeColor2 = null;
		textView3.Style.HintColor = null;
		textView3.Style.Opacity = 1.0;
		textView3.Style.ClassName = "tv_standard_1";
		textView3.ResumeLayout(true);
		linearLayout.Children.Add(textView3);
		GridView gridView2 = new GridView();
		gridView2.SuspendLayout();
		gridView2.ShowCellGrid = false;
		// Column 0 starts at width 0 and the code view starts invisible, matching pIsUsingNumber's
		// initial false; the username handler toggles both together.
		ColDefinition elem3 = new ColDefinition
		{
			Width = new GridLength(0.0, GridLengthType.DependantPixel)
		};
		gridView2.ColDefinitions.Add(elem3);
		ColDefinition elem4 = new ColDefinition
		{
			Width = new GridLength(1.0, GridLengthType.Star)
		};
		gridView2.ColDefinitions.Add(elem4);
		gridView2.ClipChildren = true;
		gridView2.IsLoading = false;
		gridView2.CloseKeyboardOnTap = true;
		gridView2.LoadingPerc = 0.0;
		TextView textView4 = new TextView();
		textView4.SuspendLayout();
		// This initial text must agree with PhoneCountryCode's default until a code is picked or
		// loaded.
		textView4.Text = "+1";
		textView4.InstanceName = "tbCountryCode";
		textView4.Layout.Margin.Right = 2.0;
		textView4.Layout.Visibility = Visibility.Invisible;
		textView4.Style.BorderColor = new ARGBColor(255, 227, 227, 227);
		textView4.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
		textView4.Style.ForeColor2 = null;
		textView4.Style.HintColor = null;
		textView4.Style.Opacity = 1.0;
		textView4.Style.BorderWidth = new Thickness();
		textView4.Style.BorderWidth.Bottom = 1.0;
		textView4.Style.TextAlignment = TextAlignment.Center;
		textView4.Style.FontSize = 9;
		textView4.ResumeLayout(true);
		gridView2.Children.Add(textView4);
		TextBox textBox = new TextBox();
		textBox.SuspendLayout();
		textBox.Text = "";
		textBox.IconVisible = true;
		textBox.IconSource = null;
		textBox.NoWrap = true;
		textBox.IsPassword = false;
		textBox.HideKeyboard = false;
		textBox.MultiLine = false;
		textBox.HintMultilanguage = false;
		// Email keyboard by default, since number mode is detected from the typed text rather than
		// chosen up front.
		textBox.InputType = enumInputType.itEmail;
		textBox.InstanceName = "tbUsername";
		textBox.Layout.Col = 1;
		textBox.Style.BorderColor = new ARGBColor(255, 227, 227, 227);
		textBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
		textBox.Style.ForeColor2 = null;
		textBox.Style.HintColor = new ARGBColor(255, 229, 225, 220);
		textBox.Style.Opacity = 1.0;
		textBox.Style.BorderWidth = new Thickness();
		textBox.Style.BorderWidth.Bottom = 1.0;
		textBox.Style.FontSize = 9;
		textBox.ResumeLayout(true);
		gridView2.Children.Add(textBox);
		gridView2.InstanceName = "gvUsername";
		gridView2.ResumeLayout(true);
		linearLayout.Children.Add(gridView2);
		TextView textView5 = new TextView();
		textView5.SuspendLayout();
		textView5.Text = "password";
		textView5.MultiLanguage = true;
		textView5.Layout.Margin.Top = 5.0;
		textView5.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
		textView5.Style.ForeColor2 = null;
		textView5.Style.HintColor = null;
		textView5.Style.Opacity = 1.0;
		textView5.Style.ClassName = "tv_standard_1";
		textView5.ResumeLayout(true);
		linearLayout.Children.Add(textView5);
		Panel panel = new Panel();
		panel.SuspendLayout();
		panel.ClipChildren = true;
		panel.IsLoading = false;
		panel.CloseKeyboardOnTap = true;
		panel.LoadingPerc = 0.0;
		TextBox textBox2 = new TextBox();
		textBox2.SuspendLayout();
		textBox2.Text = "";
		textBox2.IconVisible = true;
		textBox2.IconSource = null;
		textBox2.NoWrap = true;
		// Starts masked, in line with the show-password button starting in csNormal, which the
		// toggle handler reads as "currently hidden".
		textBox2.IsPassword = true;
		textBox2.HideKeyboard = false;
		textBox2.MultiLine = false;
		textBox2.HintMultilanguage = false;
		textBox2.InputType = enumInputType.itText;
		textBox2.InstanceName = "tbPassword";
		textBox2.Style.BorderColor = new ARGBColor(255, 227, 227, 227);
		textBox2.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
		textBox2.Style.ForeColor2 = null;
		textBox2.Style.HintColor = new ARGBColor(255, 229, 225, 220);
		textBox2.Style.Opacity = 1.0;
		textBox2.Style.BorderWidth = new Thickness();
		textBox2.Style.BorderWidth.Bottom = 1.0;
		textBox2.ResumeLayout(true);
		panel.Children.Add(textBox2);
		Button button2 = new Button();
		button2.SuspendLayout();
		button2.Title = "Button";
		button2.IconMargin.Top = 4.0;
		button2.IconMargin.Right = 4.0;
		button2.IconMargin.Bottom = 4.0;
		button2.IconMargin.Left = 4.0;
		button2.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
		button2.ContentVerticalAlignment = VerticalAlignment.Stretch;
		button2.State = enumCurrentState.csNormal;
		button2.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
		button2.NormalState.Title = "Button";
		button2.NormalState.Icon = new FileReference();
		button2.NormalState.Icon.Path = "Resources\\Icons\\password_show.png";
		button2.NormalState.Style.ForeColor2 = null;
		button2.NormalState.Style.HintColor = null;
		button2.NormalState.Style.Opacity = 1.0;
		button2.NormalState.Style.TextAlignment = TextAlignment.Center;
		button2.DisabledState.Icon = null;
		button2.DisabledState.Style.ForeColor2 = null;
		button2.DisabledState.Style.HintColor = null;
		button2.DisabledState.Style.Opacity = 1.0;
		button2.HighlightedState.Icon = null;
		button2.HighlightedState.Style.ForeColor2 = null;
		button2.HighlightedState.Style.HintColor = null;
		button2.HighlightedState.Style.Opacity = 1.0;
		// Only the selected state has an icon besides normal, so the icon changes when the toggle
		// selects the button.
		button2.SelectedState.Icon = new FileReference();
		button2.SelectedState.Icon.Path = "Resources\\Icons\\password_hide.png";
		button2.SelectedState.Style.ForeColor2 = null;
		button2.SelectedState.Style.HintColor = null;
		button2.SelectedState.Style.Opacity = 1.0;
		button2.ImagePosition = enumImagePosition.ipTop;
		button2.IconScale = enumScaleMode.smScale;
		button2.ImageSize = 26;
		button2.ButtonStyle = enumButtonStyle.bsImage;
		button2.CloseKeyboardOnTap = true;
		button2.IsLoading = false;
		button2.LoadingPerc = 0.0;
		button2.InstanceName = "btnShowPassword";
		// Col is set but the panel defines no columns; the right alignment and the fixed 26x26
		// size are what place the toggle over the box's right end.
		button2.Layout.Col = 1;
		button2.Layout.Width = 26.0;
		button2.Layout.Height = 26.0;
		button2.Layout.HorizontalAlignment = HorizontalAlignment.Right;
		button2.ResumeLayout(true);
		panel.Children.Add(button2);
		panel.ResumeLayout(true);
		linearLayout.Children.Add(panel);
		Button button3 = new Button();
		button3.SuspendLayout();
		button3.Title = "Done";
		button3.IconMargin.Top = 4.0;
		button3.IconMargin.Right = 4.0;
		button3.IconMargin.Bottom = 4.0;
		button3.IconMargin.Left = 4.0;
		button3.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
		button3.ContentVerticalAlignment = VerticalAlignment.Stretch;
		button3.State = enumCurrentState.csNormal;
		button3.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
		button3.NormalState.Title = "Done";
		button3.NormalState.MultiLanguage = true;
		button3.NormalState.TextCase = enumTextCase.tcUpper;
		button3.NormalState.Icon = null;
		button3.NormalState.Style.ForeColor2 = null;
		button3.NormalState.Style.HintColor = null;
		button3.NormalState.Style.Opacity = 1.0;
		button3.NormalState.Style.TextAlignment = TextAlignment.Left;
		button3.NormalState.Style.ClassName = "btn_save";
		button3.DisabledState.Icon = null;
		button3.DisabledState.Style.ForeColor2 = null;
		button3.DisabledState.Style.HintColor = null;
		button3.DisabledState.Style.Opacity = 1.0;
		button3.HighlightedState.Icon = null;
		button3.HighlightedState.Style.ForeColor2 = null;
		button3.HighlightedState.Style.HintColor = null;
		button3.HighlightedState.Style.Opacity = 1.0;
		button3.SelectedState.Icon = null;
		button3.SelectedState.Style.ForeColor2 = null;
		button3.SelectedState.Style.HintColor = null;
		button3.SelectedState.Style.Opacity = 1.0;
		button3.ImagePosition = enumImagePosition.ipTop;
		button3.IconScale = enumScaleMode.smScale;
		button3.ImageSize = 32;
		button3.ButtonStyle = enumButtonStyle.bsText;
		button3.CloseKeyboardOnTap = true;
		button3.IsLoading = false;
		button3.LoadingPerc = 0.0;
		button3.InstanceName = "btnConfirm";
		// The 40-unit top margin separates the confirm button from the password field in the
		// vertical stack.
		button3.Layout.Margin.Top = 40.0;
		button3.Layout.Margin.Bottom = 10.0;
		button3.ResumeLayout(true);
		linearLayout.Children.Add(button3);
		// Places the form in the star-sized second row with a 20-unit margin on all sides,
		// top-aligned so it does not stretch to fill the row.
		linearLayout.Layout.Row = 1;
		linearLayout.Layout.Margin.Top = 20.0;
		linearLayout.Layout.Margin.Right = 20.0;
		linearLayout.Layout.Margin.Bottom = 20.0;
		linearLayout.Layout.Margin.Left = 20.0;
		linearLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
		linearLayout.ResumeLayout(true);
		gridView.Children.Add(linearLayout);
		gridView.ResumeLayout(true);
		RootView.Children.Add(gridView);
		// The loading flags are reset after the tree is built; the root view's ResumeLayout comes
		// last so the whole screen lays out once.
		LoadingEffectDurationMilliseconds = 2000;
		IsLoading = false;
		IsStarted = false;
		RootView.ResumeLayout(true);
	}
}
