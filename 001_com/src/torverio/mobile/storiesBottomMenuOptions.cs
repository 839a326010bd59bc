/*
 * Builds a rounded white card in code and turns taps on its controls into the widget's own events.
 * The card holds a title, a row of three share buttons, a row of three option buttons and a close
 * label. The constructor builds the whole view tree first, then finds the named controls again by
 * instance name and stores them in fields. OnCreate later subscribes to those controls' clicks.
 * Each click handler raises one public event, and the share buttons pass a MediaShareTarget
 * instead of a sender.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// Everything is built by code inside the class, so the instance-name strings set in
    /// CreateViewComponents and the strings passed to FindViewByInstanceName must stay identical.
    /// Renaming one side alone leaves a field without its control.
    /// </summary>
    public class storiesBottomMenuOptions : CustomWidget
    {
        /// <summary>
        /// These fields are filled only by the constructor's lookups, not by the code that creates
        /// the controls. The builder uses separate locals such as _btnWa, and the fields reach
        /// those same objects through their instance names.
        /// </summary>
        protected Button btnWhatsapp;
        protected Button btnInstagram;
        protected Button btnFacebook;
        protected Button btnNotInterested;
        protected Button btnReport;
        protected Button btnInfo;
        protected TextView tvClose;
        /// <summary>
        /// Each event is raised with this widget as sender and EventArgs.Empty, so a subscriber
        /// cannot tell from the arguments which inner control was tapped.
        /// </summary>
        public event EventHandler OnCloseClicked;
        /// <summary>
        /// The share event carries only the chosen MediaShareTarget. The three brand buttons all
        /// raise this one event, so a subscriber branches on the target value.
        /// </summary>
        public event ShareStoryMediaEventHandler OnShareClicked;
        public event EventHandler OnNotInterestedClicked;
        public event EventHandler OnReportClicked;
        public event EventHandler OnInfoClicked;

        /// <summary>
        /// Handlers are attached here rather than in the constructor. This relies on the
        /// constructor having already filled every control field.
        /// </summary>
        public override void OnCreate()
        {
            // Each call to AttachEvents adds the handlers again. If OnCreate ran twice on the same
            // instance, every tap would raise its event twice.
            AttachEvents();
        }
        /// <summary>
        /// One handler is subscribed for each of the seven looked-up controls. If any field were
        /// null, its += would throw a NullReferenceException and the subscriptions after it would
        /// not be made.
        /// </summary>
        private void AttachEvents()
        {
            // The close control is a TextView, not a Button, and it is still subscribed through
            // its Click event.
            tvClose.Click += TvClose_Click;
            btnNotInterested.Click += BtnNotInterested_Click;
            btnReport.Click += BtnReport_Click;
            btnInfo.Click += BtnInfo_Click;
            // The three share buttons use separate handlers that differ only in the
            // MediaShareTarget they pass. WhatsApp maps to WhatsApp, Instagram to Instagram, and
            // Facebook to Facebook.
            btnWhatsapp.Click += BtnWhatsapp_Click;
            btnInstagram.Click += BtnInstagram_Click;
            btnFacebook.Click += BtnFacebook_Click;
        }

        private void BtnDownload_Click(object sender, EventArgs e)
        {
            OnShareClicked?.Invoke(MediaShareTarget.SaveLocal);
        }

        /// <summary>
        /// The null-conditional invoke makes a tap with no subscriber a no-op instead of throwing.
        /// </summary>
        private void BtnFacebook_Click(object sender, EventArgs e)
        {
            OnShareClicked?.Invoke(MediaShareTarget.Facebook);
        }

        private void BtnInstagram_Click(object sender, EventArgs e)
        {
            OnShareClicked?.Invoke(MediaShareTarget.Instagram);
        }

        /// <summary>
        /// Tapping the WhatsApp button raises OnShareClicked(MediaShareTarget.WhatsApp). Every
        /// current subscriber gets that same value.
        /// </summary>
        private void BtnWhatsapp_Click(object sender, EventArgs e)
        {
            OnShareClicked?.Invoke(MediaShareTarget.WhatsApp);
        }

        /// <summary>
        /// The three option handlers below, and the close handler, all raise a plain EventHandler
        /// event with no payload.
        /// </summary>
        private void BtnInfo_Click(object sender, EventArgs e) 
        {
            // The sender passed on is this widget, not the btnInfo button that received the click.
            OnInfoClicked?.Invoke(this, EventArgs.Empty);
        }

        private void BtnReport_Click(object sender, EventArgs e)
        {
            OnReportClicked?.Invoke(this, EventArgs.Empty);
        }

        private void BtnNotInterested_Click(object sender, EventArgs e)
        {
            OnNotInterestedClicked?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Raising OnCloseClicked only notifies subscribers. The handler does not hide or remove
        /// the widget itself.
        /// </summary>
        private void TvClose_Click(object sender, EventArgs e)
        {
            OnCloseClicked?.Invoke(this, EventArgs.Empty);
        }


        /// <summary>
        /// The order inside the constructor matters. The controls must exist in RootView before
        /// they can be found by instance name.
        /// </summary>
        public storiesBottomMenuOptions()
        {
            // This builds and attaches the entire control tree to RootView. After this call, every
            // instance name used below exists.
            CreateViewComponents();

            // assign instance name from layout file into control variable
            btnWhatsapp = this.FindViewByInstanceName<Button>("btnWhatsapp");
            // Each lookup string matches an InstanceName set in CreateViewComponents. For example,
            // "btnInstagram" is the name given to the _btnIg button.
            btnInstagram = this.FindViewByInstanceName<Button>("btnInstagram");
            btnFacebook = this.FindViewByInstanceName<Button>("btnFacebook");
            btnNotInterested = this.FindViewByInstanceName<Button>("btnNotInterested");
            btnReport = this.FindViewByInstanceName<Button>("btnReport");
            btnInfo = this.FindViewByInstanceName<Button>("btnInfo");
            // The only non-Button lookup is tvClose, which is typed as a TextView to match the
            // _tvClose control created for it.
            tvClose = this.FindViewByInstanceName<TextView>("tvClose");
        }

        /// <summary>
        /// Builds the nested tree RootView, then a RoundedPanel, then a vertical LinearLayout. The
        /// layout stacks, in order, a 40-high title, an 80-high share grid, a 1-high divider, an
        /// 80-high options grid, a second divider and the close label.
        /// </summary>
        private void CreateViewComponents()
        {
            // Every container and control is put in SuspendLayout before its properties are set
            // and gets a matching ResumeLayout(true) afterwards. RootView's pair encloses all of
            // them, so new controls added here need the same pairing.
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            // The measuring state is reset to not running with a 0 by 0 last size before any child
            // is added.
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            // The RoundedPanel is the single child of RootView. Its white background and corner
            // radius of 12 are set only after the body is added to it.
            RoundedPanel _look = new RoundedPanel();
            _look.SuspendLayout();
            // Vertical orientation makes the LinearLayout stack its children top to bottom in the
            // order they are added. Moving an Add call therefore reorders the menu.
            LinearLayout _lnBody = new LinearLayout();
            _lnBody.SuspendLayout();
            _lnBody.Orientation = Orientation.Vertical;
            TextView _tvShareOn = new TextView();
            _tvShareOn.SuspendLayout();
            // MultiLanguage is set on this label and Text holds "share_on". The share buttons
            // below leave MultiLanguage unset and use the literal titles WhatsApp, Instagram and
            // Facebook.
            _tvShareOn.Text = @"share_on";
            _tvShareOn.MultiLanguage = true;
            _tvShareOn.Layout.Height = 40d;
            _tvShareOn.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            _tvShareOn.Style.ForeColor2 = null;
            _tvShareOn.Style.HintColor = null;
            _tvShareOn.Style.Opacity = 1d;
            _tvShareOn.Style.TextAlignment = TextAlignment.Center;
            _tvShareOn.Style.FontSize = 7;
            _tvShareOn.Style.FontWeight = enumFontWeights.fwBold;
            _tvShareOn.ResumeLayout(true);
            _lnBody.Children.Add(_tvShareOn);
            GridView _gvShare = new GridView();
            _gvShare.SuspendLayout();
            _gvShare.ShowCellGrid = false;
            // Three columns of width 1 Star split the grid's width equally. At the 350 design
            // width minus the grid's 20 left and 20 right margins, each column gets (350 - 40) /
            // 3, about 103.3, if the body spans the full design width.
            ColDefinition _ui_colgvshare3shareicon7publisher9 = new ColDefinition();
            _ui_colgvshare3shareicon7publisher9.Width = new GridLength(1, GridLengthType.Star);
            _gvShare.ColDefinitions.Add(_ui_colgvshare3shareicon7publisher9);
            ColDefinition _ui_colgvshare3shareicon7sharetype9 = new ColDefinition();
            _ui_colgvshare3shareicon7sharetype9.Width = new GridLength(1, GridLengthType.Star);
            _gvShare.ColDefinitions.Add(_ui_colgvshare3shareicon7sharetype9);
            ColDefinition _ui_colgvshare3shareicon9sharetype9 = new ColDefinition();
            _ui_colgvshare3shareicon9sharetype9.Width = new GridLength(1, GridLengthType.Star);
            _gvShare.ColDefinitions.Add(_ui_colgvshare3shareicon9sharetype9);
            // The three share buttons share one recipe. Each has a 4 margin around its icon, an
            // icon of size 36 placed above the text, centred content, and font size 7. Only the
            // title, icon path, instance name and column differ.
            Button _btnWa = new Button();
            _btnWa.SuspendLayout();
            _btnWa.Title = @"WhatsApp";
            _btnWa.IconMargin.Top = 4d;
            _btnWa.IconMargin.Right = 4d;
            _btnWa.IconMargin.Bottom = 4d;
            _btnWa.IconMargin.Left = 4d;
            _btnWa.ContentHorizontalAlignment = HorizontalAlignment.Center;
            _btnWa.ContentVerticalAlignment = VerticalAlignment.Center;
            _btnWa.State = enumCurrentState.csNormal;
            _btnWa.NoWrap = false;
            _btnWa.NormalState.Title = @"WhatsApp";
            // Only NormalState gets an icon. The disabled, highlighted and selected states have
            // their Icon set to null.
            _btnWa.NormalState.Icon = new FileReference();
            _btnWa.NormalState.Icon.Path = @"Resources\Stories\whatsapp_icon.png";
            // The labels use the same last three color values as the title text but a first ARGB
            // component of 160 instead of 255.
            _btnWa.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            _btnWa.NormalState.Style.ForeColor2 = null;
            _btnWa.NormalState.Style.HintColor = null;
            _btnWa.NormalState.Style.Opacity = 1d;
            _btnWa.NormalState.Style.TextAlignment = TextAlignment.Center;
            _btnWa.NormalState.Style.FontSize = 7;
            _btnWa.DisabledState.Icon = null;
            _btnWa.DisabledState.Style.ForeColor2 = null;
            _btnWa.DisabledState.Style.HintColor = null;
            _btnWa.DisabledState.Style.Opacity = 1d;
            _btnWa.HighlightedState.Icon = null;
            _btnWa.HighlightedState.Style.ForeColor2 = null;
            _btnWa.HighlightedState.Style.HintColor = null;
            _btnWa.HighlightedState.Style.Opacity = 1d;
            _btnWa.SelectedState.Icon = null;
            _btnWa.SelectedState.Style.ForeColor2 = null;
            _btnWa.SelectedState.Style.HintColor = null;
            _btnWa.SelectedState.Style.Opacity = 1d;
            _btnWa.ImagePosition = enumImagePosition.ipTop;
            _btnWa.IconScale = enumScaleMode.smScale;
            _btnWa.ImageSize = 36;
            _btnWa.ButtonStyle = enumButtonStyle.bsImageAndText;
            // This name is what the constructor's lookup uses to fill btnWhatsapp. Renaming it
            // breaks both the lookup and the later subscription.
            _btnWa.InstanceName = @"btnWhatsapp";
            _btnWa.Layout.VerticalAlignment = VerticalAlignment.Center;
            _btnWa.ResumeLayout(true);
            // This button has no Layout.Col assignment, while Instagram sets Col = 1 and Facebook
            // sets Col = 2 in the same grid.
            _gvShare.Children.Add(_btnWa);
            Button _btnIg = new Button();
            _btnIg.SuspendLayout();
            _btnIg.Title = @"Instagram";
            _btnIg.IconMargin.Top = 4d;
            _btnIg.IconMargin.Right = 4d;
            _btnIg.IconMargin.Bottom = 4d;
            _btnIg.IconMargin.Left = 4d;
            _btnIg.ContentHorizontalAlignment = HorizontalAlignment.Center;
            _btnIg.ContentVerticalAlignment = VerticalAlignment.Center;
            _btnIg.State = enumCurrentState.csNormal;
            _btnIg.NoWrap = false;
            _btnIg.NormalState.Title = @"Instagram";
            _btnIg.NormalState.Icon = new FileReference();
            _btnIg.NormalState.Icon.Path = @"Resources\Stories\instagram_icon.png";
            _btnIg.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            _btnIg.NormalState.Style.ForeColor2 = null;
            _btnIg.NormalState.Style.HintColor = null;
            _btnIg.NormalState.Style.Opacity = 1d;
            _btnIg.NormalState.Style.TextAlignment = TextAlignment.Center;
            _btnIg.NormalState.Style.FontSize = 7;
            _btnIg.DisabledState.Icon = null;
            _btnIg.DisabledState.Style.ForeColor2 = null;
            _btnIg.DisabledState.Style.HintColor = null;
            _btnIg.DisabledState.Style.Opacity = 1d;
            _btnIg.HighlightedState.Icon = null;
            _btnIg.HighlightedState.Style.ForeColor2 = null;
            _btnIg.HighlightedState.Style.HintColor = null;
            _btnIg.HighlightedState.Style.Opacity = 1d;
            _btnIg.SelectedState.Icon = null;
            _btnIg.SelectedState.Style.ForeColor2 = null;
            _btnIg.SelectedState.Style.HintColor = null;
            _btnIg.SelectedState.Style.Opacity = 1d;
            _btnIg.ImagePosition = enumImagePosition.ipTop;
            _btnIg.IconScale = enumScaleMode.smScale;
            _btnIg.ImageSize = 36;
            _btnIg.ButtonStyle = enumButtonStyle.bsImageAndText;
            _btnIg.InstanceName = @"btnInstagram";
            // Col = 1 puts Instagram in the middle of the three star columns.
            _btnIg.Layout.Col = 1;
            _btnIg.Layout.VerticalAlignment = VerticalAlignment.Center;
            _btnIg.ResumeLayout(true);
            _gvShare.Children.Add(_btnIg);
            Button _btnFb = new Button();
            _btnFb.SuspendLayout();
            _btnFb.Title = @"Facebook";
            _btnFb.IconMargin.Top = 4d;
            _btnFb.IconMargin.Right = 4d;
            _btnFb.IconMargin.Bottom = 4d;
            _btnFb.IconMargin.Left = 4d;
            _btnFb.ContentHorizontalAlignment = HorizontalAlignment.Center;
            _btnFb.ContentVerticalAlignment = VerticalAlignment.Center;
            _btnFb.State = enumCurrentState.csNormal;
            _btnFb.NoWrap = false;
            _btnFb.NormalState.Title = @"Facebook";
            _btnFb.NormalState.Icon = new FileReference();
            _btnFb.NormalState.Icon.Path = @"Resources\Stories\facebook_icon.png";
            _btnFb.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            _btnFb.NormalState.Style.ForeColor2 = null;
            _btnFb.NormalState.Style.HintColor = null;
            _btnFb.NormalState.Style.Opacity = 1d;
            _btnFb.NormalState.Style.TextAlignment = TextAlignment.Center;
            _btnFb.NormalState.Style.FontSize = 7;
            _btnFb.DisabledState.Icon = null;
            _btnFb.DisabledState.Style.ForeColor2 = null;
            _btnFb.DisabledState.Style.HintColor = null;
            _btnFb.DisabledState.Style.Opacity = 1d;
            _btnFb.HighlightedState.Icon = null;
            _btnFb.HighlightedState.Style.ForeColor2 = null;
            _btnFb.HighlightedState.Style.HintColor = null;
            _btnFb.HighlightedState.Style.Opacity = 1d;
            _btnFb.SelectedState.Icon = null;
            _btnFb.SelectedState.Style.ForeColor2 = null;
            _btnFb.SelectedState.Style.HintColor = null;
            _btnFb.SelectedState.Style.Opacity = 1d;
            _btnFb.ImagePosition = enumImagePosition.ipTop;
            _btnFb.IconScale = enumScaleMode.smScale;
            _btnFb.ImageSize = 36;
            _btnFb.ButtonStyle = enumButtonStyle.bsImageAndText;
            _btnFb.InstanceName = @"btnFacebook";
            // Col = 2 puts Facebook in the last column.
            _btnFb.Layout.Col = 2;
            _btnFb.ResumeLayout(true);
            _gvShare.Children.Add(_btnFb);
            // The share grid's fixed height is 80. Its 20 left and right margins match those of
            // both dividers and the options grid, so the edges line up.
            _gvShare.Layout.Height = 80d;
            _gvShare.Layout.Margin.Right = 20d;
            _gvShare.Layout.Margin.Left = 20d;
            _gvShare.Style.BorderColor = new ARGBColor(255, 243, 243, 243);
            _gvShare.Style.ForeColor2 = null;
            _gvShare.Style.HintColor = null;
            _gvShare.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            _gvShare.Style.Opacity = 1d;
            _gvShare.ResumeLayout(true);
            _lnBody.Children.Add(_gvShare);
            // A 1-high panel with a filled background acts as the divider between the share row
            // and the options row.
            Panel _panel = new Panel();
            _panel.SuspendLayout();
            _panel.Layout.Height = 1d;
            _panel.Layout.Margin.Right = 20d;
            _panel.Layout.Margin.Left = 20d;
            _panel.Style.ForeColor2 = null;
            _panel.Style.HintColor = null;
            _panel.Style.BackColor = new ARGBColor(255, 229, 225, 220);
            _panel.Style.Opacity = 1d;
            _panel.ResumeLayout(true);
            _lnBody.Children.Add(_panel);
            GridView _gvOptions = new GridView();
            _gvOptions.SuspendLayout();
            _gvOptions.ShowCellGrid = false;
            // This uses the same three equal star columns as the share grid, so the option buttons
            // sit under the share buttons column for column.
            ColDefinition _ui_col_notinterested = new ColDefinition();
            _ui_col_notinterested.Width = new GridLength(1, GridLengthType.Star);
            _gvOptions.ColDefinitions.Add(_ui_col_notinterested);
            ColDefinition _ui_col_report = new ColDefinition();
            _ui_col_report.Width = new GridLength(1, GridLengthType.Star);
            _gvOptions.ColDefinitions.Add(_ui_col_report);
            ColDefinition _ui_col_information = new ColDefinition();
            _ui_col_information.Width = new GridLength(1, GridLengthType.Star);
            _gvOptions.ColDefinitions.Add(_ui_col_information);
            // The option buttons follow the share-button recipe except for two things. Their icon
            // size is 32 instead of 36, and NormalState.MultiLanguage is set, with titles such as
            // "stories_not_interested".
            Button _btn_notinterested = new Button();
            _btn_notinterested.SuspendLayout();
            _btn_notinterested.Title = @"stories_not_interested";
            _btn_notinterested.IconMargin.Top = 4d;
            _btn_notinterested.IconMargin.Right = 4d;
            _btn_notinterested.IconMargin.Bottom = 4d;
            _btn_notinterested.IconMargin.Left = 4d;
            _btn_notinterested.ContentHorizontalAlignment = HorizontalAlignment.Center;
            _btn_notinterested.ContentVerticalAlignment = VerticalAlignment.Center;
            _btn_notinterested.State = enumCurrentState.csNormal;
            _btn_notinterested.NoWrap = false;
            _btn_notinterested.NormalState.Title = @"stories_not_interested";
            // On Buttons, MultiLanguage is set on NormalState, not on the Button itself as it is
            // on the TextViews.
            _btn_notinterested.NormalState.MultiLanguage = true;
            _btn_notinterested.NormalState.Icon = new FileReference();
            _btn_notinterested.NormalState.Icon.Path = @"Resources\Stories\gray_not_interested.png";
            _btn_notinterested.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            _btn_notinterested.NormalState.Style.ForeColor2 = null;
            _btn_notinterested.NormalState.Style.HintColor = null;
            _btn_notinterested.NormalState.Style.Opacity = 1d;
            _btn_notinterested.NormalState.Style.TextAlignment = TextAlignment.Center;
            _btn_notinterested.NormalState.Style.FontSize = 7;
            _btn_notinterested.DisabledState.Icon = null;
            _btn_notinterested.DisabledState.Style.ForeColor2 = null;
            _btn_notinterested.DisabledState.Style.HintColor = null;
            _btn_notinterested.DisabledState.Style.Opacity = 1d;
            _btn_notinterested.HighlightedState.Icon = null;
            _btn_notinterested.HighlightedState.Style.ForeColor2 = null;
            _btn_notinterested.HighlightedState.Style.HintColor = null;
            _btn_notinterested.HighlightedState.Style.Opacity = 1d;
            _btn_notinterested.SelectedState.Icon = null;
            _btn_notinterested.SelectedState.Style.ForeColor2 = null;
            _btn_notinterested.SelectedState.Style.HintColor = null;
            _btn_notinterested.SelectedState.Style.Opacity = 1d;
            _btn_notinterested.ImagePosition = enumImagePosition.ipTop;
            _btn_notinterested.IconScale = enumScaleMode.smScale;
            _btn_notinterested.ImageSize = 32;
            _btn_notinterested.ButtonStyle = enumButtonStyle.bsImageAndText;
            _btn_notinterested.InstanceName = @"btnNotInterested";
            _btn_notinterested.Layout.VerticalAlignment = VerticalAlignment.Center;
            _btn_notinterested.ResumeLayout(true);
            _gvOptions.Children.Add(_btn_notinterested);
            Button _btn_report = new Button();
            _btn_report.SuspendLayout();
            _btn_report.Title = @"stories_report";
            _btn_report.IconMargin.Top = 4d;
            _btn_report.IconMargin.Right = 4d;
            _btn_report.IconMargin.Bottom = 4d;
            _btn_report.IconMargin.Left = 4d;
            _btn_report.ContentHorizontalAlignment = HorizontalAlignment.Center;
            _btn_report.ContentVerticalAlignment = VerticalAlignment.Center;
            _btn_report.State = enumCurrentState.csNormal;
            _btn_report.NoWrap = false;
            _btn_report.NormalState.Title = @"stories_report";
            _btn_report.NormalState.MultiLanguage = true;
            _btn_report.NormalState.Icon = new FileReference();
            _btn_report.NormalState.Icon.Path = @"Resources\Stories\gray_report.png";
            _btn_report.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            _btn_report.NormalState.Style.ForeColor2 = null;
            _btn_report.NormalState.Style.HintColor = null;
            _btn_report.NormalState.Style.Opacity = 1d;
            _btn_report.NormalState.Style.TextAlignment = TextAlignment.Center;
            _btn_report.NormalState.Style.FontSize = 7;
            _btn_report.DisabledState.Icon = null;
            _btn_report.DisabledState.Style.ForeColor2 = null;
            _btn_report.DisabledState.Style.HintColor = null;
            _btn_report.DisabledState.Style.Opacity = 1d;
            _btn_report.HighlightedState.Icon = null;
            _btn_report.HighlightedState.Style.ForeColor2 = null;
            _btn_report.HighlightedState.Style.HintColor = null;
            _btn_report.HighlightedState.Style.Opacity = 1d;
            _btn_report.SelectedState.Icon = null;
            _btn_report.SelectedState.Style.ForeColor2 = null;
            _btn_report.SelectedState.Style.HintColor = null;
            _btn_report.SelectedState.Style.Opacity = 1d;
            _btn_report.ImagePosition = enumImagePosition.ipTop;
            _btn_report.IconScale = enumScaleMode.smScale;
            _btn_report.ImageSize = 32;
            _btn_report.ButtonStyle = enumButtonStyle.bsImageAndText;
            _btn_report.InstanceName = @"btnReport";
            _btn_report.Layout.Col = 1;
            _btn_report.Layout.VerticalAlignment = VerticalAlignment.Center;
            _btn_report.ResumeLayout(true);
            _gvOptions.Children.Add(_btn_report);
            // The information button is stored in a local named _ui_btn_information, but its
            // InstanceName is "btnInfo". That instance name is what the constructor looks up.
            Button _ui_btn_information = new Button();
            _ui_btn_information.SuspendLayout();
            _ui_btn_information.Title = @"informations";
            _ui_btn_information.IconMargin.Top = 4d;
            _ui_btn_information.IconMargin.Right = 4d;
            _ui_btn_information.IconMargin.Bottom = 4d;
            _ui_btn_information.IconMargin.Left = 4d;
            _ui_btn_information.ContentHorizontalAlignment = HorizontalAlignment.Center;
            _ui_btn_information.ContentVerticalAlignment = VerticalAlignment.Center;
            _ui_btn_information.State = enumCurrentState.csNormal;
            _ui_btn_information.NoWrap = false;
            _ui_btn_information.NormalState.Title = @"informations";
            _ui_btn_information.NormalState.MultiLanguage = true;
            _ui_btn_information.NormalState.Icon = new FileReference();
            _ui_btn_information.NormalState.Icon.Path = @"Resources\Stories\gray_info.png";
            _ui_btn_information.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            _ui_btn_information.NormalState.Style.ForeColor2 = null;
            _ui_btn_information.NormalState.Style.HintColor = null;
            _ui_btn_information.NormalState.Style.Opacity = 1d;
            _ui_btn_information.NormalState.Style.TextAlignment = TextAlignment.Center;
            _ui_btn_information.NormalState.Style.FontSize = 7;
            _ui_btn_information.DisabledState.Icon = null;
            _ui_btn_information.DisabledState.Style.ForeColor2 = null;
            _ui_btn_information.DisabledState.Style.HintColor = null;
            _ui_btn_information.DisabledState.Style.Opacity = 1d;
            _ui_btn_information.HighlightedState.Icon = null;
            _ui_btn_information.HighlightedState.Style.ForeColor2 = null;
            _ui_btn_information.HighlightedState.Style.HintColor = null;
            _ui_btn_information.HighlightedState.Style.Opacity = 1d;
            _ui_btn_information.SelectedState.Icon = null;
            _ui_btn_information.SelectedState.Style.ForeColor2 = null;
            _ui_btn_information.SelectedState.Style.HintColor = null;
            _ui_btn_information.SelectedState.Style.Opacity = 1d;
            _ui_btn_information.ImagePosition = enumImagePosition.ipTop;
            _ui_btn_information.IconScale = enumScaleMode.smScale;
            _ui_btn_information.ImageSize = 32;
            _ui_btn_information.ButtonStyle = enumButtonStyle.bsImageAndText;
            _ui_btn_information.InstanceName = @"btnInfo";
            _ui_btn_information.Layout.Col = 2;
            _ui_btn_information.Layout.VerticalAlignment = VerticalAlignment.Center;
            _ui_btn_information.ResumeLayout(true);
            _gvOptions.Children.Add(_ui_btn_information);
            // The options grid repeats the share grid's height of 80, its 20 side margins and its
            // border and background colors.
            _gvOptions.Layout.Height = 80d;
            _gvOptions.Layout.Margin.Right = 20d;
            _gvOptions.Layout.Margin.Left = 20d;
            _gvOptions.Style.BorderColor = new ARGBColor(255, 243, 243, 243);
            _gvOptions.Style.ForeColor2 = null;
            _gvOptions.Style.HintColor = null;
            _gvOptions.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            _gvOptions.Style.Opacity = 1d;
            _gvOptions.ResumeLayout(true);
            _lnBody.Children.Add(_gvOptions);
            // This second divider sits between the options grid and the close label.
            Panel _panel1 = new Panel();
            _panel1.SuspendLayout();
            _panel1.Layout.Height = 1d;
            _panel1.Layout.Margin.Right = 20d;
            _panel1.Layout.Margin.Left = 20d;
            _panel1.Style.ForeColor2 = null;
            _panel1.Style.HintColor = null;
            _panel1.Style.BackColor = new ARGBColor(255, 229, 225, 220);
            _panel1.Style.Opacity = 1d;
            _panel1.ResumeLayout(true);
            _lnBody.Children.Add(_panel1);
            // The close label is a TextView with AutoSize turned off, a top margin of 10 and a
            // bottom margin of 20. Its font size is 9, larger than the 7 used by the other labels.
            TextView _tvClose = new TextView();
            _tvClose.SuspendLayout();
            _tvClose.Text = @"close";
            _tvClose.AutoSize = false;
            _tvClose.MultiLanguage = true;
            // "tvClose" must match the lookup in the constructor, which fills the tvClose field
            // that AttachEvents subscribes to.
            _tvClose.InstanceName = @"tvClose";
            _tvClose.Layout.Margin.Top = 10d;
            _tvClose.Layout.Margin.Bottom = 20d;
            _tvClose.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            _tvClose.Style.ForeColor2 = null;
            _tvClose.Style.HintColor = null;
            _tvClose.Style.Opacity = 1d;
            _tvClose.Style.TextAlignment = TextAlignment.Center;
            _tvClose.Style.FontSize = 9;
            _tvClose.ResumeLayout(true);
            // The close label is the last child of the body, so it ends up below everything else.
            _lnBody.Children.Add(_tvClose);
            // The body resumes only after all six children are added, and it is then placed inside
            // the rounded panel.
            _lnBody.ResumeLayout(true);
            _look.Children.Add(_lnBody);
            _look.Style.ForeColor2 = null;
            _look.Style.HintColor = null;
            _look.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            _look.Style.Opacity = 1d;
            // The corner radius of 12 is applied to the outer panel that wraps the whole body.
            _look.Style.CornerRadius = 12;
            _look.ResumeLayout(true);
            // Adding the panel to RootView is what makes the controls findable by instance name
            // from the constructor.
            RootView.Children.Add(_look);
            // RootView resumes last, closing the SuspendLayout opened at the start of this method.
            RootView.ResumeLayout(true);
        }
    }
}
