using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using Android.Content;

namespace com.torverio.mobile
{
    public partial class vcSettingsHelp : BaseView
    {

        #region Component Members

        protected TextView tvTitle;
        protected Button btnBack;
        protected Panel btnFAQ;
        protected Panel btnContacts;

        #endregion Component Members

        /// <summary>
        /// Components are built first so the FindViewByInstanceName lookups below can find them by
        /// name.
        /// </summary>
        public vcSettingsHelp()
        {
            CreateViewComponents();
            // Each lookup string must match an InstanceName set in CreateViewComponents; renaming
            // one side without the other leaves the field unbound.
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            // The FAQ and contacts rows bind to Panels, not Buttons, so the controller hooks Click
            // on a Panel.
            btnFAQ = this.FindViewByInstanceName<Panel>("btnFAQ");
            btnContacts = this.FindViewByInstanceName<Panel>("btnContacts");
        }      

        #region Component CreateView Methods

        /// <summary>
        /// Every control is wrapped in SuspendLayout and ResumeLayout(true), so layout runs once
        /// per control after its properties are set, not after each assignment. Children are added
        /// to their parent after it resumes, and the whole tree joins RootView only at the end.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            // Layout values below are written for a 320 by 568 portrait design surface; the pixel
            // sizes in this method are measured against it.
            DesignOptions.LayoutName = "iPhone5S";
            DesignOptions.DesignWidth = 320;
            DesignOptions.DesignHeight = 568;
            DesignOptions.DesignOrientation = "Portrait";
            // Zero measured size with IsOnMeasureRunning false means nothing has been measured
            // yet, so the first measure pass lays out from scratch.
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;
            GridView pGridView0 = new GridView();
            pGridView0.SuspendLayout();
            RowDefinition pRowDefinition0 = new RowDefinition();
            // Header row is fixed at 50 units and the content row takes all remaining height as
            // one star.
            pRowDefinition0.Height = new GridLength(50, GridLengthType.DependantPixel);
            pGridView0.RowDefinitions.Add(pRowDefinition0);
            RowDefinition pRowDefinition1 = new RowDefinition();
            pRowDefinition1.Height = new GridLength(1, GridLengthType.Star);
            pGridView0.RowDefinitions.Add(pRowDefinition1);
            pGridView0.ShowCellGrid = false;
            pGridView0.ClipChildren = true;
            pGridView0.IsLoading = false;
            pGridView0.CloseKeyboardOnTap = true;
            pGridView0.LoadingPerc = 0;
            TextView pTextView0 = new TextView();
            pTextView0.SuspendLayout();
            // With MultiLanguage set, this text is a key for translation rather than the shown
            // title; TextCase then upper-cases the translated text.
            pTextView0.Text = "settings_help";
            pTextView0.TextCase = enumTextCase.tcUpper;
            pTextView0.AutoSize = false;
            pTextView0.MultiLanguage = true;
            pTextView0.InstanceName = "tvTitle";
            pTextView0.Style.ForeColor2 = null;
            pTextView0.Style.HintColor = null;
            pTextView0.Style.Opacity = 1;
            pTextView0.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            pTextView0.Style.ClassName = "page_title_text";
            pTextView0.ResumeLayout(true);
            // Title and back button both go to row 0 by default, so they overlap; the title
            // centers across the full width while the button aligns left.
            pGridView0.Children.Add(pTextView0);
            Button pButton0 = new Button();
            pButton0.SuspendLayout();
            pButton0.Title = "Button";
            pButton0.IconMargin.Top = 4;
            pButton0.IconMargin.Right = 4;
            pButton0.IconMargin.Bottom = 4;
            pButton0.IconMargin.Left = 4;
            pButton0.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            pButton0.ContentVerticalAlignment = VerticalAlignment.Stretch;
            pButton0.State = enumCurrentState.csNormal;
            pButton0.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            pButton0.NormalState.Title = "Button";
            pButton0.NormalState.Icon = new FileReference();
            // Only the normal state has an icon; disabled, highlighted and selected set Icon to
            // null.
            pButton0.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            pButton0.NormalState.Style.ForeColor2 = null;
            pButton0.NormalState.Style.HintColor = null;
            pButton0.NormalState.Style.Opacity = 1;
            pButton0.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            pButton0.DisabledState.Icon = null;
            pButton0.DisabledState.Style.ForeColor2 = null;
            pButton0.DisabledState.Style.HintColor = null;
            pButton0.DisabledState.Style.Opacity = 1;
            pButton0.HighlightedState.Icon = null;
            pButton0.HighlightedState.Style.ForeColor2 = null;
            pButton0.HighlightedState.Style.HintColor = null;
            pButton0.HighlightedState.Style.Opacity = 1;
            pButton0.SelectedState.Icon = null;
            pButton0.SelectedState.Style.ForeColor2 = null;
            pButton0.SelectedState.Style.HintColor = null;
            pButton0.SelectedState.Style.Opacity = 1;
            pButton0.ImagePosition = enumImagePosition.ipTop;
            pButton0.IconScale = enumScaleMode.smScale;
            pButton0.ImageSize = 20;
            // Image style shows only the icon, so the "Button" title placeholder is not what the
            // user reads.
            pButton0.ButtonStyle = enumButtonStyle.bsImage;
            pButton0.CloseKeyboardOnTap = true;
            pButton0.IsLoading = false;
            pButton0.LoadingPerc = 0;
            pButton0.InstanceName = "btnBack";
            pButton0.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            pButton0.ResumeLayout(true);
            pGridView0.Children.Add(pButton0);
            Panel pPanel0 = new Panel();
            pPanel0.SuspendLayout();
            pPanel0.ClipChildren = true;
            pPanel0.IsLoading = false;
            pPanel0.CloseKeyboardOnTap = true;
            pPanel0.LoadingPerc = 0;
            // This tinted panel shares row 1 with the scroll view added later; being added first,
            // it sits behind the rows as a background.
            pPanel0.Layout.Row = 1;
            pPanel0.Style.ForeColor2 = null;
            pPanel0.Style.HintColor = null;
            // ARGB: the first argument is alpha, 0xf out of 0xff, so this is a faint wash of the
            // same color the row labels use at full alpha.
            pPanel0.Style.BackColor = new ARGBColor(0xf, 0x39, 0x41, 0x37);
            pPanel0.Style.Opacity = 1;
            pPanel0.ResumeLayout(true);
            pGridView0.Children.Add(pPanel0);
            ScrollView pScrollView0 = new ScrollView();
            pScrollView0.SuspendLayout();
            pScrollView0.ClipChildren = true;
            pScrollView0.ContentOffsetX = 0;
            pScrollView0.ContentOffsetY = 0;
            pScrollView0.IsLoading = false;
            pScrollView0.CloseKeyboardOnTap = true;
            pScrollView0.LoadingPerc = 0;
            LinearLayout pLinearLayout0 = new LinearLayout();
            pLinearLayout0.SuspendLayout();
            pLinearLayout0.ClipChildren = true;
            pLinearLayout0.Orientation = Orientation.Vertical;
            pLinearLayout0.IsLoading = false;
            pLinearLayout0.CloseKeyboardOnTap = true;
            pLinearLayout0.LoadingPerc = 0;
            Panel pPanel1 = new Panel();
            pPanel1.SuspendLayout();
            pPanel1.ClipChildren = true;
            pPanel1.IsLoading = false;
            pPanel1.CloseKeyboardOnTap = true;
            pPanel1.LoadingPerc = 0;
            GridView pGridView1 = new GridView();
            pGridView1.SuspendLayout();
            pGridView1.ShowCellGrid = false;
            ColDefinition pColDefinition0 = new ColDefinition();
            // Label column takes the rest of the width; the arrow column is fixed at 24, leaving 2
            // units on each side of the 20 by 20 icon.
            pColDefinition0.Width = new GridLength(1, GridLengthType.Star);
            pGridView1.ColDefinitions.Add(pColDefinition0);
            ColDefinition pColDefinition1 = new ColDefinition();
            pColDefinition1.Width = new GridLength(24, GridLengthType.DependantPixel);
            pGridView1.ColDefinitions.Add(pColDefinition1);
            pGridView1.ClipChildren = true;
            pGridView1.IsLoading = false;
            pGridView1.CloseKeyboardOnTap = true;
            pGridView1.LoadingPerc = 0;
            TextView pTextView1 = new TextView();
            pTextView1.SuspendLayout();
            pTextView1.Text = "settings_help_faq";
            pTextView1.TextCase = enumTextCase.tcUpper;
            pTextView1.NoWrap = false;
            pTextView1.AutoSize = false;
            pTextView1.MultiLanguage = true;
            // An empty InstanceName leaves this label outside the code-behind lookups; only named
            // controls are bound.
            pTextView1.InstanceName = "";
            pTextView1.Style.ForeColor = new ARGBColor(0xff, 0x39, 0x41, 0x37);
            pTextView1.Style.ForeColor2 = null;
            pTextView1.Style.HintColor = null;
            pTextView1.Style.Opacity = 1;
            pTextView1.Style.FontSize = 9;
            pTextView1.ResumeLayout(true);
            pGridView1.Children.Add(pTextView1);
            ImageView pImageView0 = new ImageView();
            pImageView0.SuspendLayout();
            pImageView0.Source = new FileReference();
            pImageView0.Source.Path = "Resources\\Icons\\arrow_right.png";
            pImageView0.RenderBackColor = null;
            pImageView0.ScaleMode = enumScaleMode.smScale;
            pImageView0.Layout.Col = 1;
            pImageView0.Layout.Width = 20;
            pImageView0.Layout.Height = 20;
            pImageView0.ResumeLayout(true);
            pGridView1.Children.Add(pImageView0);
            pGridView1.InstanceName = "";
            // Margins of 12 vertical and 20 horizontal set the row's padding inside the white
            // card.
            pGridView1.Layout.Margin.Top = 12;
            pGridView1.Layout.Margin.Right = 20;
            pGridView1.Layout.Margin.Bottom = 12;
            pGridView1.Layout.Margin.Left = 20;
            pGridView1.ResumeLayout(true);
            pPanel1.Children.Add(pGridView1);
            // This empty named panel is added after the grid inside the same card, so it lies over
            // the label and arrow and receives the row's taps as btnFAQ.
            Panel pPanel2 = new Panel();
            pPanel2.SuspendLayout();
            pPanel2.ClipChildren = true;
            pPanel2.IsLoading = false;
            pPanel2.CloseKeyboardOnTap = true;
            pPanel2.LoadingPerc = 0;
            pPanel2.InstanceName = "btnFAQ";
            pPanel2.ResumeLayout(true);
            pPanel1.Children.Add(pPanel2);
            // Top and bottom margins of 10 on the first card, and only a bottom margin on the
            // second, keep a 10-unit gap everywhere without doubling between cards.
            pPanel1.Layout.Margin.Top = 10;
            pPanel1.Layout.Margin.Bottom = 10;
            pPanel1.Style.ForeColor2 = null;
            pPanel1.Style.HintColor = null;
            pPanel1.Style.BackColor = new ARGBColor(0xff, 0xff, 0xff, 0xff);
            pPanel1.Style.Opacity = 1;
            pPanel1.ResumeLayout(true);
            pLinearLayout0.Children.Add(pPanel1);
            Panel pPanel3 = new Panel();
            pPanel3.SuspendLayout();
            pPanel3.ClipChildren = true;
            pPanel3.IsLoading = false;
            pPanel3.CloseKeyboardOnTap = true;
            pPanel3.LoadingPerc = 0;
            GridView pGridView2 = new GridView();
            pGridView2.SuspendLayout();
            pGridView2.ShowCellGrid = false;
            ColDefinition pColDefinition2 = new ColDefinition();
            pColDefinition2.Width = new GridLength(1, GridLengthType.Star);
            pGridView2.ColDefinitions.Add(pColDefinition2);
            ColDefinition pColDefinition3 = new ColDefinition();
            pColDefinition3.Width = new GridLength(24, GridLengthType.DependantPixel);
            pGridView2.ColDefinitions.Add(pColDefinition3);
            pGridView2.ClipChildren = true;
            pGridView2.IsLoading = false;
            pGridView2.CloseKeyboardOnTap = true;
            pGridView2.LoadingPerc = 0;
            TextView pTextView2 = new TextView();
            pTextView2.SuspendLayout();
            pTextView2.Text = "settings_help_contacts";
            pTextView2.TextCase = enumTextCase.tcUpper;
            pTextView2.NoWrap = false;
            pTextView2.AutoSize = false;
            pTextView2.MultiLanguage = true;
            pTextView2.InstanceName = "";
            pTextView2.Style.ForeColor = new ARGBColor(0xff, 0x39, 0x41, 0x37);
            pTextView2.Style.ForeColor2 = null;
            pTextView2.Style.HintColor = null;
            pTextView2.Style.Opacity = 1;
            pTextView2.Style.FontSize = 9;
            pTextView2.ResumeLayout(true);
            pGridView2.Children.Add(pTextView2);
            ImageView pImageView1 = new ImageView();
            pImageView1.SuspendLayout();
            pImageView1.Source = new FileReference();
            pImageView1.Source.Path = "Resources\\Icons\\arrow_right.png";
            pImageView1.RenderBackColor = null;
            pImageView1.ScaleMode = enumScaleMode.smScale;
            pImageView1.Layout.Col = 1;
            pImageView1.Layout.Width = 20;
            pImageView1.Layout.Height = 20;
            pImageView1.ResumeLayout(true);
            pGridView2.Children.Add(pImageView1);
            pGridView2.InstanceName = "";
            pGridView2.Layout.Margin.Top = 12;
            pGridView2.Layout.Margin.Right = 20;
            pGridView2.Layout.Margin.Bottom = 12;
            pGridView2.Layout.Margin.Left = 20;
            pGridView2.ResumeLayout(true);
            pPanel3.Children.Add(pGridView2);
            // Same overlay pattern as btnFAQ: an empty panel added last catches taps for the
            // contacts row.
            Panel pPanel4 = new Panel();
            pPanel4.SuspendLayout();
            pPanel4.ClipChildren = true;
            pPanel4.IsLoading = false;
            pPanel4.CloseKeyboardOnTap = true;
            pPanel4.LoadingPerc = 0;
            pPanel4.InstanceName = "btnContacts";
            pPanel4.ResumeLayout(true);
            pPanel3.Children.Add(pPanel4);
            pPanel3.Layout.Margin.Bottom = 10;
            pPanel3.Style.ForeColor2 = null;
            pPanel3.Style.HintColor = null;
            pPanel3.Style.BackColor = new ARGBColor(0xff, 0xff, 0xff, 0xff);
            pPanel3.Style.Opacity = 1;
            pPanel3.ResumeLayout(true);
            pLinearLayout0.Children.Add(pPanel3);
            // Top alignment keeps the two cards at the top of the scroll view instead of centering
            // them when they are shorter than the screen.
            pLinearLayout0.Layout.VerticalAlignment = VerticalAlignment.Top;
            pLinearLayout0.Style.ForeColor2 = null;
            pLinearLayout0.Style.HintColor = null;
            // Alpha 0 makes the list fully transparent so the tinted row-1 panel shows through
            // between and around the cards.
            pLinearLayout0.Style.BackColor = new ARGBColor(0, 0xff, 0xff, 0xff);
            pLinearLayout0.Style.Opacity = 1;
            pLinearLayout0.ResumeLayout(true);
            pScrollView0.Children.Add(pLinearLayout0);
            pScrollView0.Layout.Row = 1;
            pScrollView0.ResumeLayout(true);
            pGridView0.Children.Add(pScrollView0);
            pGridView0.ResumeLayout(true);
            RootView.Children.Add(pGridView0);
            // Loading effect length in milliseconds: 2000 is two seconds.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }


        #endregion Component CreateView Methods
    }
}
