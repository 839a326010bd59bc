/*
 * Shows a change-password form and sends the change to the server. CreateViewComponents builds the
 * widget tree in code, and the constructor then looks the widgets up by instance name. Tapping
 * Save runs CheckFields first, and only if it returns 0 are both hash forms of the old and new
 * passwords loaded into a reused httpChangePassword task and started. The task's completion
 * handler runs on the UI thread. When the server reports success, it writes the new hashes into
 * the client session's AppSettings and saves them. OnDestroy detaches that handler so a late
 * completion does not reach a destroyed view.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
                    
namespace com.torverio.mobile
{
    public class vcUserProfileChangePassword : BaseView
	{
		/// <summary>
		/// Set in OnCreate. It is only read in the completion handler, to store the new password
		/// hashes after a successful change.
		/// </summary>
		private KMClient pKMClient;
		/// <summary>
		/// Created on the first Save and reused on later Saves, so OnComplete is subscribed only
		/// once. OnDestroy unsubscribes it and sets it to null.
		/// </summary>
		private httpChangePassword HTTPChangePassword;
		protected com.zalvono.ui.Widgets.TextView tvTitle;
		protected com.zalvono.ui.Widgets.Button btnBack;
		protected com.zalvono.ui.Widgets.TextBox tbPswOld;
		protected com.zalvono.ui.Widgets.TextBox tbPswNew;
		protected com.zalvono.ui.Widgets.TextBox tbPswNewConfirm;
		protected com.zalvono.ui.Widgets.Button btnCancel;
		protected com.zalvono.ui.Widgets.Button btnSave;

		/// <summary>
		/// The widgets must exist before the lookups below can find them, so CreateViewComponents
		/// runs first. Each lookup string must match an InstanceName set in the layout code.
		/// Renaming one side without the other leaves the field without its widget.
		/// </summary>
		public vcUserProfileChangePassword()
		{
			this.CreateViewComponents();
			this.tvTitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle");
			this.btnBack = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnBack");
			this.tbPswOld = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbPswOld");
			this.tbPswNew = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbPswNew");
			this.tbPswNewConfirm = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbPswNewConfirm");
			this.btnCancel = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnCancel");
			this.btnSave = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnSave");
		}

		public override void OnCreate()
		{
			// The client is fetched before any button can trigger a save, because the completion
			// handler dereferences pKMClient.KMSession.
			this.pKMClient = KMCore.GetClient();
			this.AttachEvents();
		}

		private void AttachEvents()
		{
			// Back and Cancel share one handler, so both leave the view the same way without
			// saving anything.
			this.btnBack.Click += this.BtnBack_Click;
			this.btnCancel.Click += this.BtnBack_Click;
			this.btnSave.Click += this.BtnSave_Click;
		}

		private void BtnSave_Click(object sender, EventArgs e)
        {
			// CheckFields returns 0 when every field passes, or the first nonzero code it meets.
			// For example, an empty old password stops at the first check, and the new-password
			// checks never run.
			int ResCheck = this.CheckFields();
            if (ResCheck == 0)
            {
				this.StartHTTPChangePassword();
            }else
            {
				// ShowFieldErrorMessage has dialogs only for codes -1 to -6. Any other nonzero
				// code shows no dialog and starts no request.
				this.ShowFieldErrorMessage(ResCheck);
            }
			
		}

        private void BtnBack_Click(object sender, EventArgs e)
		{
			GoBack();
        }

		public override void OnStart()
		{
		}

		public override void OnResume()
		{
		}

		public override void OnPause()
		{
		}

		public override void OnDestroy()
		{
            // Unsubscribing here keeps a request that completes after destruction from running the
            // handler. That handler would otherwise show dialogs on, and call GoBack for, a
            // destroyed view.
            if (this.HTTPChangePassword != null)
            {
                this.HTTPChangePassword.OnComplete -= this.HTTPChangePassword_OnComplete;
                this.HTTPChangePassword = null;
            }
        }



        #region Methods

        /// <summary>
        /// The fields are checked in screen order: old, new, then confirmation. Each check receives
        /// its TextBox as well as the text, and the first nonzero result is returned without
        /// running the later checks.
        /// </summary>
        private int CheckFields()
        {
            int Res = 0;

            Res = FieldsChecker.CheckSimpleText(this.tbPswOld.Text, this.tbPswOld);            
            if (Res != 0) return Res;

            Res = FieldsChecker.CheckPassword(this.tbPswNew.Text, this.tbPswNew);
            if (Res != 0) return Res;

            // The confirmation is compared against the new password's text, not the old one, so
            // this check depends on tbPswNew already having passed.
            Res = FieldsChecker.CheckPasswordConfirm(this.tbPswNew.Text, this.tbPswNewConfirm.Text, this.tbPswNewConfirm);
            if (Res != 0) return Res;

            return 0;
        }

        private void ShowFieldErrorMessage(int ErrorCode)
        {
            // The codes map one to one onto language keys for the dialog text. Each case opens a
            // single-button warning with a null callback, so the user stays on the form to correct
            // the field.
            switch (ErrorCode)
            {
                case -1:

                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("reg_field_error"),
                        "OK", null);
                    break;
                case -2:

                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("password_not_valid"),
                       "OK", null);
                    break;

                case -3:

                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("password_lenght_error"),
                        "OK", null);
                    break;

                case -4:

                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("password_case_error"),
                        "OK", null);
                    break;

                case -5:

                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("password_usercase_error"),
                       "OK", null);
                    break;

                case -6:

                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("psw_conf_not_valid"),
                       "OK", null);

                    break;
            }
        }

        /// <summary>
        /// Lazy creation plus a one-time subscription means repeated Save taps reuse one task
        /// object. Each tap only overwrites its four hash properties before starting it again.
        /// </summary>
        private void StartHTTPChangePassword() {
            if (this.HTTPChangePassword == null)
            {
                this.HTTPChangePassword = new httpChangePassword();
                this.HTTPChangePassword.OnComplete += this.HTTPChangePassword_OnComplete;
            }            
            // The plain text never goes to the task. Each password is sent as the two values
            // ComputeSha256Hash and ComputeMD5Hash return, and the new pair is later copied into
            // AppSettings.
            this.HTTPChangePassword.OldPswHash = ViewHelper.ComputeSha256Hash(this.tbPswOld.Text);
            this.HTTPChangePassword.OldPasswordHashMD5 = ViewHelper.ComputeMD5Hash(this.tbPswOld.Text);
            this.HTTPChangePassword.NewPswHash = ViewHelper.ComputeSha256Hash(this.tbPswNew.Text);
            this.HTTPChangePassword.NewPasswordHashMD5 = ViewHelper.ComputeMD5Hash(this.tbPswNew.Text);
            // StartTask receives the task together with a UI option built from the "saving" text.
            // The result arrives later through HTTPChangePassword_OnComplete, not as a return
            // value here.
            this.StartTask(this.HTTPChangePassword, DialogManager.Instance.UIOption_Internal_Operation(CommonGetTText("saving")));
        }

        #endregion

        #region Handlers
        private void HTTPChangePassword_OnComplete(object sender)
        {

            // The completion can arrive off the UI thread, so all dialog and settings work is
            // marshalled onto it.
            this.RunOnUIThread(() =>
            {
                // Success needs both a Success transport state and a Data value of 0 once unboxed
                // to int. Any other state or any nonzero data takes the else branch.
                if (this.HTTPChangePassword.Result.State == EXAHTTPResultState.Success && (int)this.HTTPChangePassword.Result.Data == 0)
                {
                    // The dialog's OK callback is the only path back from a successful change. The
                    // settings below are saved right away, without waiting for the user to tap OK.
                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Icons\\selected.png", CommonGetTText("change_psw"), CommonGetTText("psw_change_ok"),
                        "OK", () =>
                        {
                            this.GoBack();
                        });
                    // The hashes are read back from the task rather than recomputed from the text
                    // boxes, so the stored values match what was sent.
                    this.pKMClient.KMSession.AppSettings.PasswordHash = this.HTTPChangePassword.NewPswHash;
                    this.pKMClient.KMSession.AppSettings.PasswordHashMD5 = this.HTTPChangePassword.NewPasswordHashMD5;
                    this.pKMClient.KMSession.AppSettings.SaveChanges();

                }
                else
                {
                    // Both a transport failure and a nonzero server result show this one generic
                    // message.
                    DialogManager.Instance.ShowDialogSingleButton(this, "Resources\\Dialogs\\Error.png",CommonGetTText("warning"), CommonGetTText("missing_field_desc"),
                        "OK", null);
                }
            });
		}

		#endregion

		#region Layout

		private void CreateViewComponents()
		{
			// Layout on RootView stays suspended while the whole tree is built. It is resumed once
			// at the end, after mainGrid has been added.
			this.RootView.SuspendLayout();
			this.GlobalStopResetLayout = false;
			this.DesignOptions = new iViewDesignOptions();
			// The design canvas is 320 by 568 in portrait. The pixel sizes used below, such as the
			// 45 header and 60 footer rows, are relative to this canvas.
			this.DesignOptions.LayoutName = "iPhone5S";
			this.DesignOptions.DesignWidth = 320;
			this.DesignOptions.DesignHeight = 568;
			this.DesignOptions.DesignOrientation = "Portrait";
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.IsOnMeasureRunning = false;
			this.RootView.ClipChildren = true;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = 0d;

			// mainGrid has three rows: header (row 0), scrollable fields (row 1), and button
			// footer (row 2). The middle row takes whatever height the fixed rows leave.
			GridView mainGrid = new GridView();
			mainGrid.SuspendLayout();
			RowDefinition headerRow = new RowDefinition();
			headerRow.Height = new GridLength(45d, GridLengthType.DependantPixel);
			mainGrid.RowDefinitions.Add(headerRow);
			RowDefinition contentRow = new RowDefinition();
			contentRow.Height = new GridLength(1d, GridLengthType.Star);
			mainGrid.RowDefinitions.Add(contentRow);
			RowDefinition footerRow = new RowDefinition();
			footerRow.Height = new GridLength(60d, GridLengthType.DependantPixel);
			// The footer's 60 units are increased for the bottom safe area, so the buttons are not
			// covered on devices that have one.
			footerRow.HeightModifier = enumHeightModifier.IncreaseForFooterSafeArea;
			mainGrid.RowDefinitions.Add(footerRow);
			mainGrid.ShowCellGrid = false;
			mainGrid.ClipChildren = true;
			mainGrid.IsLoading = false;
			mainGrid.CloseKeyboardOnTap = true;
			mainGrid.LoadingPerc = 0d;

			com.zalvono.ui.Widgets.TextView titleView = new com.zalvono.ui.Widgets.TextView();
			titleView.SuspendLayout();
			// With MultiLanguage on, "change_psw" is the same key the completion handler passes to
			// CommonGetTText, not literal display text. TextCase then upper-cases the result.
			titleView.Text = "change_psw";
			titleView.TextCase = enumTextCase.tcUpper;
			titleView.AutoSize = false;
			titleView.MultiLanguage = true;
			titleView.InstanceName = "tvTitle";
			titleView.Layout.Col = 1;
			titleView.Style.ForeColor2 = null;
			titleView.Style.HintColor = null;
			titleView.Style.Opacity = 1d;
			titleView.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			titleView.Style.ClassName = "page_title_text";
			titleView.ResumeLayout(true);
			mainGrid.Children.Add(titleView);

			// The back button sets no row, so it sits in row 0 beside the title. It is image-only
			// (bsImage), and the "Button" titles set here are never shown as text.
			com.zalvono.ui.Widgets.Button backButton = new com.zalvono.ui.Widgets.Button();
			backButton.SuspendLayout();
			backButton.Title = "Button";
			backButton.IconMargin.Top = 4d;
			backButton.IconMargin.Right = 4d;
			backButton.IconMargin.Bottom = 4d;
			backButton.IconMargin.Left = 4d;
			backButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			backButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			backButton.State = enumCurrentState.csNormal;
			backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			backButton.NormalState.Title = "Button";
			backButton.NormalState.Icon = new FileReference();
			backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
			backButton.NormalState.Style.ForeColor2 = null;
			backButton.NormalState.Style.HintColor = null;
			backButton.NormalState.Style.Opacity = 1d;
			backButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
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
			backButton.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
			backButton.ResumeLayout(true);
			mainGrid.Children.Add(backButton);

			// The scroll view holds the fields so they stay reachable when the content row is
			// shorter than the fields layout, for example while the keyboard is open.
			ScrollView contentScroll = new ScrollView();
			contentScroll.SuspendLayout();
			contentScroll.ClipChildren = true;
			contentScroll.ContentOffsetX = 0;
			contentScroll.ContentOffsetY = 0;
			contentScroll.IsLoading = false;
			contentScroll.CloseKeyboardOnTap = true;
			contentScroll.LoadingPerc = 0d;

			LinearLayout fieldsLayout = new LinearLayout();
			fieldsLayout.SuspendLayout();
			fieldsLayout.ClipChildren = true;
			fieldsLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
			fieldsLayout.IsLoading = false;
			fieldsLayout.CloseKeyboardOnTap = true;
			fieldsLayout.LoadingPerc = 0d;

			// Each label is added directly before its password box, so the add order here is the
			// on-screen order. The three instance names must match the lookups in the constructor.
			fieldsLayout.Children.Add(this.CreateFieldLabel("old_psw"));
			fieldsLayout.Children.Add(this.CreatePasswordBox("tbPswOld"));
			fieldsLayout.Children.Add(this.CreateFieldLabel("new_psw_1"));
			fieldsLayout.Children.Add(this.CreatePasswordBox("tbPswNew"));
			fieldsLayout.Children.Add(this.CreateFieldLabel("new_psw_2"));
			fieldsLayout.Children.Add(this.CreatePasswordBox("tbPswNewConfirm"));

			// The 20-unit side margins match the footer grid's margins, so the fields and buttons
			// line up at the same insets.
			fieldsLayout.Layout.Margin.Right = 20d;
			fieldsLayout.Layout.Margin.Left = 20d;
			fieldsLayout.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
			fieldsLayout.ResumeLayout(true);
			contentScroll.Children.Add(fieldsLayout);
			contentScroll.Layout.Row = 1;
			contentScroll.ResumeLayout(true);
			mainGrid.Children.Add(contentScroll);

			// The footer splits into two equal star columns with a fixed 20-unit gap between them.
			// Cancel sets no column and so sits left, while Save sets Col 2 and sits right.
			GridView footerGrid = new GridView();
			footerGrid.SuspendLayout();
			footerGrid.ShowCellGrid = false;
			ColDefinition leftCol = new ColDefinition();
			leftCol.Width = new GridLength(1d, GridLengthType.Star);
			footerGrid.ColDefinitions.Add(leftCol);
			ColDefinition spacerCol = new ColDefinition();
			spacerCol.Width = new GridLength(20d, GridLengthType.DependantPixel);
			footerGrid.ColDefinitions.Add(spacerCol);
			ColDefinition rightCol = new ColDefinition();
			rightCol.Width = new GridLength(1d, GridLengthType.Star);
			footerGrid.ColDefinitions.Add(rightCol);
			footerGrid.ClipChildren = true;
			footerGrid.IsLoading = false;
			footerGrid.CloseKeyboardOnTap = true;
			footerGrid.LoadingPerc = 0d;

			com.zalvono.ui.Widgets.Button cancelButton = new com.zalvono.ui.Widgets.Button();
			cancelButton.SuspendLayout();
			cancelButton.Title = "cancel";
			cancelButton.IconMargin.Top = 4d;
			cancelButton.IconMargin.Right = 4d;
			cancelButton.IconMargin.Bottom = 4d;
			cancelButton.IconMargin.Left = 4d;
			cancelButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			cancelButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			cancelButton.State = enumCurrentState.csNormal;
			cancelButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			cancelButton.NormalState.Title = "cancel";
			cancelButton.NormalState.MultiLanguage = true;
			cancelButton.NormalState.TextCase = enumTextCase.tcCapitalize;
			cancelButton.NormalState.Icon = null;
			// ARGBColor takes alpha first. The foreground is opaque, while the background below
			// uses alpha 30 of the same color for a faint tint.
			cancelButton.NormalState.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			cancelButton.NormalState.Style.ForeColor2 = null;
			cancelButton.NormalState.Style.HintColor = null;
			cancelButton.NormalState.Style.BackColor = new ARGBColor(30, 57, 65, 55);
			cancelButton.NormalState.Style.Opacity = 1d;
			cancelButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			cancelButton.NormalState.Style.FontSize = 9;
			cancelButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
			cancelButton.NormalState.Style.CornerRadius = 20;
			cancelButton.DisabledState.Icon = null;
			cancelButton.DisabledState.Style.ForeColor2 = null;
			cancelButton.DisabledState.Style.HintColor = null;
			cancelButton.DisabledState.Style.Opacity = 1d;
			cancelButton.HighlightedState.Icon = null;
			cancelButton.HighlightedState.Style.ForeColor2 = null;
			cancelButton.HighlightedState.Style.HintColor = null;
			cancelButton.HighlightedState.Style.Opacity = 1d;
			cancelButton.SelectedState.Icon = null;
			cancelButton.SelectedState.Style.ForeColor2 = null;
			cancelButton.SelectedState.Style.HintColor = null;
			cancelButton.SelectedState.Style.Opacity = 1d;
			cancelButton.ImagePosition = enumImagePosition.ipTop;
			cancelButton.IconScale = enumScaleMode.smScale;
			cancelButton.ImageSize = 32;
			// bsText renders the translated title only. The 32 ImageSize has no visible effect
			// because NormalState.Icon is null.
			cancelButton.ButtonStyle = enumButtonStyle.bsText;
			cancelButton.CloseKeyboardOnTap = true;
			cancelButton.IsLoading = false;
			cancelButton.LoadingPerc = 0d;
			cancelButton.InstanceName = "btnCancel";
			cancelButton.Layout.Height = 40;
			cancelButton.ResumeLayout(true);
			footerGrid.Children.Add(cancelButton);

			com.zalvono.ui.Widgets.Button saveButton = new com.zalvono.ui.Widgets.Button();
			saveButton.SuspendLayout();
			saveButton.Title = "save";
			saveButton.IconMargin.Top = 4d;
			saveButton.IconMargin.Right = 4d;
			saveButton.IconMargin.Bottom = 4d;
			saveButton.IconMargin.Left = 4d;
			saveButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
			saveButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
			saveButton.State = enumCurrentState.csNormal;
			saveButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
			saveButton.NormalState.Title = "save";
			saveButton.NormalState.MultiLanguage = true;
			saveButton.NormalState.TextCase = enumTextCase.tcCapitalize;
			saveButton.NormalState.Icon = null;
			saveButton.NormalState.Style.ForeColor2 = null;
			saveButton.NormalState.Style.HintColor = null;
			saveButton.NormalState.Style.Opacity = 1d;
			// Save takes its look from the "btn_save" style class instead of the explicit colors
			// and font used on Cancel.
			saveButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Left;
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
			saveButton.ButtonStyle = enumButtonStyle.bsText;
			saveButton.CloseKeyboardOnTap = true;
			saveButton.IsLoading = false;
			saveButton.LoadingPerc = 0d;
			saveButton.InstanceName = "btnSave";
			saveButton.Layout.Col = 2;
			saveButton.Layout.Height = 40;
			saveButton.ResumeLayout(true);
			footerGrid.Children.Add(saveButton);

			footerGrid.Layout.Row = 2;
			footerGrid.Layout.Margin.Right = 20d;
			footerGrid.Layout.Margin.Left = 20d;
			footerGrid.ResumeLayout(true);
			mainGrid.Children.Add(footerGrid);

			mainGrid.ResumeLayout(true);
			this.RootView.Children.Add(mainGrid);
			// These base-view flags are set before RootView resumes layout, so the first layout
			// pass sees the view as not loading and not started.
			this.LoadingEffectDurationMilliseconds = 2000;
			this.IsLoading = false;
			this.IsStarted = false;
			this.RootView.ResumeLayout(true);
		}

		/// <summary>
		/// Labels use MultiLanguage, so the text argument is a language key such as "old_psw", not
		/// display text.
		/// </summary>
		private com.zalvono.ui.Widgets.TextView CreateFieldLabel(string text)
		{
			com.zalvono.ui.Widgets.TextView label = new com.zalvono.ui.Widgets.TextView();
			label.SuspendLayout();
			label.Text = text;
			label.AutoSize = false;
			label.MultiLanguage = true;
			label.Layout.Margin.Top = 8d;
			label.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			label.Style.ForeColor2 = null;
			label.Style.HintColor = null;
			label.Style.Opacity = 1d;
			label.Style.FontSize = 7;
			label.ResumeLayout(true);
			return label;
		}

		/// <summary>
		/// Every box is a single-line password input that starts empty. Only instanceName varies,
		/// and it is what the constructor's lookups search for.
		/// </summary>
		private com.zalvono.ui.Widgets.TextBox CreatePasswordBox(string instanceName)
		{
			com.zalvono.ui.Widgets.TextBox box = new com.zalvono.ui.Widgets.TextBox();
			box.SuspendLayout();
			box.Text = "";
			// HintMultilanguage is off, so the asterisk hint is shown as is rather than looked up
			// as a key.
			box.Hint = "********";
			box.IconVisible = true;
			box.IconSource = null;
			box.NoWrap = true;
			box.IsPassword = true;
			box.HideKeyboard = false;
			box.MultiLine = false;
			box.HintMultilanguage = false;
			box.InputType = enumInputType.itText;
			box.InstanceName = instanceName;
			box.Layout.Height = 40;
			// A border alpha of 0 makes the border invisible, leaving the translucent back color
			// and rounded corners as the field's only outline.
			box.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
			box.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
			box.Style.ForeColor2 = null;
			box.Style.HintColor = new ARGBColor(120, 57, 65, 55);
			box.Style.BackColor = new ARGBColor(15, 57, 65, 55);
			box.Style.Opacity = 1d;
			box.Style.FontSize = 10;
			box.Style.CornerRadius = 20;
			box.ResumeLayout(true);
			return box;
		}

		#endregion
	}
}
