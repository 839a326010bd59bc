/*
 * Builds, in code, a sign-up screen that collects first name, surname and email, a required terms
 * checkbox and a partner consent section that starts collapsed. The constructor builds the view
 * tree and then looks up the interactive widgets by the instance names assigned during that build,
 * so those strings must stay in step. OnCreate fetches the client and wires the taps: the
 * checkboxes toggle private or public flags and repaint, and the three link texts write an
 * AppContent value to the shared workspace before opening vcWebView in a new window. The hosting
 * page calls CanGoToNextPage, which copies the trimmed fields into the public properties and
 * reports the first problem in a dialog.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.torverio.mobile
{
    /// <summary>
    /// A registration step whose entered values are read back through the public properties once
    /// CanGoToNextPage has returned true.
    /// </summary>
    public class rpEmail : CustomWidget
    {
        /// <summary>
        /// Assigned in OnCreate; the three link handlers dereference its WorkSpace, so they depend
        /// on OnCreate having run first.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Starts false and flips on every tap of the terms checkbox or its tick image;
        /// CanGoToNextPage refuses to continue while it is false.
        /// </summary>
        private bool pAcceptTermsAndCondition;

        /// <summary>
        /// These widget fields are filled in the constructor by looking up the InstanceName strings
        /// set in CreateViewComponents; a renamed instance would leave the matching field
        /// unresolved.
        /// </summary>
        protected TextBox tbName;
        protected TextBox tbSurname;
        protected TextBox tbEmail;

        protected Panel panelAcceptTermsAndCondition;
        protected ImageView ivAcceptTermsAndCondition;
        protected TextView tvTermsAndConditions;
        protected TextView tvPrivacyAndPolicy;

        protected LinearLayout llEldarix;
        protected Panel panelEldarixAccept;
        protected TextView tvEldarixLink;

        /// <summary>
        /// XmlIgnore keeps these values out of XML serialization and Browsable(false) hides them
        /// from designer property grids, since they are runtime results and not layout settings.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string UserName { get; private set; }
        /// <summary>
        /// Reset to an empty string in OnCreate and overwritten with the trimmed text on every
        /// CanGoToNextPage call.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string UserSurname { get; private set; }
        /// <summary>
        /// Not reset in OnCreate; it changes only when the email passes the check, so after a
        /// failed check it still holds the last accepted address, or null if none was accepted.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public string Email { get; private set; }
        /// <summary>
        /// Toggled only by tapping the partner panel. Its value is kept even while llEldarix is
        /// hidden, so a caller that hides the section should not rely on it being false.
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool EldarixAccepted { get; private set; }

        /// <summary>
        /// CreateViewComponents must run before the lookups, because the widgets they search for do
        /// not exist until the tree is built.
        /// </summary>
        public rpEmail()
        {
            CreateViewComponents();
            tbName = this.FindViewByInstanceName<TextBox>("tbName");
            tbSurname = this.FindViewByInstanceName<TextBox>("tbSurname");
            tbEmail = this.FindViewByInstanceName<TextBox>("tbEmail");
            panelAcceptTermsAndCondition = this.FindViewByInstanceName<Panel>("panelAcceptTermsAndCondition");
            ivAcceptTermsAndCondition = this.FindViewByInstanceName<ImageView>("ivAcceptTermsAndCondition");
            tvTermsAndConditions = this.FindViewByInstanceName<TextView>("tvTermsAndConditions");
            tvPrivacyAndPolicy = this.FindViewByInstanceName<TextView>("tvPrivacyAndPolicy");
            llEldarix = this.FindViewByInstanceName<LinearLayout>("llEldarix");
            panelEldarixAccept = this.FindViewByInstanceName<Panel>("panelEldarixAccept");
            tvEldarixLink = this.FindViewByInstanceName<TextView>("tvEldarixLink");
        }

        public override void OnCreate()
        {
            // The client is taken from KMCore here and not in the constructor, so it is available
            // only from OnCreate onwards.
            pKMClient = KMCore.GetClient();
            // Name and surname get defined empty values, while Email is left untouched until a
            // successful check.
            UserName = "";
            UserSurname = "";
            // Handlers are attached after the client is set, so a link tap always finds pKMClient
            // assigned.
            AttachEvents();
        }

        public override void OnStart()
        {
            // Replaces the "mandatory" hint keys set during the build with "not_mandatory" ones,
            // in line with CanGoToNextPage, which trims the names but never rejects them.
            tbName.Hint = "first_name_not_mandatory";
            tbSurname.Hint = "last_name_not_mandatory";
        }

        public void Showed()
        {
        }

        private void AttachEvents()
        {
            // The panel and the tick image inside it share one handler, so a tap on either one
            // toggles the same flag.
            panelAcceptTermsAndCondition.Click += PanelAcceptTermsAndCondition_Click;
            ivAcceptTermsAndCondition.Click += PanelAcceptTermsAndCondition_Click;
            tvTermsAndConditions.Click += TvTermsAndConditions_Click;
            tvPrivacyAndPolicy.Click += TvPrivacyAndPolicy_Click;
            panelEldarixAccept.Click += PanelEldarixAccept_Click;
            tvEldarixLink.Click += TvEldarixLink_Click;
        }

        private void TvEldarixLink_Click(object sender, EventArgs e)
        {
            // The three link handlers differ only in the AppContent value written to the client
            // workspace; it is written before vcWebView opens, so the value is already set when
            // the page starts.
            pKMClient.WorkSpace.SelectedAppContent = AppContent.ELDARIX_LINK;
            ParentView.OpenPageInNewWindow(typeof(vcWebView));
        }

        private void PanelEldarixAccept_Click(object sender, EventArgs e)
        {
            // The flag flips at once on the calling thread, and the repaint is posted to the UI
            // thread. When on, border and fill are both Secondary, giving a filled square; when
            // off, a Primary_160 border on White. This box has no tick image, so the fill is its
            // only visual cue.
            EldarixAccepted = !EldarixAccepted;
            RunOnUIThread(() =>
            {
                if (EldarixAccepted)
                {
                    panelEldarixAccept.Style.BorderColor = ColorsUtils.Secondary;
                    panelEldarixAccept.Style.BackColor = ColorsUtils.Secondary;
                }
                else
                {
                    panelEldarixAccept.Style.BorderColor = ColorsUtils.Primary_160;
                    panelEldarixAccept.Style.BackColor = ColorsUtils.White;
                }
            });
        }

        private void TvPrivacyAndPolicy_Click(object sender, EventArgs e)
        {
            pKMClient.WorkSpace.SelectedAppContent = AppContent.PRIVACY_AND_POLICY;
            ParentView.OpenPageInNewWindow(typeof(vcWebView));
        }

        private void TvTermsAndConditions_Click(object sender, EventArgs e)
        {
            pKMClient.WorkSpace.SelectedAppContent = AppContent.TERMS_AND_CONDITIONS;
            ParentView.OpenPageInNewWindow(typeof(vcWebView));
        }

        private void PanelAcceptTermsAndCondition_Click(object sender, EventArgs e)
        {
            // The flag flips immediately, and the lambda reads it when it runs on the UI thread.
            // On shows Secondary border and fill plus the tick; off returns to a Primary_160
            // border on White and hides the tick. White differs from the half-transparent white
            // the box starts with, so after one on/off cycle the box looks slightly different.
            pAcceptTermsAndCondition = !pAcceptTermsAndCondition;
            RunOnUIThread(() =>
            {
                if (pAcceptTermsAndCondition)
                {
                    panelAcceptTermsAndCondition.Style.BorderColor = ColorsUtils.Secondary;
                    panelAcceptTermsAndCondition.Style.BackColor = ColorsUtils.Secondary;
                    // The tick is switched between Visible and Invisible, not collapsed, matching
                    // the Invisible state it is built with, so the 20x20 box keeps its contents
                    // laid out the same way.
                    ivAcceptTermsAndCondition.Layout.Visibility = Visibility.Visible;
                }
                else
                {
                    panelAcceptTermsAndCondition.Style.BorderColor = ColorsUtils.Primary_160;
                    panelAcceptTermsAndCondition.Style.BackColor = ColorsUtils.White;
                    ivAcceptTermsAndCondition.Layout.Visibility = Visibility.Invisible;
                }
            });
        }

        public bool CanGoToNextPage()
        {
            var nom = tbName.Text.Trim();
            var cognom = tbSurname.Text.Trim();
            UserName = nom;
            UserSurname = cognom;

            var email = tbEmail.Text.Trim();
            // A return value of 0 counts as valid and any other value as invalid; the box itself
            // is passed along with the trimmed text.
            if (FieldsChecker.CheckEmail(email, tbEmail) == 0)
            {
                // On success the border is set to Platinum, replacing the fully transparent border
                // the box is built with.
                tbEmail.Style.BorderColor = ColorsUtils.Platinum;
                Email = email;
            }
            else
            {
                // The title and message are resolved through CommonGetTText from keys, shown over
                // ParentView with the error icon and a single OK button.
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("reg_field_error"), "OK", null);
                return false;
            }

            // Reached only after a valid email, so the terms dialog never appears together with
            // the email one.
            if (pAcceptTermsAndCondition == false)
            {
                DialogManager.Instance.ShowDialogSingleButton(ParentView, "Resources\\Dialogs\\Error.png", CommonGetTText("warning"), CommonGetTText("terms_cond_unchecked"), "OK", null);
                return false;
            }

            return true;
        }

        /// <summary>
        /// The visibility change is posted to the UI thread. Hiding uses Invisible rather than the
        /// Collapse state the section starts in, so once the section has been shown, hiding it
        /// again does not return it to the zero-space start state.
        /// </summary>
        public void ShowEldarix(bool show)
        {
            RunOnUIThread(() =>
            {
                if (show)
                {
                    llEldarix.Layout.Visibility = Visibility.Visible;
                }
                else
                {
                    llEldarix.Layout.Visibility = Visibility.Invisible;
                }
            });
        }

        /// <summary>
        /// Builds the whole tree while layout is suspended. Each child is configured between its
        /// own SuspendLayout and ResumeLayout(true), then added to its parent, and RootView is
        /// resumed last so measuring happens once the tree is complete. Sizes refer to a 320x568
        /// portrait design.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            // A vertical stack holding, top to bottom: the title, the three text boxes, the terms
            // checkbox row, the terms link row, the privacy link row and the partner section,
            // inset 20 on every side.
            var mainLayout = new LinearLayout();
            mainLayout.SuspendLayout();
            mainLayout.ClipChildren = true;
            mainLayout.Orientation = Orientation.Vertical;
            mainLayout.IsLoading = false;
            mainLayout.CloseKeyboardOnTap = true;
            mainLayout.LoadingPerc = 0d;

            var titleText = new TextView();
            titleText.SuspendLayout();
            // With MultiLanguage set, this text is a resource key to be translated rather than the
            // literal text shown.
            titleText.Text = "nrp_insert_email";
            titleText.NoWrap = false;
            titleText.MultiLanguage = true;
            titleText.Layout.Margin.Bottom = 20d;
            // Colours are given alpha first; 255,57,65,55 is the opaque dark tone used for the
            // regular text on this screen.
            titleText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1d;
            titleText.Style.FontSize = 12;
            titleText.Style.FontWeight = enumFontWeights.fwBold;
            titleText.ResumeLayout(true);
            mainLayout.Children.Add(titleText);

            var nameBox = new TextBox();
            nameBox.SuspendLayout();
            nameBox.Text = "";
            nameBox.Hint = "first_name_mandatory";
            nameBox.IconVisible = true;
            nameBox.IconSource = null;
            nameBox.NoWrap = true;
            nameBox.IsPassword = false;
            nameBox.HideKeyboard = false;
            nameBox.MultiLine = false;
            nameBox.HintMultilanguage = true;
            nameBox.InputType = enumInputType.itText;
            nameBox.InstanceName = "tbName";
            nameBox.Layout.Height = 40;
            nameBox.Layout.Margin.Bottom = 15d;
            // The border has alpha 0, so it is invisible until CanGoToNextPage sets Platinum on
            // the email box. The fill has alpha 15 for a faint tint, and the hint uses alpha 120.
            // A corner radius of 20 on a height of 40 rounds the ends into a pill.
            nameBox.Style.BorderColor = new ARGBColor(0, 229, 225, 220);
            nameBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            nameBox.Style.ForeColor2 = null;
            nameBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            nameBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            nameBox.Style.Opacity = 1d;
            nameBox.Style.FontSize = 10;
            nameBox.Style.CornerRadius = 20;
            nameBox.ResumeLayout(true);
            mainLayout.Children.Add(nameBox);

            var surnameBox = new TextBox();
            surnameBox.SuspendLayout();
            surnameBox.Text = "";
            surnameBox.Hint = "last_name_mandatory";
            surnameBox.IconVisible = true;
            surnameBox.IconSource = null;
            surnameBox.NoWrap = true;
            surnameBox.IsPassword = false;
            surnameBox.HideKeyboard = false;
            surnameBox.MultiLine = false;
            surnameBox.HintMultilanguage = true;
            surnameBox.InputType = enumInputType.itText;
            surnameBox.InstanceName = "tbSurname";
            surnameBox.Layout.Height = 40;
            surnameBox.Layout.Margin.Bottom = 15d;
            surnameBox.Style.BorderColor = new ARGBColor(0, 229, 225, 220);
            surnameBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            surnameBox.Style.ForeColor2 = null;
            surnameBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            surnameBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            surnameBox.Style.Opacity = 1d;
            surnameBox.Style.FontSize = 10;
            surnameBox.Style.CornerRadius = 20;
            surnameBox.ResumeLayout(true);
            mainLayout.Children.Add(surnameBox);

            var emailBox = new TextBox();
            emailBox.SuspendLayout();
            emailBox.Text = "";
            // HintMultilanguage is false here, so this hint is shown exactly as written, unlike
            // the key-based hints on the name boxes; this box also has no bottom margin before the
            // checkbox row.
            emailBox.Hint = "example@domain.com";
            emailBox.IconVisible = true;
            emailBox.IconSource = null;
            emailBox.NoWrap = true;
            emailBox.IsPassword = false;
            emailBox.HideKeyboard = false;
            emailBox.MultiLine = false;
            emailBox.HintMultilanguage = false;
            emailBox.InputType = enumInputType.itEmail;
            emailBox.InstanceName = "tbEmail";
            emailBox.Layout.Height = 40;
            emailBox.Style.BorderColor = new ARGBColor(0, 229, 225, 220);
            emailBox.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            emailBox.Style.ForeColor2 = null;
            emailBox.Style.HintColor = new ARGBColor(120, 57, 65, 55);
            emailBox.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            emailBox.Style.Opacity = 1d;
            emailBox.Style.FontSize = 10;
            emailBox.Style.CornerRadius = 20;
            emailBox.ResumeLayout(true);
            mainLayout.Children.Add(emailBox);

            // Every row below uses the same two columns: a fixed 26-unit column for the checkbox
            // and a star column for the text. Rows without a checkbox keep the empty first column,
            // so all their texts line up with the checkbox label.
            var acceptGrid = new GridView();
            acceptGrid.SuspendLayout();
            acceptGrid.ShowCellGrid = false;
            var acceptCheckCol = new ColDefinition();
            acceptCheckCol.Width = new GridLength(26d, GridLengthType.DependantPixel);
            acceptGrid.ColDefinitions.Add(acceptCheckCol);
            var acceptTextCol = new ColDefinition();
            acceptTextCol.Width = new GridLength(1d, GridLengthType.Star);
            acceptGrid.ColDefinitions.Add(acceptTextCol);
            acceptGrid.ClipChildren = true;
            acceptGrid.IsLoading = false;
            acceptGrid.CloseKeyboardOnTap = true;
            acceptGrid.LoadingPerc = 0d;

            // This 20x20 panel, with a 1-unit border on each side and radius 4, is the checkbox
            // itself; its tick child is what PanelAcceptTermsAndCondition_Click shows and hides.
            var acceptPanel = new Panel();
            acceptPanel.SuspendLayout();
            acceptPanel.ClipChildren = true;
            acceptPanel.IsLoading = false;
            acceptPanel.CloseKeyboardOnTap = true;
            acceptPanel.LoadingPerc = 0d;

            var tickImage = new ImageView();
            tickImage.SuspendLayout();
            tickImage.Source = new FileReference();
            tickImage.Source.Path = "Resources\\Icons\\tick.png";
            tickImage.RenderBackColor = null;
            tickImage.ScaleMode = enumScaleMode.smScale;
            tickImage.InstanceName = "ivAcceptTermsAndCondition";
            // Starts Invisible to match pAcceptTermsAndCondition starting false.
            tickImage.Layout.Visibility = Visibility.Invisible;
            tickImage.ResumeLayout(true);
            acceptPanel.Children.Add(tickImage);

            acceptPanel.InstanceName = "panelAcceptTermsAndCondition";
            acceptPanel.Layout.Width = 20;
            acceptPanel.Layout.Height = 20;
            // The border alpha of 160 and the fill of white at alpha 128 are the start state; the
            // tap handler switches these to named palette colours.
            acceptPanel.Style.BorderColor = new ARGBColor(160, 57, 65, 55);
            acceptPanel.Style.ForeColor2 = null;
            acceptPanel.Style.HintColor = null;
            acceptPanel.Style.BackColor = new ARGBColor(128, 255, 255, 255);
            acceptPanel.Style.Opacity = 1d;
            acceptPanel.Style.BorderWidth = new Thickness();
            acceptPanel.Style.BorderWidth.Top = 1d;
            acceptPanel.Style.BorderWidth.Right = 1d;
            acceptPanel.Style.BorderWidth.Bottom = 1d;
            acceptPanel.Style.BorderWidth.Left = 1d;
            acceptPanel.Style.CornerRadius = 4;
            acceptPanel.ResumeLayout(true);
            acceptGrid.Children.Add(acceptPanel);

            var policyAgreeText = new TextView();
            policyAgreeText.SuspendLayout();
            policyAgreeText.Text = "msg_policy_agree";
            policyAgreeText.NoWrap = false;
            policyAgreeText.MultiLanguage = true;
            // Column 1 puts the label in the star column next to the checkbox, with 5-unit side
            // margins.
            policyAgreeText.Layout.Col = 1;
            policyAgreeText.Layout.Margin.Right = 5d;
            policyAgreeText.Layout.Margin.Left = 5d;
            policyAgreeText.Layout.VerticalAlignment = VerticalAlignment.Center;
            policyAgreeText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            policyAgreeText.Style.ForeColor2 = null;
            policyAgreeText.Style.HintColor = null;
            policyAgreeText.Style.Opacity = 1d;
            policyAgreeText.Style.FontSize = 8;
            policyAgreeText.ResumeLayout(true);
            acceptGrid.Children.Add(policyAgreeText);

            // A minimum height of 25 keeps the row taller than the 20-unit checkbox even when the
            // label is short.
            acceptGrid.Layout.MinHeight = 25;
            acceptGrid.Layout.Margin.Top = 20d;
            acceptGrid.ResumeLayout(true);
            mainLayout.Children.Add(acceptGrid);

            var termsGrid = new GridView();
            termsGrid.SuspendLayout();
            termsGrid.ShowCellGrid = false;
            var termsCheckCol = new ColDefinition();
            termsCheckCol.Width = new GridLength(26d, GridLengthType.DependantPixel);
            termsGrid.ColDefinitions.Add(termsCheckCol);
            var termsTextCol = new ColDefinition();
            termsTextCol.Width = new GridLength(1d, GridLengthType.Star);
            termsGrid.ColDefinitions.Add(termsTextCol);
            termsGrid.ClipChildren = true;
            termsGrid.IsLoading = false;
            termsGrid.CloseKeyboardOnTap = true;
            termsGrid.LoadingPerc = 0d;

            var termsText = new TextView();
            termsText.SuspendLayout();
            // Underlined bold black text marks these rows as links; the taps are wired in
            // AttachEvents through the tvTermsAndConditions instance name.
            termsText.Text = "terms_conditions";
            termsText.Underline = true;
            termsText.NoWrap = false;
            termsText.MultiLanguage = true;
            termsText.InstanceName = "tvTermsAndConditions";
            termsText.Layout.Col = 1;
            termsText.Layout.Margin.Right = 5d;
            termsText.Layout.Margin.Left = 5d;
            termsText.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            termsText.Layout.VerticalAlignment = VerticalAlignment.Center;
            termsText.Style.BorderColor = new ARGBColor(255, 0, 0, 0);
            termsText.Style.ForeColor = new ARGBColor(255, 0, 0, 0);
            termsText.Style.ForeColor2 = null;
            termsText.Style.HintColor = null;
            termsText.Style.Opacity = 1d;
            termsText.Style.FontSize = 8;
            termsText.Style.FontWeight = enumFontWeights.fwBold;
            termsText.ResumeLayout(true);
            termsGrid.Children.Add(termsText);

            termsGrid.Layout.Margin.Top = 10d;
            termsGrid.ResumeLayout(true);
            mainLayout.Children.Add(termsGrid);

            var privacyGrid = new GridView();
            privacyGrid.SuspendLayout();
            privacyGrid.ShowCellGrid = false;
            var privacyCheckCol = new ColDefinition();
            privacyCheckCol.Width = new GridLength(26d, GridLengthType.DependantPixel);
            privacyGrid.ColDefinitions.Add(privacyCheckCol);
            var privacyTextCol = new ColDefinition();
            privacyTextCol.Width = new GridLength(1d, GridLengthType.Star);
            privacyGrid.ColDefinitions.Add(privacyTextCol);
            privacyGrid.ClipChildren = true;
            privacyGrid.IsLoading = false;
            privacyGrid.CloseKeyboardOnTap = true;
            privacyGrid.LoadingPerc = 0d;

            var privacyText = new TextView();
            privacyText.SuspendLayout();
            privacyText.Text = "privacy_policy_txt";
            privacyText.Underline = true;
            privacyText.NoWrap = false;
            privacyText.MultiLanguage = true;
            privacyText.InstanceName = "tvPrivacyAndPolicy";
            privacyText.Layout.Col = 1;
            privacyText.Layout.Margin.Right = 5d;
            privacyText.Layout.Margin.Left = 5d;
            privacyText.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            privacyText.Layout.VerticalAlignment = VerticalAlignment.Center;
            privacyText.Style.BorderColor = new ARGBColor(255, 0, 0, 0);
            privacyText.Style.ForeColor = new ARGBColor(255, 0, 0, 0);
            privacyText.Style.ForeColor2 = null;
            privacyText.Style.HintColor = null;
            privacyText.Style.Opacity = 1d;
            privacyText.Style.FontSize = 8;
            privacyText.Style.FontWeight = enumFontWeights.fwBold;
            privacyText.ResumeLayout(true);
            privacyGrid.Children.Add(privacyText);

            privacyGrid.Layout.Margin.Top = 8d;
            privacyGrid.ResumeLayout(true);
            mainLayout.Children.Add(privacyGrid);

            // Groups the partner checkbox row and its link row, so ShowEldarix shows or hides both
            // with one visibility change.
            var eldarixLayout = new LinearLayout();
            eldarixLayout.SuspendLayout();
            eldarixLayout.ClipChildren = true;
            eldarixLayout.Orientation = Orientation.Vertical;
            eldarixLayout.IsLoading = false;
            eldarixLayout.CloseKeyboardOnTap = true;
            eldarixLayout.LoadingPerc = 0d;

            var eldarixAcceptGrid = new GridView();
            eldarixAcceptGrid.SuspendLayout();
            eldarixAcceptGrid.ShowCellGrid = false;
            var eldarixCheckCol = new ColDefinition();
            eldarixCheckCol.Width = new GridLength(26d, GridLengthType.DependantPixel);
            eldarixAcceptGrid.ColDefinitions.Add(eldarixCheckCol);
            var eldarixTextCol = new ColDefinition();
            eldarixTextCol.Width = new GridLength(1d, GridLengthType.Star);
            eldarixAcceptGrid.ColDefinitions.Add(eldarixTextCol);
            eldarixAcceptGrid.ClipChildren = true;
            eldarixAcceptGrid.IsLoading = false;
            eldarixAcceptGrid.CloseKeyboardOnTap = true;
            eldarixAcceptGrid.LoadingPerc = 0d;

            // Unlike the terms checkbox, this panel has no tick child and no initial BackColor, so
            // the colours set by PanelEldarixAccept_Click are its only checked state.
            var eldarixAcceptPanel = new Panel();
            eldarixAcceptPanel.SuspendLayout();
            eldarixAcceptPanel.ClipChildren = true;
            eldarixAcceptPanel.IsLoading = false;
            eldarixAcceptPanel.CloseKeyboardOnTap = true;
            eldarixAcceptPanel.LoadingPerc = 0d;
            eldarixAcceptPanel.InstanceName = "panelEldarixAccept";
            eldarixAcceptPanel.Layout.Width = 20;
            eldarixAcceptPanel.Layout.Height = 20;
            eldarixAcceptPanel.Style.BorderColor = new ARGBColor(160, 57, 65, 55);
            eldarixAcceptPanel.Style.ForeColor2 = null;
            eldarixAcceptPanel.Style.HintColor = null;
            eldarixAcceptPanel.Style.Opacity = 1d;
            eldarixAcceptPanel.Style.BorderWidth = new Thickness();
            eldarixAcceptPanel.Style.BorderWidth.Top = 1d;
            eldarixAcceptPanel.Style.BorderWidth.Right = 1d;
            eldarixAcceptPanel.Style.BorderWidth.Bottom = 1d;
            eldarixAcceptPanel.Style.BorderWidth.Left = 1d;
            eldarixAcceptPanel.Style.CornerRadius = 4;
            eldarixAcceptPanel.ResumeLayout(true);
            eldarixAcceptGrid.Children.Add(eldarixAcceptPanel);

            var eldarixAcceptText = new TextView();
            eldarixAcceptText.SuspendLayout();
            eldarixAcceptText.Text = "eldarix_accept_msg";
            eldarixAcceptText.NoWrap = false;
            eldarixAcceptText.MultiLanguage = true;
            eldarixAcceptText.Layout.Col = 1;
            eldarixAcceptText.Layout.Margin.Right = 5d;
            eldarixAcceptText.Layout.Margin.Left = 5d;
            eldarixAcceptText.Layout.VerticalAlignment = VerticalAlignment.Center;
            eldarixAcceptText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            eldarixAcceptText.Style.ForeColor2 = null;
            eldarixAcceptText.Style.HintColor = null;
            eldarixAcceptText.Style.Opacity = 1d;
            eldarixAcceptText.Style.FontSize = 8;
            eldarixAcceptText.ResumeLayout(true);
            eldarixAcceptGrid.Children.Add(eldarixAcceptText);

            eldarixAcceptGrid.Layout.MinHeight = 25;
            eldarixAcceptGrid.Layout.Margin.Top = 20d;
            eldarixAcceptGrid.ResumeLayout(true);
            eldarixLayout.Children.Add(eldarixAcceptGrid);

            var eldarixLinkGrid = new GridView();
            eldarixLinkGrid.SuspendLayout();
            eldarixLinkGrid.ShowCellGrid = false;
            var eldarixLinkCheckCol = new ColDefinition();
            eldarixLinkCheckCol.Width = new GridLength(26d, GridLengthType.DependantPixel);
            eldarixLinkGrid.ColDefinitions.Add(eldarixLinkCheckCol);
            var eldarixLinkTextCol = new ColDefinition();
            eldarixLinkTextCol.Width = new GridLength(1d, GridLengthType.Star);
            eldarixLinkGrid.ColDefinitions.Add(eldarixLinkTextCol);
            eldarixLinkGrid.ClipChildren = true;
            eldarixLinkGrid.IsLoading = false;
            eldarixLinkGrid.CloseKeyboardOnTap = true;
            eldarixLinkGrid.LoadingPerc = 0d;

            var eldarixLinkText = new TextView();
            eldarixLinkText.SuspendLayout();
            eldarixLinkText.Text = "eldarix_accept_link";
            eldarixLinkText.Underline = true;
            eldarixLinkText.NoWrap = false;
            eldarixLinkText.MultiLanguage = true;
            eldarixLinkText.InstanceName = "tvEldarixLink";
            eldarixLinkText.Layout.Col = 1;
            eldarixLinkText.Layout.Margin.Right = 5d;
            eldarixLinkText.Layout.Margin.Left = 5d;
            eldarixLinkText.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            eldarixLinkText.Layout.VerticalAlignment = VerticalAlignment.Center;
            eldarixLinkText.Style.BorderColor = new ARGBColor(255, 0, 0, 0);
            eldarixLinkText.Style.ForeColor = new ARGBColor(255, 0, 0, 0);
            eldarixLinkText.Style.ForeColor2 = null;
            eldarixLinkText.Style.HintColor = null;
            eldarixLinkText.Style.Opacity = 1d;
            eldarixLinkText.Style.FontSize = 8;
            eldarixLinkText.Style.FontWeight = enumFontWeights.fwBold;
            eldarixLinkText.ResumeLayout(true);
            eldarixLinkGrid.Children.Add(eldarixLinkText);

            eldarixLinkGrid.Layout.Margin.Top = 10d;
            eldarixLinkGrid.ResumeLayout(true);
            eldarixLayout.Children.Add(eldarixLinkGrid);

            eldarixLayout.InstanceName = "llEldarix";
            // Starts collapsed and takes no space until ShowEldarix(true) is called.
            eldarixLayout.Layout.Visibility = Visibility.Collapse;
            eldarixLayout.ResumeLayout(true);
            mainLayout.Children.Add(eldarixLayout);

            // The 20-unit inset on all four sides leaves 280 of the 320 design width for content.
            mainLayout.Layout.Margin.Top = 20d;
            mainLayout.Layout.Margin.Right = 20d;
            mainLayout.Layout.Margin.Bottom = 20d;
            mainLayout.Layout.Margin.Left = 20d;
            mainLayout.ResumeLayout(true);
            RootView.Children.Add(mainLayout);

            // The widget's own flags are set before RootView resumes, so the final layout pass
            // runs with them in place.
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }
    }
}
