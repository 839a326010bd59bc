/*
 * Shows one day of the selected pet's activity next to average values, and lets the user step
 * between days. The pet and the day come from the shared client workspace. The arrow buttons only
 * change the workspace's selected day key, and while the screen is resumed the workspace change
 * events call LoadActivity. LoadActivity either redraws at once through UpdateUI or starts a
 * background HTTP request for the day's week. The request's completion redraws, while its failure
 * forgets the week so a later load retries. OnCreate must run before the other lifecycle methods
 * because they all read the client it stores, and LoadActivity must run before UpdateUI, which
 * reads the day that LoadActivity captures.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;


namespace com.torverio.mobile
{
    public class vcActivitySimilarPet : BaseView
    {
        /// <summary>
        /// Shared client taken in OnCreate. Every handler reads the workspace through it, so none
        /// of them may run before OnCreate.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// A single request object, created on first use and reused for every later load. Its
        /// properties are overwritten for each request, so the completion and error handlers see
        /// the pet and week of the request started last.
        /// </summary>
        private httpLoadActivities HTTPLoadActivities;
        /// <summary>
        /// Pet being shown, refreshed in OnStart and again in every LoadActivity.
        /// </summary>
        private PetRenronix pSelectedPetRenronix;
        /// <summary>
        /// Day being shown. It is set only by LoadActivity, so UpdateUI depends on LoadActivity
        /// having run at least once.
        /// </summary>
        private ActivityDay pSelectedActivityDay;
        #region Auto Generated Code

        protected TextView tvTitle;
        protected Button btnBack;
        protected TextView tvDay;
        protected Button btnDayBefore;
        protected Button btnDayAfter;
        protected activityAVGIndicatorCircle indicatorCircle;
        protected activityAVGIndicatorBar indicatorCalories;
        protected activityAVGIndicatorBar indicatorSteps;
        protected TextView tvChoseDesc;

        /// <summary>
        /// Builds the widget tree first and then looks each field up by its InstanceName. The
        /// lookups need the tree to exist, and each string here must match the InstanceName given
        /// to its widget in CreateViewComponents.
        /// </summary>
        public vcActivitySimilarPet()
        {
            CreateViewComponents();
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            tvDay = this.FindViewByInstanceName<TextView>("tvDay");
            btnDayBefore = this.FindViewByInstanceName<Button>("btnDayBefore");
            btnDayAfter = this.FindViewByInstanceName<Button>("btnDayAfter");
            indicatorCircle = this.FindViewByInstanceName<activityAVGIndicatorCircle>("indicatorCircle");
            indicatorCalories = this.FindViewByInstanceName<activityAVGIndicatorBar>("indicatorCalories");
            indicatorSteps = this.FindViewByInstanceName<activityAVGIndicatorBar>("indicatorSteps");
            tvChoseDesc = this.FindViewByInstanceName<TextView>("tvChoseDesc");
        }

        private void CreateViewComponents()
        {
            // Every SuspendLayout in this method is matched by a ResumeLayout(true) once its
            // element is configured and before it is added to its parent; the root's resume is the
            // method's last call.
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            // Sizes and margins below are expressed against this 320 by 568 portrait design.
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
            RootView.LoadingPerc = 0d;

            // Three rows. The first is a 45-unit header for the title and back button. The second
            // is a 50-unit strip, which holds the 40-unit day selector plus its 5-unit top and
            // bottom margins (5 + 40 + 5 = 50). A star row takes the remaining height for the
            // scrolling content.
            var mainGrid = new GridView();
            mainGrid.SuspendLayout();
            var headerRow = new RowDefinition();
            headerRow.Height = new GridLength(45d, GridLengthType.DependantPixel);
            mainGrid.RowDefinitions.Add(headerRow);
            var dayRow = new RowDefinition();
            dayRow.Height = new GridLength(50d, GridLengthType.DependantPixel);
            mainGrid.RowDefinitions.Add(dayRow);
            var contentRow = new RowDefinition();
            contentRow.Height = new GridLength(1d, GridLengthType.Star);
            mainGrid.RowDefinitions.Add(contentRow);
            mainGrid.ShowCellGrid = false;
            mainGrid.ClipChildren = true;
            mainGrid.IsLoading = false;
            mainGrid.CloseKeyboardOnTap = true;
            mainGrid.LoadingPerc = 0d;

            var titleText = new TextView();
            titleText.SuspendLayout();
            // Holds a key string of the same form as the ones UpdateUI passes to CommonGetTText,
            // with MultiLanguage enabled and upper-case text.
            titleText.Text = "evo_similar_pet";
            titleText.TextCase = enumTextCase.tcUpper;
            titleText.MultiLanguage = true;
            titleText.InstanceName = "tvTitle";
            titleText.Layout.Col = 1;
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1d;
            titleText.Style.TextAlignment = TextAlignment.Center;
            titleText.Style.ClassName = "page_title_text";
            titleText.ResumeLayout(true);
            mainGrid.Children.Add(titleText);

            // Image-only back button at the header's left edge. AttachEvents wires its click to
            // GoBack.
            var backButton = new Button();
            backButton.SuspendLayout();
            backButton.Title = "BACK";
            backButton.IconMargin.Top = 4d;
            backButton.IconMargin.Right = 4d;
            backButton.IconMargin.Bottom = 4d;
            backButton.IconMargin.Left = 4d;
            backButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            backButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            backButton.RippleEffect = enumRippleEffect.reNone;
            backButton.State = enumCurrentState.csNormal;
            backButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            backButton.NormalState.Title = "BACK";
            backButton.NormalState.Icon = new FileReference();
            backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            backButton.NormalState.Style.ForeColor2 = null;
            backButton.NormalState.Style.HintColor = null;
            backButton.NormalState.Style.Opacity = 1d;
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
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
            backButton.ImagePosition = enumImagePosition.ipLeft;
            backButton.IconScale = enumScaleMode.smScale;
            backButton.ImageSize = 20;
            backButton.ButtonStyle = enumButtonStyle.bsImage;
            backButton.CloseKeyboardOnTap = true;
            backButton.IsLoading = false;
            backButton.LoadingPerc = 0d;
            backButton.InstanceName = "btnBack";
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            mainGrid.Children.Add(backButton);

            // The day selector is two nested panels. This outer one draws the white background and
            // the drop shadow, with ClipChildren off. The inner one clips its children to the same
            // 20-unit corners. At a height of 40, a corner radius of 20 rounds both ends fully.
            var dayShadowPanel = new Panel();
            dayShadowPanel.SuspendLayout();
            dayShadowPanel.ClipChildren = false;
            dayShadowPanel.IsLoading = false;
            dayShadowPanel.CloseKeyboardOnTap = true;
            dayShadowPanel.LoadingPerc = 0d;

            var dayPanel = new Panel();
            dayPanel.SuspendLayout();
            dayPanel.ClipChildren = true;
            dayPanel.IsLoading = false;
            dayPanel.CloseKeyboardOnTap = true;
            dayPanel.LoadingPerc = 0d;

            var dayText = new TextView();
            dayText.SuspendLayout();
            // Placeholder until UpdateUI writes either the translated today label or the formatted
            // date.
            dayText.Text = "-";
            dayText.TextCase = enumTextCase.tcUpper;
            dayText.AutoSize = false;
            dayText.InstanceName = "tvDay";
            dayText.Layout.Col = 1;
            // Opaque dark text. The arrow titles reuse the same RGB at alpha 160, so they draw
            // lighter.
            dayText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            dayText.Style.ForeColor2 = null;
            dayText.Style.HintColor = null;
            dayText.Style.Opacity = 1d;
            dayText.Style.TextAlignment = TextAlignment.Center;
            dayText.Style.FontSize = 10;
            dayText.Style.FontWeight = enumFontWeights.fwBold;
            dayText.ResumeLayout(true);
            dayPanel.Children.Add(dayText);

            // Left arrow. Clicking it moves the selection one day back, but only if that day
            // exists in the pet's activity days.
            var dayBeforeButton = new Button();
            dayBeforeButton.SuspendLayout();
            dayBeforeButton.Title = "--";
            dayBeforeButton.IconMargin.Top = 4d;
            dayBeforeButton.IconMargin.Right = 4d;
            dayBeforeButton.IconMargin.Bottom = 4d;
            dayBeforeButton.IconMargin.Left = 4d;
            dayBeforeButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            dayBeforeButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            dayBeforeButton.State = enumCurrentState.csNormal;
            dayBeforeButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            dayBeforeButton.NormalState.Title = "--";
            dayBeforeButton.NormalState.TextCase = enumTextCase.tcUpper;
            dayBeforeButton.NormalState.Icon = new FileReference();
            dayBeforeButton.NormalState.Icon.Path = "Resources\\Icons\\arrow_left.png";
            dayBeforeButton.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            dayBeforeButton.NormalState.Style.ForeColor2 = null;
            dayBeforeButton.NormalState.Style.HintColor = null;
            dayBeforeButton.NormalState.Style.Opacity = 1d;
            dayBeforeButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            dayBeforeButton.NormalState.Style.FontSize = 7;
            dayBeforeButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            dayBeforeButton.DisabledState.Icon = null;
            dayBeforeButton.DisabledState.Style.ForeColor2 = null;
            dayBeforeButton.DisabledState.Style.HintColor = null;
            dayBeforeButton.DisabledState.Style.Opacity = 1d;
            dayBeforeButton.HighlightedState.Icon = null;
            dayBeforeButton.HighlightedState.Style.ForeColor2 = null;
            dayBeforeButton.HighlightedState.Style.HintColor = null;
            dayBeforeButton.HighlightedState.Style.Opacity = 1d;
            dayBeforeButton.SelectedState.Icon = null;
            dayBeforeButton.SelectedState.Style.ForeColor2 = null;
            dayBeforeButton.SelectedState.Style.HintColor = null;
            dayBeforeButton.SelectedState.Style.Opacity = 1d;
            dayBeforeButton.ImagePosition = enumImagePosition.ipTop;
            dayBeforeButton.IconScale = enumScaleMode.smScale;
            dayBeforeButton.ImageSize = 14;
            dayBeforeButton.ButtonStyle = enumButtonStyle.bsImage;
            dayBeforeButton.CloseKeyboardOnTap = true;
            dayBeforeButton.IsLoading = false;
            dayBeforeButton.LoadingPerc = 0d;
            dayBeforeButton.InstanceName = "btnDayBefore";
            dayBeforeButton.TrackAction = true;
            // Fixed 65-unit width pinned to the left; the forward arrow mirrors it on the right.
            dayBeforeButton.Layout.Width = 65d;
            dayBeforeButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            dayBeforeButton.ResumeLayout(true);
            dayPanel.Children.Add(dayBeforeButton);

            // Right arrow. Clicking it moves the selection one day forward under the same
            // existence check.
            var dayAfterButton = new Button();
            dayAfterButton.SuspendLayout();
            dayAfterButton.Title = "--";
            dayAfterButton.IconMargin.Top = 4d;
            dayAfterButton.IconMargin.Right = 4d;
            dayAfterButton.IconMargin.Bottom = 4d;
            dayAfterButton.IconMargin.Left = 4d;
            dayAfterButton.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            dayAfterButton.ContentVerticalAlignment = VerticalAlignment.Stretch;
            dayAfterButton.State = enumCurrentState.csNormal;
            dayAfterButton.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            dayAfterButton.NormalState.Title = "--";
            dayAfterButton.NormalState.TextCase = enumTextCase.tcUpper;
            dayAfterButton.NormalState.Icon = new FileReference();
            dayAfterButton.NormalState.Icon.Path = "Resources\\Icons\\arrow_right.png";
            dayAfterButton.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            dayAfterButton.NormalState.Style.ForeColor2 = null;
            dayAfterButton.NormalState.Style.HintColor = null;
            dayAfterButton.NormalState.Style.Opacity = 1d;
            dayAfterButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            dayAfterButton.NormalState.Style.FontSize = 7;
            dayAfterButton.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            dayAfterButton.DisabledState.Icon = null;
            dayAfterButton.DisabledState.Style.ForeColor2 = null;
            dayAfterButton.DisabledState.Style.HintColor = null;
            dayAfterButton.DisabledState.Style.Opacity = 1d;
            dayAfterButton.HighlightedState.Icon = null;
            dayAfterButton.HighlightedState.Style.ForeColor2 = null;
            dayAfterButton.HighlightedState.Style.HintColor = null;
            dayAfterButton.HighlightedState.Style.Opacity = 1d;
            dayAfterButton.SelectedState.Icon = null;
            dayAfterButton.SelectedState.Style.ForeColor2 = null;
            dayAfterButton.SelectedState.Style.HintColor = null;
            dayAfterButton.SelectedState.Style.Opacity = 1d;
            dayAfterButton.ImagePosition = enumImagePosition.ipTop;
            dayAfterButton.IconScale = enumScaleMode.smScale;
            dayAfterButton.ImageSize = 14;
            dayAfterButton.ButtonStyle = enumButtonStyle.bsImage;
            dayAfterButton.CloseKeyboardOnTap = true;
            dayAfterButton.IsLoading = false;
            dayAfterButton.LoadingPerc = 0d;
            dayAfterButton.InstanceName = "btnDayAfter";
            dayAfterButton.TrackAction = true;
            dayAfterButton.Layout.Col = 2;
            dayAfterButton.Layout.Width = 65d;
            // Starts hidden. UpdateUI hides the forward arrow while today is shown and shows it
            // for any other day.
            dayAfterButton.Layout.Visibility = Visibility.Invisible;
            dayAfterButton.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            dayAfterButton.ResumeLayout(true);
            dayPanel.Children.Add(dayAfterButton);

            dayPanel.Layout.Row = 1;
            dayPanel.Layout.Height = 40d;
            // Alpha is the first ARGBColor component, so this border is fully transparent, and the
            // back colour, at alpha 15, is only a faint tint over the white outer panel.
            dayPanel.Style.BorderColor = new ARGBColor(0, 243, 243, 243);
            dayPanel.Style.ForeColor2 = null;
            dayPanel.Style.HintColor = null;
            dayPanel.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            dayPanel.Style.Opacity = 1d;
            dayPanel.Style.CornerRadius = 20;
            dayPanel.ResumeLayout(true);
            dayShadowPanel.Children.Add(dayPanel);

            dayShadowPanel.Layout.Row = 1;
            dayShadowPanel.Layout.Height = 40d;
            dayShadowPanel.Layout.Margin.Top = 5d;
            dayShadowPanel.Layout.Margin.Right = 20d;
            dayShadowPanel.Layout.Margin.Bottom = 5d;
            dayShadowPanel.Layout.Margin.Left = 20d;
            dayShadowPanel.Style.BorderColor = new ARGBColor(0, 243, 243, 243);
            dayShadowPanel.Style.ForeColor2 = null;
            dayShadowPanel.Style.HintColor = null;
            dayShadowPanel.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            dayShadowPanel.Style.Opacity = 1d;
            // Black shadow offset 2 units right and down with an 8-unit blur. It belongs to the
            // outer panel, which does not clip its children.
            dayShadowPanel.Style.BoxShadow = new Shadow();
            dayShadowPanel.Style.BoxShadow.Active = true;
            dayShadowPanel.Style.BoxShadow.OffsetX = 2;
            dayShadowPanel.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
            dayShadowPanel.Style.BoxShadow.OffsetY = 2;
            dayShadowPanel.Style.BoxShadow.BlurLength = 8d;
            dayShadowPanel.Style.CornerRadius = 20;
            dayShadowPanel.ResumeLayout(true);
            mainGrid.Children.Add(dayShadowPanel);

            // Content below the day strip scrolls. It holds the circle indicator, the calorie and
            // step bars and the description, stacked vertically with 20-unit side margins.
            var contentScroll = new ScrollView();
            contentScroll.SuspendLayout();
            contentScroll.ClipChildren = true;
            contentScroll.ContentOffsetX = 0;
            contentScroll.ContentOffsetY = 0;
            contentScroll.IsLoading = false;
            contentScroll.CloseKeyboardOnTap = true;
            contentScroll.LoadingPerc = 0d;

            var contentLayout = new LinearLayout();
            contentLayout.SuspendLayout();
            contentLayout.ClipChildren = true;
            contentLayout.Orientation = Orientation.Vertical;
            contentLayout.IsLoading = false;
            contentLayout.CloseKeyboardOnTap = true;
            contentLayout.LoadingPerc = 0d;

            // Circle indicator. OnStart styles it for the pet type, and every UpdateUI styles it
            // again.
            var circleIndicator = new activityAVGIndicatorCircle();
            circleIndicator.SuspendLayout();
            circleIndicator.InitializeComponents();
            circleIndicator.DesignOptions = new iViewDesignOptions();
            circleIndicator.DesignOptions.LayoutName = "iPhone5S";
            circleIndicator.DesignOptions.DesignWidth = 320;
            circleIndicator.DesignOptions.DesignHeight = 568;
            circleIndicator.DesignOptions.DesignOrientation = "Portrait";
            circleIndicator.IsOnMeasureRunning = false;
            circleIndicator.LastMeasuredWidth = 0;
            circleIndicator.LastMeasuredHeight = 0;
            // The 45-unit gap separates the circle from the day strip; the bars follow with 0 and
            // 10 units, and the description with 20.
            circleIndicator.Layout.Margin.Top = 45d;
            circleIndicator.CloseKeyboardOnTap = true;
            circleIndicator.IsLoading = false;
            circleIndicator.LoadingPerc = 0d;
            circleIndicator.InstanceName = "indicatorCircle";
            circleIndicator.ResumeLayout(true);
            contentLayout.Children.Add(circleIndicator);

            // Calorie bar. OnStart binds it to enumActivityID.Calorie, and UpdateUI feeds it a
            // total and an average.
            var caloriesIndicator = new activityAVGIndicatorBar();
            caloriesIndicator.SuspendLayout();
            caloriesIndicator.InitializeComponents();
            caloriesIndicator.DesignOptions = new iViewDesignOptions();
            caloriesIndicator.DesignOptions.LayoutName = "<Row>";
            caloriesIndicator.DesignOptions.DesignWidth = 350;
            caloriesIndicator.DesignOptions.DesignHeight = 0;
            caloriesIndicator.DesignOptions.DesignOrientation = "Portrait";
            caloriesIndicator.IsOnMeasureRunning = false;
            caloriesIndicator.LastMeasuredWidth = 0;
            caloriesIndicator.LastMeasuredHeight = 0;
            caloriesIndicator.Style.ForeColor2 = null;
            caloriesIndicator.Style.HintColor = null;
            caloriesIndicator.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            caloriesIndicator.Style.Opacity = 1d;
            caloriesIndicator.Style.CornerRadius = 6;
            caloriesIndicator.CloseKeyboardOnTap = true;
            caloriesIndicator.IsLoading = false;
            caloriesIndicator.LoadingPerc = 0d;
            caloriesIndicator.InstanceName = "indicatorCalories";
            caloriesIndicator.ResumeLayout(true);
            contentLayout.Children.Add(caloriesIndicator);

            // Step bar. OnStart binds it to enumActivityID.Steps, and UpdateUI feeds it a total
            // and an average.
            var stepsIndicator = new activityAVGIndicatorBar();
            stepsIndicator.SuspendLayout();
            stepsIndicator.InitializeComponents();
            stepsIndicator.DesignOptions = new iViewDesignOptions();
            stepsIndicator.DesignOptions.LayoutName = "<Row>";
            stepsIndicator.DesignOptions.DesignWidth = 350;
            stepsIndicator.DesignOptions.DesignHeight = 0;
            stepsIndicator.DesignOptions.DesignOrientation = "Portrait";
            stepsIndicator.IsOnMeasureRunning = false;
            stepsIndicator.LastMeasuredWidth = 0;
            stepsIndicator.LastMeasuredHeight = 0;
            stepsIndicator.Layout.Margin.Top = 10d;
            stepsIndicator.Style.ForeColor2 = null;
            stepsIndicator.Style.HintColor = null;
            stepsIndicator.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            stepsIndicator.Style.Opacity = 1d;
            stepsIndicator.Style.CornerRadius = 6;
            stepsIndicator.CloseKeyboardOnTap = true;
            stepsIndicator.IsLoading = false;
            stepsIndicator.LoadingPerc = 0d;
            stepsIndicator.InstanceName = "indicatorSteps";
            stepsIndicator.ResumeLayout(true);
            contentLayout.Children.Add(stepsIndicator);

            // Initial key only. UpdateUI replaces this text with the translation of the same key,
            // formatted with the lowercased dogs or cats word.
            var descriptionText = new TextView();
            descriptionText.SuspendLayout();
            descriptionText.Text = "evo_activity_similar_desc";
            descriptionText.NoWrap = false;
            descriptionText.AutoSize = false;
            descriptionText.MultiLanguage = true;
            descriptionText.InstanceName = "tvChoseDesc";
            descriptionText.Layout.Margin.Top = 20d;
            descriptionText.Layout.Margin.Bottom = 5d;
            descriptionText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            descriptionText.Style.ForeColor2 = null;
            descriptionText.Style.HintColor = null;
            descriptionText.Style.Opacity = 1d;
            descriptionText.Style.TextAlignment = TextAlignment.Center;
            descriptionText.Style.FontSize = 7;
            descriptionText.ResumeLayout(true);
            contentLayout.Children.Add(descriptionText);

            contentLayout.Layout.Row = 1;
            contentLayout.Layout.Margin.Right = 20d;
            contentLayout.Layout.Margin.Left = 20d;
            contentLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            contentLayout.ResumeLayout(true);
            contentScroll.Children.Add(contentLayout);

            contentScroll.Layout.Row = 2;
            contentScroll.ResumeLayout(true);
            mainGrid.Children.Add(contentScroll);

            mainGrid.ResumeLayout(true);
            RootView.Children.Add(mainGrid);
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            RootView.ResumeLayout(true);
        }
        #endregion

        /// <summary>
        /// Stores the shared client and wires the three buttons. The button handlers stay attached
        /// for the view's lifetime, while the workspace events follow resume and pause.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            btnBack.Click += BtnBack_Click;
            btnDayAfter.Click += btnDayAfter_Click;
            btnDayBefore.Click += btnDayBefore_Click;
        }

        /// <summary>
        /// Moves one day forward from the workspace's selected day. The new day is accepted only if
        /// its key exists in the pet's ActivitiesDays; for example, with a Tuesday selected and no
        /// Wednesday entry, the selection stays on Tuesday. Nothing is redrawn here. Redrawing
        /// happens through WorkSpace_SelectedActivityDayKeyChanged when the workspace reports the
        /// new key.
        /// </summary>
        private void btnDayAfter_Click(object sender, EventArgs e)
        {
            DateTime NextDay = pKMClient.WorkSpace.SelectedActivityDay.Day + TimeSpan.FromDays(1);
            if (pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(ActivityDay.MergeableKeyFromDateTime(NextDay)))
            {
                pKMClient.WorkSpace.SelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(NextDay);
            }
        }

        /// <summary>
        /// Mirror of the forward step. It subtracts one day and changes the key only when that
        /// earlier day has an entry in the pet's ActivitiesDays.
        /// </summary>
        private void btnDayBefore_Click(object sender, EventArgs e)
        {
            DateTime BeforeDay = pKMClient.WorkSpace.SelectedActivityDay.Day - TimeSpan.FromDays(1);
            if (pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(ActivityDay.MergeableKeyFromDateTime(BeforeDay)))
            {
                pKMClient.WorkSpace.SelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(BeforeDay);
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// Configures the indicators for the current pet type. The bars are bound only here, while
        /// UpdateUI restyles the circle on each redraw. The pet stored here is replaced by
        /// LoadActivity.
        /// </summary>
        public override void OnStart()
        {
            pSelectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronix;
            indicatorCircle.SetStyle(pSelectedPetRenronix.RenronixType);
            indicatorCalories.SetActivityID(pSelectedPetRenronix.RenronixType, enumActivityID.Calorie);
            indicatorSteps.SetActivityID(pSelectedPetRenronix.RenronixType, enumActivityID.Steps);
        }

        /// <summary>
        /// Loads before subscribing, so this call produces the first draw, and the subscription
        /// then covers later changes of day or pet.
        /// </summary>
        public override void OnResume()
        {
            LoadActivity();
            AttachEventsOnResume();
        }

        /// <summary>
        /// Unsubscribes so workspace changes made while paused start no loads; the next OnResume
        /// reloads in any case.
        /// </summary>
        public override void OnPause()
        {
            DetachEventsOnPause();
        }

        public override void OnDestroy()
        {
        }

        /// <summary>
        /// Redraws from pSelectedPetRenronix and pSelectedActivityDay. It is called both from
        /// LoadActivity and from the HTTP completion handler, and does all its work inside
        /// RunOnUIThread. It writes recomputed totals back onto the day object, so the shared
        /// ActivityDay changes as a side effect.
        /// </summary>
        private void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                // Uses the culture's month-day pattern with full month names shortened. A pattern
                // such as "MMMM dd" becomes "MMM dd", so a date shows an abbreviated month and the
                // day.
                var cultureInfoMYD = ViewHelper.GetCultureInfoAccordingToDictionary();
                string dateFormat;
                dateFormat = cultureInfoMYD.DateTimeFormat.MonthDayPattern.Replace("MMMM", "MMM");
                // Today gets the translated today label and no forward arrow, since no later day
                // can be selected. Any other day shows its formatted date and both arrows.
                if (pSelectedActivityDay.Day.Date.Equals(DateTime.Today))
                {
                    tvDay.Text = CommonGetTText("today_upcase");
                    btnDayAfter.Layout.Visibility = Visibility.Invisible;
                    btnDayBefore.Layout.Visibility = Visibility.Visible;
                }
                else
                {
                    tvDay.Text = pSelectedActivityDay.Day.ToString(dateFormat, cultureInfoMYD);
                    btnDayAfter.Layout.Visibility = Visibility.Visible;
                    btnDayBefore.Layout.Visibility = Visibility.Visible;
                }

                indicatorCircle.SetStyle(pSelectedPetRenronix.RenronixType);
                // For today on a BLE tracker, run, play, walk, rest, sleep and steps come live
                // from the pet's current State instead of the day's records. Calories are summed
                // from the day in both branches. In every other case each total is summed with
                // ActivityTotalInDay, with enumActivityID.Relax filling TotalRest.
                if (pSelectedActivityDay.Day.Date == DateTime.Today.Date &&
                    pSelectedPetRenronix.State.ActivityTecnology == enumActivityTecnology.atBLE)
                {
                    pSelectedActivityDay.TotalRun = pSelectedPetRenronix.State.Run;
                    pSelectedActivityDay.TotalPlay = pSelectedPetRenronix.State.Play;
                    pSelectedActivityDay.TotalWalk = pSelectedPetRenronix.State.Walk;
                    pSelectedActivityDay.TotalRest = pSelectedPetRenronix.State.Rest;
                    pSelectedActivityDay.TotalSleep = pSelectedPetRenronix.State.Sleep;
                    pSelectedActivityDay.TotalCalories = pSelectedActivityDay.ActivityTotalInDay(enumActivityID.Calorie);
                    pSelectedActivityDay.TotalSteps = pSelectedPetRenronix.State.Steps;
                }
                else
                {
                    pSelectedActivityDay.TotalRun = pSelectedActivityDay.ActivityTotalInDay(enumActivityID.Run);
                    pSelectedActivityDay.TotalPlay = pSelectedActivityDay.ActivityTotalInDay(enumActivityID.Play);
                    pSelectedActivityDay.TotalWalk = pSelectedActivityDay.ActivityTotalInDay(enumActivityID.Walk);
                    pSelectedActivityDay.TotalRest = pSelectedActivityDay.ActivityTotalInDay(enumActivityID.Relax);
                    pSelectedActivityDay.TotalSleep = pSelectedActivityDay.ActivityTotalInDay(enumActivityID.Sleep);
                    pSelectedActivityDay.TotalCalories = pSelectedActivityDay.ActivityTotalInDay(enumActivityID.Calorie);
                    pSelectedActivityDay.TotalSteps = pSelectedActivityDay.ActivityTotalInDay(enumActivityID.Steps);
                }

                // Without averages the indicators are cleared, with null totals and zero averages.
                // The argument counts match each call: six plus six for cats, five plus five for
                // dogs, and one plus one for each bar.
                if (!pSelectedActivityDay.HaveAVG)
                {
                    if (pSelectedPetRenronix.RenronixType == enumRenronixType.ktCAT)
                    {
                        indicatorCircle.SetCatValues(null, null, null, null, null, null, 0, 0, 0, 0, 0, 0);
                    }
                    else
                    {
                        indicatorCircle.SetDogValues(null, null, null, null, null, 0, 0, 0, 0, 0);
                    }

                    indicatorCalories.SetValue(null, 0);
                    indicatorSteps.SetValue(null, 0);
                }
                else
                {
                    // Cats and dogs take different activity sets. Cats pass high movement, walk,
                    // rest, grooming, sleep and feed, totals first and then averages.
                    // TotalHighMovement, TotalGrooming and TotalFeed are used as stored on the
                    // day, since the recomputation above does not set them.
                    if (pSelectedPetRenronix.RenronixType == enumRenronixType.ktCAT)
                    {
                        indicatorCircle.SetCatValues(pSelectedActivityDay.TotalHighMovement,
                            pSelectedActivityDay.TotalWalk,
                            pSelectedActivityDay.TotalRest,
                            pSelectedActivityDay.TotalGrooming, pSelectedActivityDay.TotalSleep,
                            pSelectedActivityDay.TotalFeed,
                            pSelectedActivityDay.AVGHighMovement, pSelectedActivityDay.AVGWalk,
                            pSelectedActivityDay.AVGRest, pSelectedActivityDay.AVGGrooming,
                            pSelectedActivityDay.AVGSleep,
                            pSelectedActivityDay.AVGFeed);
                    }
                    else
                    {
                        // Dogs pass walk, run, play, rest and sleep, totals first and then
                        // averages in the same order.
                        indicatorCircle.SetDogValues(pSelectedActivityDay.TotalWalk, pSelectedActivityDay.TotalRun,
                            pSelectedActivityDay.TotalPlay, pSelectedActivityDay.TotalRest,
                            pSelectedActivityDay.TotalSleep, pSelectedActivityDay.AVGWalk,
                            pSelectedActivityDay.AVGRun, pSelectedActivityDay.AVGPlay,
                            pSelectedActivityDay.AVGRest, pSelectedActivityDay.AVGSleep);
                    }

                    indicatorCalories.SetValue(pSelectedActivityDay.TotalCalories, pSelectedActivityDay.AVGCalories);
                    indicatorSteps.SetValue(pSelectedActivityDay.TotalSteps, pSelectedActivityDay.AVGSteps);
                }

                string sTemp;
                sTemp = "";
                // The species word follows PetKind, while the indicators above follow
                // RenronixType. The word is lowercased and handed to the translated description as
                // its argument.
                if (pSelectedPetRenronix.PetKind == enumPetKind.pkDog)
                    sTemp = CommonGetTText("evo_dogs");
                else
                    sTemp = CommonGetTText("evo_cats");

                tvChoseDesc.Text = CommonGetTText("evo_activity_similar_desc", sTemp.ToLower());
            });
        }

        /// <summary>
        /// The OnResume may have been called duo to screen orientation change,
        /// so the AttachEvent goes to a separated function as added insurance
        /// that the event will be attached the same way
        /// </summary>
        public void AttachEventsOnResume()
        {
            // Each resume adds one handler per event and each pause removes it. The two calls must
            // stay balanced, or a second subscription would run LoadActivity twice for every
            // change.
            pKMClient.WorkSpace.SelectedActivityDayKeyChanged += WorkSpace_SelectedActivityDayKeyChanged;
            pKMClient.WorkSpace.SelectedPetRenronixChanged += WorkSpace_SelectedPetRenronixChanged;
        }

        /// <summary>
        ///  The OnPause may have been called duo to screen orientation change,
        /// so the DetachEvent goes to a separated function as added insurance
        /// that the event will be detached the same way
        /// </summary>
        public void DetachEventsOnPause()
        {
            // Skips unsubscribing when the client has no workspace at pause time.
            if (pKMClient.WorkSpace != null)
            {
                pKMClient.WorkSpace.SelectedActivityDayKeyChanged -= WorkSpace_SelectedActivityDayKeyChanged;
                pKMClient.WorkSpace.SelectedPetRenronixChanged -= WorkSpace_SelectedPetRenronixChanged;
            }
        }

        /// <summary>
        /// Reloads through LoadActivity, the same way as the two subscribed workspace handlers
        /// below.
        /// </summary>
        private void WorkSpace_SelectedPetPropertiesChanged(object sender, List<string> properties)
        {
            LoadActivity();
        }


        /// <summary>
        /// The subscribed handlers ignore their arguments and re-read everything from the workspace
        /// in LoadActivity.
        /// </summary>
        private void WorkSpace_SelectedActivityDayKeyChanged(object sender, EventArgs e)
        {
            LoadActivity();
        }

        private void WorkSpace_SelectedPetRenronixChanged(object sender, EventArgs e)
        {
            LoadActivity();
        }

        /// <summary>
        /// Decides whether the shown day can be drawn from data already held or whether its week
        /// must be fetched. Demo workspaces and finder-type devices skip loading and draw at once.
        /// Otherwise the week runs from its Monday to Sunday 23:00, clamped to today 23:00. A week
        /// already marked as loaded is fetched again only when it reaches today, while a new week
        /// is marked and fetched from its Monday.
        /// </summary>
        private void LoadActivity()
        {
            pSelectedPetRenronix = pKMClient.WorkSpace.SelectedPetRenronix;
            pSelectedActivityDay = pKMClient.WorkSpace.SelectedActivityDay;
            string SelectedActivityDayKey = pKMClient.WorkSpace.SelectedActivityDayKey;
            // The week number and the date range are derived from the key's date, not from the day
            // object read above.
            DateTime Day = ActivityDay.DateTimeFromMergeableKey(SelectedActivityDayKey);
            if (pKMClient.WorkSpace.IsDemo || pSelectedPetRenronix.RenronixType == enumRenronixType.ktFinder)
            {
                UpdateUI();
                return;
            }

            bool ShowLoader = false;
            int iWeek = ViewHelper.GetWeekOfYear(Day);
            DateTime FromDate;
            // Taking the Monday from GetMondayFromDateTime, ToDate is six days later at 23:00. For
            // a Wednesday whose Monday is two days earlier, that is the following Sunday at 23:00.
            // If today is that Thursday, the Sunday lies ahead, so ToDate becomes Thursday 23:00.
            DateTime ToDate = ViewHelper.GetMondayFromDateTime(Day).Date.AddDays(6).AddHours(23);
            if (ToDate > DateTime.Today)
            {
                ToDate = DateTime.Today.AddHours(23);
            }

            // A placeholder day has no data yet, so UpdateUI is skipped and the request shows the
            // full-page loader. A day with data is drawn now, and any request then runs without a
            // loader. The selected key must be present in ActivitiesDays for this lookup.
            if (pSelectedPetRenronix.ActivityInfo.ActivitiesDays[SelectedActivityDayKey].IsPlaceholder)
            {
                ShowLoader = true;
            }
            else
            {
                UpdateUI();
            }

            if (pSelectedPetRenronix.ActivityInfo.LoadedActivitiesWeeks.ContainsKey(iWeek))
            {
                // A loaded week that ends today is fetched again, but only from two days before
                // today, so recent days pick up new data; with Thursday as today, FromDate is
                // Tuesday and ToDate is Thursday 23:00. A loaded past week needs no request and is
                // just drawn.
                if (ToDate.Date == DateTime.Today)
                {
                    FromDate = DateTime.Today.AddDays(-2);
                }
                else
                {
                    UpdateUI();
                    return;
                }
            }
            else
            {
                // The week is marked before its request starts, so repeated loads start no second
                // fetch for it. The error and failure paths remove the mark so a later load
                // retries. The week-of-year number serves as both key and value, and ContainsKey
                // above keeps Add from seeing a duplicate.
                pSelectedPetRenronix.ActivityInfo.LoadedActivitiesWeeks.Add(iWeek, iWeek);
                FromDate = ViewHelper.GetMondayFromDateTime(Day).Date;
            }

            StartActivityLoadTask(ShowLoader, pSelectedPetRenronix, iWeek, FromDate, ToDate);
        }

        /// <summary>
        /// Fills the shared request with the pet, week and range, converting the local times to UTC
        /// with ToUniversalTime. It starts the request through StartTask and passes the full-page
        /// loader option only when ShowLoader is set.
        /// </summary>
        private void StartActivityLoadTask(bool ShowLoader, PetRenronix pet, int WeekNumber, DateTime fromDate,
            DateTime toDate)
        {
            // The handlers are attached only when the object is created, so reusing it never
            // subscribes them twice.
            if (HTTPLoadActivities == null)
            {
                HTTPLoadActivities = new httpLoadActivities();
                HTTPLoadActivities.OnComplete += HTTPLoadActivities_OnComplete;
                HTTPLoadActivities.OnError += HTTPLoadActivities_OnError;
            }

            HTTPLoadActivities.PetRenronix = pet;
            HTTPLoadActivities.WeekNumber = WeekNumber;
            HTTPLoadActivities.FromDateUTC = fromDate.ToUniversalTime();
            HTTPLoadActivities.ToDateUTC = toDate.ToUniversalTime();
            if (ShowLoader)
                StartTask(HTTPLoadActivities, DialogManager.Instance.UIOption_Fullpage_Loader(false));
            else
                StartTask(HTTPLoadActivities, null);
        }

        /// <summary>
        /// Removes the week mark using the request's current pet and WeekNumber, so the next
        /// LoadActivity fetches that week again.
        /// </summary>
        private void HTTPLoadActivities_OnError(object sender, Exception ex)
        {
            HTTPLoadActivities.PetRenronix.ActivityInfo.LoadedActivitiesWeeks.Remove(HTTPLoadActivities.WeekNumber);
        }

        /// <summary>
        /// On success it redraws through UpdateUI from the pet and day fields as they stand at
        /// completion. Any other result state is handled like an error and clears the week mark.
        /// </summary>
        private void HTTPLoadActivities_OnComplete(object sender)
        {
            if (HTTPLoadActivities.Result.State == EXAHTTPResultState.Success)
            {
                UpdateUI();
            }
            else
            {
                HTTPLoadActivities.PetRenronix.ActivityInfo.LoadedActivitiesWeeks.Remove(HTTPLoadActivities.WeekNumber);
            }
        }
    }
}
