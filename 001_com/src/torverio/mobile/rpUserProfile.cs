/*
 * Collects a nickname on a profile page with an avatar and a change-image icon. The constructor
 * builds a scrolling vertical layout and looks up the named widgets; OnCreate limits the nickname
 * box and subscribes to its property changes. On every Text change the handler strips disallowed
 * characters, shows a toast for the first nickname rule that fails, hands the text to
 * FieldsChecker.CheckNickname and writes the text back into the box. CanGoToNextPage only checks
 * that the box is not empty and then copies its text into the Nickname property for the caller to
 * read.
 */
using System;
using System.Text.RegularExpressions;

namespace com.torverio.mobile {

    public class rpUserProfile : com.zalvono.ui.Widgets.CustomWidget {
        protected com.zalvono.ui.Widgets.ImageView ivUserImage;
        protected com.zalvono.ui.Widgets.ImageView ivChangeImage;
        protected com.zalvono.ui.Widgets.TextBox tbNickname;

        /// <summary>
        /// Filled only by a successful CanGoToNextPage; after a false return it still holds any
        /// earlier value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public string Nickname { get; set; }

        public override void OnCreate() {
            AttachEvents();
        }

        private void AttachEvents() {
            // The length cap of 30 matches the upper bound that the change handler checks.
            tbNickname.MaxLength = 30;
            tbNickname.RegexFilterPath = "^[a-z0-9._]*$";
            tbNickname.PropertyChanged += TbNickname_PropertyChanged;
        }

        /// <summary>
        /// Runs on each property change of the box and acts only on Text. The rules are checked in
        /// order and only the first one that fails shows a toast; only the character rule changes
        /// the text.
        /// </summary>
        private void TbNickname_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if (e.PropertyName == "Text") {
                string currentText = tbNickname.Text;

                //check correctness
                if (!Regex.Match(currentText, @"^[a-z0-9._]*$").Success) {
                    // Removes every character outside lowercase letters, digits, dot and
                    // underscore, uppercase included: "Ab.c!" becomes "b.c".
                    currentText = Regex.Replace(currentText, @"[^a-z0-9._]", "");
                    ParentView.ShowToast(CommonGetTText("nickname_rules_1"));
                }
                else if (!Regex.Match(currentText, @"^[a-z0-9]").Success) {
                    ParentView.ShowToast(CommonGetTText("nickname_rules_2"));
                }
                else if (!Regex.Match(currentText, @"[a-z0-9]$").Success) {
                    ParentView.ShowToast(CommonGetTText("nickname_rules_2"));
                }
                else if (Regex.Match(currentText, @"(\.\.)").Success) {
                    ParentView.ShowToast(CommonGetTText("nickname_rules_5"));
                }
                else if (currentText.Length < 5 || currentText.Length > 30) {
                    ParentView.ShowToast(CommonGetTText("nickname_rules_3"));
                }
                else if (!Regex.Match(currentText, @"[a-z]").Success) {
                    ParentView.ShowToast(CommonGetTText("nickname_rules_4"));
                }

                // Runs after every Text change whether or not a rule failed, with the already
                // filtered text.
                FieldsChecker.CheckNickname(currentText, tbNickname);
                // Writing the filtered text back is what makes removed characters disappear from
                // the box; for text that passed the character rule this assigns an identical
                // string.
                tbNickname.Text = currentText;
            }
        }

        /// <summary>
        /// Does not re-run the nickname rules: any non-empty text, for example "ab", returns true
        /// and becomes Nickname. An empty or null text returns false without a toast.
        /// </summary>
        public bool CanGoToNextPage() {
            string _nickname = tbNickname.Text;

            //check fileld presence
            if (String.IsNullOrEmpty(_nickname)) {
                return false;
            }

            //set public var
            Nickname = _nickname;
            return true;
        }

