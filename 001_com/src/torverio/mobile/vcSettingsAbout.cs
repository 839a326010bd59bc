/*
 * Builds the About settings screen in code, then finds its named widgets and sends taps on its
 * link rows to URLs. The constructor calls CreateViewComponents to build the whole widget tree,
 * then fills each widget field by looking up the matching InstanceName in that tree. OnCreate
 * fetches the client object and then attaches the click handlers, which need that client. Each
 * link handler writes a value to the shared WorkSpace.SelectedAppContent and then calls the
 * argument-less AppContentManager.GetURL() before passing the result to OpenUrl. The stories row
 * is built collapsed and is only made visible in OnStart.
 */
using com.zalvono;
using com.zalvono.ui;
using Android.OS;
using Android.Content;
using AndroidX.Core.App;
using Firebase.Installations;
using System;
using Java.Lang;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    /// <summary>
    /// Screen controller for the About page, with a back button and three tappable link rows whose
    /// targets are chosen through the shared workspace selection.
    /// </summary>
    public class vcSettingsAbout : BaseView
    {

        #region properties        
        /// <summary>
        /// Client returned by KMCore.GetClient() in OnCreate; it stays null until then, and every
        /// link handler reads its WorkSpace.
        /// </summary>
        KMClient pKMClient;
        #endregion

        #region widgets       
        /// <summary>
        /// Widget fields are not created here but found by name in the constructor, so each must
        /// keep a matching InstanceName string in CreateViewComponents.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        /// <summary>
        /// Each tappable row field holds the empty named panel placed inside a row, not the row's
        /// white outer panel or its label grid.
        /// </summary>
        protected Panel btnTermsAndConditions;
        protected Panel btnPrivacyPolicy;
        /// <summary>
        /// Outer container of the stories row; OnStart changes its visibility.
        /// </summary>
        protected Panel sectionStories;
        protected Panel btnStoriesPolicy;
        #endregion

        #region constructor
        /// <summary>
        /// The lookups must come after CreateViewComponents, because FindViewByInstanceName
        /// searches a tree that only exists once that method has added everything to RootView.
        /// </summary>
        public vcSettingsAbout() : base()
        {
            CreateViewComponents();
            // nameof(tvTitle) gives "tvTitle", which must equal the InstanceName given to the
            // title label; renaming the field without renaming that string breaks the match.
            tvTitle = this.FindViewByInstanceName<TextView>(nameof(tvTitle));
            btnBack = this.FindViewByInstanceName<Button>(nameof(btnBack));
            btnTermsAndConditions = this.FindViewByInstanceName<Panel>(nameof(btnTermsAndConditions));
            btnPrivacyPolicy = this.FindViewByInstanceName<Panel>(nameof(btnPrivacyPolicy));
            // The field is set here from the tree, because CreateViewComponents declares locals
            // with the same names as this field and btnStoriesPolicy, and those locals hide the
            // fields inside that method.
            sectionStories = this.FindViewByInstanceName<Panel>(nameof(sectionStories));
            btnStoriesPolicy = this.FindViewByInstanceName<Panel>(nameof(btnStoriesPolicy));
        }
        #endregion

        #region ViewController Events
        /// <summary>
        /// Gets the client before attaching handlers, so a tap can never reach a handler while
        /// pKMClient is still unset.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        /// <summary>
        /// Subscribes once per call with +=; calling it a second time would attach each handler
        /// twice, so one tap would open its link twice.
        /// </summary>
        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            btnTermsAndConditions.Click += BtnTermsAndConditions_Click;
            btnPrivacyPolicy.Click += BtnPrivacyPolicy_Click;
            btnStoriesPolicy.Click += BtnStoriesPolicy_Click;
        }

        /// <summary>
        /// Selects the stories policy content and opens the URL that GetURL returns after that
        /// selection is made.
        /// </summary>
        private void BtnStoriesPolicy_Click(object? sender, System.EventArgs e)
        {
            // Must come before GetURL, which takes no argument; swapping the two lines would fetch
            // the URL while the previous selection is still in place.
            pKMClient.WorkSpace.SelectedAppContent = AppContent.STORIES_POLICY;
            OpenUrl(AppContentManager.GetURL());
        }

        /// <summary>
        /// Same sequence as the stories handler, but it selects PRIVACY_AND_POLICY first.
        /// </summary>
        private void BtnPrivacyPolicy_Click(object? sender, System.EventArgs e)
        {
            pKMClient.WorkSpace.SelectedAppContent = AppContent.PRIVACY_AND_POLICY;
            OpenUrl(AppContentManager.GetURL());
        }

        /// <summary>
        /// Same sequence again, selecting TERMS_AND_CONDITIONS before fetching and opening the URL.
        /// </summary>
        private void BtnTermsAndConditions_Click(object? sender, System.EventArgs e)
        {
            pKMClient.WorkSpace.SelectedAppContent = AppContent.TERMS_AND_CONDITIONS;
            OpenUrl(AppContentManager.GetURL());
        }

        /// <summary>
        /// Leaves the screen through the base view's GoBack, without touching the workspace
        /// selection.
        /// </summary>
        private void BtnBack_Click(object? sender, System.EventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// The stories section is created with Visibility.Collapse, so this assignment is the only
        /// place it becomes visible, and it runs on each start.
        /// </summary>
        public override void OnStart()
        {
            sectionStories.Layout.Visibility = Visibility.Visible;
        }

        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }
        #endregion

        #region Create widgets
        /// <summary>
        /// Builds the whole widget tree and attaches it to RootView. Each widget is created, set up
        /// between SuspendLayout and ResumeLayout(true), and only then added to its parent. The
        /// lookups in the constructor depend on the InstanceName strings set here.
        /// </summary>
        private void CreateViewComponents()
        {
            // Suspends the root's layout while the tree is built, so layout runs once at the final
            // ResumeLayout(true) instead of after every child is added.
            this.RootView.SuspendLayout();
            this.GlobalStopResetLayout = false;
            // Records the reference layout the positions below were designed against: a 320 by 568
            // portrait layout.
            this.DesignOptions = new iViewDesignOptions();
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            // Resetting the last measured size to zero, with IsOnMeasureRunning false, leaves no
            // stale measurement before the first layout pass.
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.IsOnMeasureRunning = false;
            this.RootView.ClipChildren = true;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0;
            // Outer grid with two rows: a fixed 50-unit header row and a Star row that takes all
            // remaining height.
            GridView gridView1 = new GridView();
            gridView1.SuspendLayout();
            RowDefinition rowDefinition1 = new RowDefinition();
            rowDefinition1.Height = new GridLength(50, GridLengthType.DependantPixel);
            gridView1.RowDefinitions.Add(rowDefinition1);
            RowDefinition rowDefinition2 = new RowDefinition();
            rowDefinition2.Height = new GridLength(1, GridLengthType.Star);
            gridView1.RowDefinitions.Add(rowDefinition2);
            gridView1.ShowCellGrid = false;
            gridView1.ClipChildren = true;
            gridView1.IsLoading = false;
            gridView1.CloseKeyboardOnTap = true;
            gridView1.LoadingPerc = 0;
            // Title label; its InstanceName "tvTitle" is what the constructor looks up. It has no
            // Row set, so it shares the header row with the back button.
            TextView _TextView1 = new TextView();
            _TextView1.SuspendLayout();
            _TextView1.Text = "settings_about";
            // TextCase tcUpper sets upper-case display, and MultiLanguage is enabled for this
            // label.
            _TextView1.TextCase = enumTextCase.tcUpper;
            _TextView1.AutoSize = false;
            _TextView1.MultiLanguage = true;
            _TextView1.InstanceName = "tvTitle";
            _TextView1.Style.ForeColor2 = null;
            _TextView1.Style.HintColor = null;
            _TextView1.Style.Opacity = 1;
            _TextView1.Style.TextAlignment = TextAlignment.Center;
            _TextView1.Style.ClassName = "page_title_text";
            _TextView1.ResumeLayout(true);
            gridView1.Children.Add(_TextView1);
            // Back button drawn as an image only (bsImage), using the back icon at size 20 with a
            // 4-unit margin on each side of the icon.
            Button _Button1 = new Button();
            _Button1.SuspendLayout();
            _Button1.Title = "Button";
            _Button1.IconMargin.Top = 4;
            _Button1.IconMargin.Right = 4;
            _Button1.IconMargin.Bottom = 4;
            _Button1.IconMargin.Left = 4;
            _Button1.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            _Button1.ContentVerticalAlignment = VerticalAlignment.Stretch;
            _Button1.State = enumCurrentState.csNormal;
            _Button1.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            _Button1.NormalState.Title = "Button";
            _Button1.NormalState.Icon = new FileReference();
            _Button1.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            _Button1.NormalState.SourceID = "";
            _Button1.NormalState.Style.ForeColor2 = null;
            _Button1.NormalState.Style.HintColor = null;
            _Button1.NormalState.Style.Opacity = 1;
            _Button1.NormalState.Style.TextAlignment = TextAlignment.Center;
            _Button1.DisabledState.Icon = null;
            _Button1.DisabledState.Style.ForeColor2 = null;
            _Button1.DisabledState.Style.HintColor = null;
            _Button1.DisabledState.Style.Opacity = 1;
            _Button1.HighlightedState.Icon = null;
            _Button1.HighlightedState.Style.ForeColor2 = null;
            _Button1.HighlightedState.Style.HintColor = null;
            _Button1.HighlightedState.Style.Opacity = 1;
            _Button1.SelectedState.Icon = null;
            _Button1.SelectedState.Style.ForeColor2 = null;
            _Button1.SelectedState.Style.HintColor = null;
            _Button1.SelectedState.Style.Opacity = 1;
            _Button1.ImagePosition = enumImagePosition.ipTop;
            _Button1.IconScale = enumScaleMode.smScale;
            _Button1.ImageSize = 20;
            _Button1.ButtonStyle = enumButtonStyle.bsImage;
            _Button1.CloseKeyboardOnTap = true;
            _Button1.IsLoading = false;
            _Button1.LoadingPerc = 0;
            _Button1.InstanceName = "btnBack";
            // Left alignment keeps the button at the start of the header row, so it does not cover
            // the centered title in the same cell.
            _Button1.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            _Button1.ResumeLayout(true);
            gridView1.Children.Add(_Button1);
            // Background panel in the content row. With ARGB order its alpha is 15 of 255, which
            // gives only a light tint behind the scroll view placed in the same row.
            Panel _Panel1 = new Panel();
            _Panel1.SuspendLayout();
            _Panel1.ClipChildren = true;
            _Panel1.IsLoading = false;
            _Panel1.CloseKeyboardOnTap = true;
            _Panel1.LoadingPerc = 0;
            _Panel1.Layout.Row = 1;
            _Panel1.Style.ForeColor2 = null;
            _Panel1.Style.HintColor = null;
            _Panel1.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            _Panel1.Style.Opacity = 1;
            _Panel1.ResumeLayout(true);
            gridView1.Children.Add(_Panel1);
            // Scroll view that holds the vertical list of link rows; it starts with zero content
            // offset in both directions.
            ScrollView scrollView1 = new ScrollView();
            scrollView1.SuspendLayout();
            scrollView1.ClipChildren = true;
            scrollView1.ContentOffsetX = 0;
            scrollView1.ContentOffsetY = 0;
            scrollView1.IsLoading = false;
            scrollView1.CloseKeyboardOnTap = true;
            scrollView1.LoadingPerc = 0;
            // Vertical stack of the three rows, in this order: terms, privacy, stories.
            LinearLayout linearLayout1 = new LinearLayout();
            linearLayout1.SuspendLayout();
            linearLayout1.ClipChildren = true;
            linearLayout1.Orientation = Orientation.Vertical;
            linearLayout1.IsLoading = false;
            linearLayout1.CloseKeyboardOnTap = true;
            linearLayout1.LoadingPerc = 0;
            // Terms row: a white panel holding a label grid and the empty panel named
            // btnTermsAndConditions that takes the tap.
            Panel _Panel3 = new Panel();
            _Panel3.SuspendLayout();
            _Panel3.ClipChildren = true;
            _Panel3.IsLoading = false;
            _Panel3.CloseKeyboardOnTap = true;
            _Panel3.LoadingPerc = 0;
            // Two columns: a Star column for the label that fills the width, and a fixed 24-unit
            // column for the 20 by 20 arrow icon.
            GridView gridView2 = new GridView();
            gridView2.SuspendLayout();
            gridView2.ShowCellGrid = false;
            ColDefinition colDefinition1 = new ColDefinition();
            colDefinition1.Width = new GridLength(1, GridLengthType.Star);
            gridView2.ColDefinitions.Add(colDefinition1);
            ColDefinition colDefinition2 = new ColDefinition();
            colDefinition2.Width = new GridLength(24, GridLengthType.DependantPixel);
            gridView2.ColDefinitions.Add(colDefinition2);
            gridView2.ClipChildren = true;
            gridView2.IsLoading = false;
            gridView2.CloseKeyboardOnTap = true;
            gridView2.LoadingPerc = 0;
            TextView _TextView3 = new TextView();
            _TextView3.SuspendLayout();
            _TextView3.Text = "settings_about_t_and_t";
            _TextView3.TextCase = enumTextCase.tcUpper;
            // NoWrap false lets a long label wrap inside the Star column instead of running into
            // the arrow column.
            _TextView3.NoWrap = false;
            _TextView3.AutoSize = false;
            _TextView3.MultiLanguage = true;
            _TextView3.InstanceName = "";
            _TextView3.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            _TextView3.Style.ForeColor2 = null;
            _TextView3.Style.HintColor = null;
            _TextView3.Style.Opacity = 1;
            _TextView3.Style.FontSize = 9;
            _TextView3.ResumeLayout(true);
            gridView2.Children.Add(_TextView3);
            ImageView _ImageView1 = new ImageView();
            _ImageView1.SuspendLayout();
            _ImageView1.Source = new FileReference();
            _ImageView1.Source.Path = "Resources\\Icons\\arrow_right.png";
            _ImageView1.RenderBackColor = null;
            _ImageView1.ScaleMode = enumScaleMode.smScale;
            // Col = 1 places the arrow in the fixed 24-unit column, leaving 2 units on each side
            // of the 20-unit icon.
            _ImageView1.Layout.Col = 1;
            _ImageView1.Layout.Width = 20;
            _ImageView1.Layout.Height = 20;
            _ImageView1.ResumeLayout(true);
            gridView2.Children.Add(_ImageView1);
            gridView2.InstanceName = "";
            // A 12-unit vertical and 20-unit horizontal margin sets the row's inner padding around
            // label and arrow.
            gridView2.Layout.Margin.Top = 12;
            gridView2.Layout.Margin.Right = 20;
            gridView2.Layout.Margin.Bottom = 12;
            gridView2.Layout.Margin.Left = 20;
            gridView2.ResumeLayout(true);
            _Panel3.Children.Add(gridView2);
            // Empty panel carrying the InstanceName that the constructor looks up; this panel, not
            // the label grid, raises the Click that opens terms and conditions.
            Panel _Panel5 = new Panel();
            _Panel5.SuspendLayout();
            _Panel5.ClipChildren = true;
            _Panel5.IsLoading = false;
            _Panel5.CloseKeyboardOnTap = true;
            _Panel5.LoadingPerc = 0;
            _Panel5.InstanceName = "btnTermsAndConditions";
            _Panel5.ResumeLayout(true);
            _Panel3.Children.Add(_Panel5);
            // Only this first row gets a top margin of 10, so the list starts 10 units below the
            // header; every row has a bottom margin of 10 to space it from the next.
            _Panel3.Layout.Margin.Top = 10;
            _Panel3.Layout.Margin.Bottom = 10;
            _Panel3.Style.ForeColor2 = null;
            _Panel3.Style.HintColor = null;
            _Panel3.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            _Panel3.Style.Opacity = 1;
            _Panel3.ResumeLayout(true);
            linearLayout1.Children.Add(_Panel3);
            // Privacy row, built like the terms row; its empty panel btnPrivacyPolicy takes the
            // tap.
            Panel _Panel6 = new Panel();
            _Panel6.SuspendLayout();
            _Panel6.ClipChildren = true;
            _Panel6.IsLoading = false;
            _Panel6.CloseKeyboardOnTap = true;
            _Panel6.LoadingPerc = 0;
            GridView gridView3 = new GridView();
            gridView3.SuspendLayout();
            gridView3.ShowCellGrid = false;
            ColDefinition colDefinition3 = new ColDefinition();
            colDefinition3.Width = new GridLength(1, GridLengthType.Star);
            gridView3.ColDefinitions.Add(colDefinition3);
            ColDefinition colDefinition4 = new ColDefinition();
            colDefinition4.Width = new GridLength(24, GridLengthType.DependantPixel);
            gridView3.ColDefinitions.Add(colDefinition4);
            gridView3.ClipChildren = true;
            gridView3.IsLoading = false;
            gridView3.CloseKeyboardOnTap = true;
            gridView3.LoadingPerc = 0;
            TextView _TextView6 = new TextView();
            _TextView6.SuspendLayout();
            _TextView6.Text = "settings_about_pp";
            _TextView6.TextCase = enumTextCase.tcUpper;
            _TextView6.NoWrap = false;
            _TextView6.AutoSize = false;
            _TextView6.MultiLanguage = true;
            _TextView6.InstanceName = "";
            _TextView6.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            _TextView6.Style.ForeColor2 = null;
            _TextView6.Style.HintColor = null;
            _TextView6.Style.Opacity = 1;
            _TextView6.Style.FontSize = 9;
            _TextView6.ResumeLayout(true);
            gridView3.Children.Add(_TextView6);
            ImageView _ImageView3 = new ImageView();
            _ImageView3.SuspendLayout();
            _ImageView3.Source = new FileReference();
            _ImageView3.Source.Path = "Resources\\Icons\\arrow_right.png";
            _ImageView3.RenderBackColor = null;
            _ImageView3.ScaleMode = enumScaleMode.smScale;
            _ImageView3.Layout.Col = 1;
            _ImageView3.Layout.Width = 20;
            _ImageView3.Layout.Height = 20;
            _ImageView3.ResumeLayout(true);
            gridView3.Children.Add(_ImageView3);
            gridView3.InstanceName = "";
            gridView3.Layout.Margin.Top = 12;
            gridView3.Layout.Margin.Right = 20;
            gridView3.Layout.Margin.Bottom = 12;
            gridView3.Layout.Margin.Left = 20;
            gridView3.ResumeLayout(true);
            _Panel6.Children.Add(gridView3);
            Panel _Panel8 = new Panel();
            _Panel8.SuspendLayout();
            _Panel8.ClipChildren = true;
            _Panel8.IsLoading = false;
            _Panel8.CloseKeyboardOnTap = true;
            _Panel8.LoadingPerc = 0;
            _Panel8.InstanceName = "btnPrivacyPolicy";
            _Panel8.ResumeLayout(true);
            _Panel6.Children.Add(_Panel8);
            // No top margin here, because the previous row's bottom margin of 10 already separates
            // the two.
            _Panel6.Layout.Margin.Bottom = 10;
            _Panel6.Style.ForeColor2 = null;
            _Panel6.Style.HintColor = null;
            _Panel6.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            _Panel6.Style.Opacity = 1;
            _Panel6.ResumeLayout(true);
            linearLayout1.Children.Add(_Panel6);
#region Stories
            // This local hides the sectionStories field inside this method, so the assignments
            // below set up the widget in the tree and not the field; the constructor fills the
            // field later by name.
            Panel sectionStories = new Panel();
            sectionStories.SuspendLayout();
            sectionStories.ClipChildren = true;
            sectionStories.IsLoading = false;
            sectionStories.CloseKeyboardOnTap = true;
            sectionStories.LoadingPerc = 0;
            GridView storiesGridView = new GridView();
            storiesGridView.SuspendLayout();
            storiesGridView.ShowCellGrid = false;
            ColDefinition colDefinitionS1 = new ColDefinition();
            colDefinitionS1.Width = new GridLength(1, GridLengthType.Star);
            storiesGridView.ColDefinitions.Add(colDefinitionS1);
            ColDefinition colDefinitionS2 = new ColDefinition();
            colDefinitionS2.Width = new GridLength(24, GridLengthType.DependantPixel);
            storiesGridView.ColDefinitions.Add(colDefinitionS2);
            storiesGridView.ClipChildren = true;
            storiesGridView.IsLoading = false;
            storiesGridView.CloseKeyboardOnTap = true;
            storiesGridView.LoadingPerc = 0;
            TextView storiesTextView = new TextView();
            storiesTextView.SuspendLayout();
            storiesTextView.Text = "settings_about_stories";
            storiesTextView.TextCase = enumTextCase.tcUpper;
            storiesTextView.NoWrap = false;
            storiesTextView.AutoSize = false;
            storiesTextView.MultiLanguage = true;
            storiesTextView.InstanceName = "";
            storiesTextView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            storiesTextView.Style.ForeColor2 = null;
            storiesTextView.Style.HintColor = null;
            storiesTextView.Style.Opacity = 1;
            storiesTextView.Style.FontSize = 9;
            storiesTextView.ResumeLayout(true);
            storiesGridView.Children.Add(storiesTextView);
            ImageView storiesImageView = new ImageView();
            storiesImageView.SuspendLayout();
            storiesImageView.Source = new FileReference();
            storiesImageView.Source.Path = "Resources\\Icons\\arrow_right.png";
            storiesImageView.RenderBackColor = null;
            storiesImageView.ScaleMode = enumScaleMode.smScale;
            storiesImageView.Layout.Col = 1;
            storiesImageView.Layout.Width = 20;
            storiesImageView.Layout.Height = 20;
            storiesImageView.ResumeLayout(true);
            storiesGridView.Children.Add(storiesImageView);
            storiesGridView.InstanceName = "";
            storiesGridView.Layout.Margin.Top = 12;
            storiesGridView.Layout.Margin.Right = 20;
            storiesGridView.Layout.Margin.Bottom = 12;
            storiesGridView.Layout.Margin.Left = 20;
            storiesGridView.ResumeLayout(true);
            sectionStories.Children.Add(storiesGridView);
            // Also hides the field of the same name; its InstanceName must stay "btnStoriesPolicy"
            // for the constructor lookup and the click handler to find it.
            Panel btnStoriesPolicy = new Panel();
            btnStoriesPolicy.SuspendLayout();
            btnStoriesPolicy.ClipChildren = true;
            btnStoriesPolicy.IsLoading = false;
            btnStoriesPolicy.CloseKeyboardOnTap = true;
            btnStoriesPolicy.LoadingPerc = 0;
            btnStoriesPolicy.InstanceName = "btnStoriesPolicy";
            btnStoriesPolicy.ResumeLayout(true);
            sectionStories.Children.Add(btnStoriesPolicy);
            // The InstanceName must stay "sectionStories", since OnStart reaches this panel only
            // through the field that the constructor fills by this name.
            sectionStories.InstanceName = "sectionStories";
            sectionStories.Layout.Margin.Bottom = 10;
            // Built collapsed; OnStart sets it to Visible, so nothing in this method makes the row
            // show.
            sectionStories.Layout.Visibility = Visibility.Collapse;
            sectionStories.Style.ForeColor2 = null;
            sectionStories.Style.HintColor = null;
            sectionStories.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            sectionStories.Style.Opacity = 1;
            sectionStories.ResumeLayout(true);
            linearLayout1.Children.Add(sectionStories);
#endregion
            // Top alignment keeps the rows stacked from the top of the scroll view when they are
            // shorter than the available height.
            linearLayout1.Layout.VerticalAlignment = VerticalAlignment.Top;
            linearLayout1.Style.ForeColor2 = null;
            linearLayout1.Style.HintColor = null;
            // An alpha of 0 makes the stack fully transparent, so the tinted panel behind it in
            // row 1 shows between the white rows.
            linearLayout1.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            linearLayout1.Style.Opacity = 1;
            linearLayout1.ResumeLayout(true);
            scrollView1.Children.Add(linearLayout1);
            // Row 1 puts the scroll view in the Star row, in the same cell as the tinted
            // background panel added earlier.
            scrollView1.Layout.Row = 1;
            scrollView1.ResumeLayout(true);
            gridView1.Children.Add(scrollView1);
            gridView1.ResumeLayout(true);
            // The outer grid joins the root only after every child is complete, and the root's
            // ResumeLayout(true) below then lays out the finished tree.
            this.RootView.Children.Add(gridView1);
            // Sets the loading effect duration to 2000 milliseconds, with the view marked not
            // loading and not started.
            this.LoadingEffectDurationMilliseconds = 2000;
            this.IsLoading = false;
            this.IsStarted = false;
            this.RootView.ResumeLayout(true);
        }
        #endregion
    }
}
