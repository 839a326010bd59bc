/*
 * Builds a one-field password page and, when the caller asks whether the user may move on, checks
 * the typed password on its own and then together with Email, showing one warning dialog per
 * failure. The constructor builds the view tree in code and then finds the text box by its
 * instance name, so the tree must exist before that lookup. The caller sets Email and then calls
 * CanGoToNextPage. Only a call that passes both checks hides the soft keyboard and stores SHA-256
 * and MD5 hashes of the password in the two read-only properties.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class rpPassword : CustomWidget
    {
        /// <summary>
        /// Found in the constructor through the view whose InstanceName is "tbPassword", so that
        /// string here and the one in CreateViewComponents must match.
        /// </summary>
        protected TextBox tbPassword;

        /// <summary>
        /// Set only by a CanGoToNextPage call that passes both checks. A later failing call leaves
        /// the value from the earlier success in place, and before any success it is null.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string PasswordHash { get; private set; }

        [XmlIgnore]
        [Browsable(false)]
        public string PasswordHashMD5 { get; private set; }

        /// <summary>
        /// Must be set before CanGoToNextPage, which passes it with the password to the second
        /// check.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string Email { get; set; }

        public rpPassword()
        {
            // Builds the widgets first, because the lookup below searches the tree this call
            // creates.
            CreateViewComponents();
            tbPassword = this.FindViewByInstanceName<TextBox>("tbPassword");
        }

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }

        public bool CanGoToNextPage()
        {
            // A result of 0 means the password passed. The codes -2, -3 and -4 each show a
            // different warning text, and any other non-zero result fails without a dialog.
            int ret = FieldsChecker.CheckPassword(tbPassword.Text, tbPassword);
            switch (ret)
            {
                case -2:
                    DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                        CommonGetTText("warning"), CommonGetTText("password_not_valid"), "OK", null);
                    break;
                case -3:
                    DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                        CommonGetTText("warning"), CommonGetTText("password_lenght_error"), "OK", null);
                    break;
                case -4:
                    DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                       CommonGetTText("warning"), CommonGetTText("password_case_error"), "OK", null);
                    break;
                default:
                    break;
            }
            // Any non-zero code stops here, so the email check runs only for a password that
            // passed the first check.
            if (ret != 0)
                return false;

            // A non-zero result from the combined check with Email shows its own warning and fails
            // the page.
            if (FieldsChecker.CheckEmailWithPassword(Email, tbPassword.Text, tbPassword) != 0)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png",
                        CommonGetTText("warning"), CommonGetTText("password_usercase_error"), "OK", null);
                return false;
            }

            // Reached only when both checks returned 0. Both hashes are taken from the same text
            // box contents, so the two properties describe the same password.
            ForceCloseKeyboard();
            PasswordHash = ViewHelper.ComputeSha256Hash(tbPassword.Text);
            PasswordHashMD5 = ViewHelper.ComputeMD5Hash(tbPassword.Text);

            return true;
        }

        private void ForceCloseKeyboard()
        {
            // The hide request goes through RunOnUIThread. Any exception from the service lookup,
            // the casts or the hide call is caught and discarded, so a keyboard that cannot be
            // closed does not change the result of CanGoToNextPage.
            RunOnUIThread(() =>
            {
                try
                {
                    var inputMethodManager = ((Android.Views.InputMethods.InputMethodManager)
                    ZALVONOApplication.GetInstance().pAndroidContext.GetSystemService(Android.Content.Context.InputMethodService));
                    // Hides the keyboard for the window that holds the native Android view behind
                    // tbPassword.
                    inputMethodManager.HideSoftInputFromWindow(((Android.Views.View)tbPassword.NativeControl).WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
                }
                catch { }
            });
        }

        private void CreateViewComponents()
        {
            // Layout stays suspended on the root while the tree is built and is resumed at the
            // end. Each child is likewise suspended and resumed around its own settings.
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            var mainLayout = new LinearLayout();
            mainLayout.SuspendLayout();
            mainLayout.ClipChildren = true;
            mainLayout.Orientation = Orientation.Vertical;
            mainLayout.IsLoading = false;
            mainLayout.CloseKeyboardOnTap = true;
            mainLayout.LoadingPerc = 0d;

            var lblTitle = new TextView();
            lblTitle.SuspendLayout();
            // The title, the password box and the note stack top to bottom in the vertical layout,
            // in the order they are added.
            lblTitle.Text = "nrp_create_password";
            lblTitle.NoWrap = false;
            lblTitle.MultiLanguage = true;
            lblTitle.Layout.Margin.Bottom = 20d;
            lblTitle.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            lblTitle.Style.ForeColor2 = null;
            lblTitle.Style.HintColor = null;
            lblTitle.Style.Opacity = 1d;
            lblTitle.Style.FontSize = 12;
            lblTitle.Style.FontWeight = enumFontWeights.fwBold;
            lblTitle.ResumeLayout(true);
            mainLayout.Children.Add(lblTitle);

            var passwordBox = new TextBox();
            passwordBox.SuspendLayout();
            passwordBox.Text = "";
            passwordBox.Hint = "********";
            passwordBox.IconVisible = true;
            passwordBox.IconSource = null;
            passwordBox.NoWrap = true;
            passwordBox.IsPassword = true;
            passwordBox.HideKeyboard = false;
            passwordBox.MultiLine = false;
            passwordBox.HintMultilanguage = false;
            passwordBox.InputType = enumInputType.itText;
            // This name is the key the constructor uses to find the box, so keep it equal to the
            // string there.
            passwordBox.InstanceName = "tbPassword";
            passwordBox.Layout.Height = 40;
            passwordBox.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
            passwordBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            passwordBox.Style.ForeColor2 = null;
            passwordBox.Style.HintColor = new ARGBColor(255, 229, 225, 220);
            passwordBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            passwordBox.Style.Opacity = 1d;
            passwordBox.Style.FontSize = 10;
            passwordBox.Style.CornerRadius = 20;
            passwordBox.ResumeLayout(true);
            mainLayout.Children.Add(passwordBox);

            var lblNote = new TextView();
            lblNote.SuspendLayout();
            lblNote.Text = "nrp_create_password_note";
            lblNote.NoWrap = false;
            lblNote.MultiLanguage = true;
            lblNote.Layout.Margin.Top = 5d;
            lblNote.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            lblNote.Style.ForeColor2 = null;
            lblNote.Style.HintColor = null;
            lblNote.Style.Opacity = 1d;
            lblNote.Style.FontSize = 7;
            lblNote.ResumeLayout(true);
            mainLayout.Children.Add(lblNote);

            mainLayout.Layout.Margin.Top = 20d;
            mainLayout.Layout.Margin.Right = 20d;
            mainLayout.Layout.Margin.Bottom = 20d;
            mainLayout.Layout.Margin.Left = 20d;
            mainLayout.ResumeLayout(true);
            RootView.Children.Add(mainLayout);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