        /// <summary>
        /// CreateViewComponents creates the widgets that the lookups find by InstanceName, so it
        /// has to run before them, and both before OnCreate uses tbNickname.
        /// </summary>
        public rpUserProfile() {
            this.CreateViewComponents();
            this.ivUserImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivUserImage");
            this.ivChangeImage = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivChangeImage");
            this.tbNickname = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbNickname");
        }

        /// <summary>
        /// Builds a scroll view holding one vertical layout with a title, a 100 by 100 panel for
        /// the avatar and the icon, and the nickname box, each configured between SuspendLayout and
        /// ResumeLayout.
        /// </summary>
        private void CreateViewComponents() {
            RootView.SuspendLayout();
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;
            com.zalvono.ui.Widgets.ScrollView CustomWidgetView_0 = new com.zalvono.ui.Widgets.ScrollView();
            CustomWidgetView_0.SuspendLayout();
            CustomWidgetView_0.ClipChildren = true;
            CustomWidgetView_0.ContentOffsetX = 0;
            CustomWidgetView_0.ContentOffsetY = 0;
            CustomWidgetView_0.IsLoading = false;
            CustomWidgetView_0.CloseKeyboardOnTap = true;
            CustomWidgetView_0.LoadingPerc = 0;
            com.zalvono.ui.Widgets.LinearLayout CustomWidgetView_1 = new com.zalvono.ui.Widgets.LinearLayout();
            CustomWidgetView_1.SuspendLayout();
            CustomWidgetView_1.ClipChildren = true;
            CustomWidgetView_1.Orientation = com.zalvono.ui.Orientation.Vertical;
            CustomWidgetView_1.IsLoading = false;
            CustomWidgetView_1.CloseKeyboardOnTap = true;
            CustomWidgetView_1.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView CustomWidgetView_2 = new com.zalvono.ui.Widgets.TextView();
            CustomWidgetView_2.SuspendLayout();
            // With MultiLanguage set, this text is used as a translation key and shown
            // capitalized.
            CustomWidgetView_2.Text = "user_profile";
            CustomWidgetView_2.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcCapitalize;
            CustomWidgetView_2.NoWrap = false;
            CustomWidgetView_2.MultiLanguage = true;
            CustomWidgetView_2.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            CustomWidgetView_2.Style.ForeColor2 = null;
            CustomWidgetView_2.Style.HintColor = null;
            CustomWidgetView_2.Style.Opacity = 1;
            CustomWidgetView_2.Style.FontSize = (int?)12;
            CustomWidgetView_2.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            CustomWidgetView_2.ResumeLayout(true);
            CustomWidgetView_1.Children.Add(CustomWidgetView_2);
            com.zalvono.ui.Widgets.Panel CustomWidgetView_3 = new com.zalvono.ui.Widgets.Panel();
            CustomWidgetView_3.SuspendLayout();
            CustomWidgetView_3.ClipChildren = true;
            CustomWidgetView_3.IsLoading = false;
            CustomWidgetView_3.CloseKeyboardOnTap = true;
            CustomWidgetView_3.LoadingPerc = 0;
            com.zalvono.ui.Widgets.ImageView CustomWidgetView_4 = new com.zalvono.ui.Widgets.ImageView();
            CustomWidgetView_4.SuspendLayout();
            CustomWidgetView_4.Source = new com.zalvono.ui.FileReference();
            CustomWidgetView_4.Source.Path = "Resources\\Default\\default_user.png";
            CustomWidgetView_4.RenderBackColor = null;
            CustomWidgetView_4.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smCrop;
            CustomWidgetView_4.MaskMode = com.zalvono.ui.Widgets.enumMaskMode.mmCircle;
            CustomWidgetView_4.InstanceName = "ivUserImage";
            CustomWidgetView_4.Layout.Width = 100;
            CustomWidgetView_4.Layout.Height = 100;
            CustomWidgetView_4.ResumeLayout(true);
            CustomWidgetView_3.Children.Add(CustomWidgetView_4);
            // The 32-unit icon is aligned to the bottom right of the 100-unit panel, so it
            // overlaps the lower right of the avatar.
            com.zalvono.ui.Widgets.ImageView CustomWidgetView_5 = new com.zalvono.ui.Widgets.ImageView();
            CustomWidgetView_5.SuspendLayout();
            CustomWidgetView_5.Source = new com.zalvono.ui.FileReference();
            CustomWidgetView_5.Source.Path = "Resources\\Icons\\add.png";
            CustomWidgetView_5.RenderBackColor = null;
            CustomWidgetView_5.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            CustomWidgetView_5.InstanceName = "ivChangeImage";
            CustomWidgetView_5.Layout.Width = 32;
            CustomWidgetView_5.Layout.Height = 32;
            CustomWidgetView_5.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
            CustomWidgetView_5.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
            CustomWidgetView_5.ResumeLayout(true);
            CustomWidgetView_3.Children.Add(CustomWidgetView_5);
            CustomWidgetView_3.Layout.Width = 100;
            CustomWidgetView_3.Layout.Height = 100;
            CustomWidgetView_3.Layout.Margin.Top = 10;
            CustomWidgetView_3.Layout.Margin.Right = 20;
            CustomWidgetView_3.Layout.Margin.Bottom = 20;
            CustomWidgetView_3.Layout.Margin.Left = 20;
            CustomWidgetView_3.ResumeLayout(true);
            CustomWidgetView_1.Children.Add(CustomWidgetView_3);
            // Nickname box 40 high with a corner radius of 20, half its height, which rounds its
            // ends fully; the hint is translated because HintMultilanguage is set.
            com.zalvono.ui.Widgets.TextBox CustomWidgetView_6 = new com.zalvono.ui.Widgets.TextBox();
            CustomWidgetView_6.SuspendLayout();
            CustomWidgetView_6.Text = "";
            CustomWidgetView_6.Hint = "name";
            CustomWidgetView_6.IconVisible = true;
            CustomWidgetView_6.IconSource = null;
            CustomWidgetView_6.NoWrap = true;
            CustomWidgetView_6.IsPassword = false;
            CustomWidgetView_6.HideKeyboard = false;
            CustomWidgetView_6.MultiLine = false;
            CustomWidgetView_6.HintMultilanguage = true;
            CustomWidgetView_6.InputType = com.zalvono.ui.Widgets.enumInputType.itText;
            CustomWidgetView_6.InstanceName = "tbNickname";
            CustomWidgetView_6.Layout.Height = 40;
            CustomWidgetView_6.Layout.Margin.Bottom = 50;
            CustomWidgetView_6.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            CustomWidgetView_6.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            CustomWidgetView_6.Style.ForeColor2 = null;
            CustomWidgetView_6.Style.HintColor = new com.zalvono.ui.ARGBColor(120, 57, 65, 55);
            CustomWidgetView_6.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            CustomWidgetView_6.Style.Opacity = 1;
            CustomWidgetView_6.Style.FontSize = (int?)10;
            CustomWidgetView_6.Style.CornerRadius = 20;
            CustomWidgetView_6.ResumeLayout(true);
            CustomWidgetView_1.Children.Add(CustomWidgetView_6);
            CustomWidgetView_1.Layout.Margin.Top = 20;
            CustomWidgetView_1.Layout.Margin.Right = 20;
            CustomWidgetView_1.Layout.Margin.Bottom = 20;
            CustomWidgetView_1.Layout.Margin.Left = 20;
            CustomWidgetView_1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            CustomWidgetView_1.ResumeLayout(true);
            CustomWidgetView_0.Children.Add(CustomWidgetView_1);
            CustomWidgetView_0.ResumeLayout(true);
            RootView.Children.Add(CustomWidgetView_0);
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0;
            RootView.ResumeLayout(true);
        }
    }
}
