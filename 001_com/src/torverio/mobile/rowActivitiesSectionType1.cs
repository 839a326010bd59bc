/*
 * Builds one row of an activity summary and keeps it in step with the selected day and pet. The
 * constructor builds a fixed view tree in code, then finds its widgets again by instance name and
 * stores them in the protected fields. OnCreate fetches the client and wires the two link buttons
 * and the how-to icon and text. Binding a section through DataContext, or that section raising
 * UpdateData, runs UpdateDayAndUI. That method fills the totals of the workspace's selected day,
 * either from the pet's live state or by summing the day's records, and UpdateUI then pushes
 * totals and averages into the indicators on the UI thread. Each indicator shows a border in its
 * activity color when SetValue reports it reached, and no border otherwise.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;
using TimeZoneConverter;

namespace com.torverio.mobile
{
    /// <summary>
    /// The row keeps only three pieces of data of its own: the client, the bound section and the
    /// day last read from the workspace. Every widget field points into the tree built by
    /// CreateViewComponents.
    /// </summary>
    public class rowActivitiesSectionType1: CustomWidget
    {
        /// <summary>
        /// Set in OnCreate. The click handlers and both update methods reach the workspace through
        /// it, so nothing that touches the workspace may run before OnCreate.
        /// </summary>
        KMClient pKMClient;
        /// <summary>
        /// Re-read from the workspace at the start of each UpdateDayAndUI. UpdateUI reads its
        /// totals and averages, so UpdateUI relies on UpdateDayAndUI having run at least once.
        /// </summary>
        ActivityDay pLastActivityDay;
        /// <summary>
        /// Section bound through DataContext. The row stays subscribed to its UpdateData event for
        /// as long as it is bound.
        /// </summary>
        ActivitySection pItem;

        //View components
        protected activityIndicatorType1 indicatorRun;
        protected activityIndicatorType1 indicatorPlay;
        protected activityIndicatorType1 indicatorWalk;
        protected activityIndicatorType1 indicatorRest;
        protected activityIndicatorType1 indicatorSleep;
        protected activityIndicatorType1 indicatorCalories;
        /// <summary>
        /// The steps value uses a bar widget instead of activityIndicatorType1, yet SetReached
        /// accepts it too, because it is passed in as a CustomWidget.
        /// </summary>
        protected activityIndicatorBar indicatorSteps;
        /// <summary>
        /// The icon and the text next to it share one click handler, so tapping either opens the
        /// same page.
        /// </summary>
        protected ImageView ivHowTo;
        protected TextView tvHowTo;
        protected TextView tvTimeDivisionMessage;
        /// <summary>
        /// btnTimeFocus and btnSimilarPets are TextViews styled as rounded buttons in
        /// CreateViewComponents. Their Click events are what make them act as buttons.
        /// </summary>
        protected TextView btnTimeFocus;
        protected TextView tvSimilarPets;
        protected TextView btnSimilarPets;

        /// <summary>
        /// Runs after the constructor has built the tree and filled the fields. It fetches the
        /// client before wiring events because the handlers and the DataContext path both read it.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            AttachEvents();
        }

        /// <summary>
        /// The four widgets wired here are found by instance name in the constructor, so renaming
        /// an InstanceName in CreateViewComponents also means renaming the matching lookup string.
        /// </summary>
        private void AttachEvents()
        {
            btnTimeFocus.Click += BtnTimeFocus_Click;
            btnSimilarPets.Click += BtnSimilarPet_Click;
            tvHowTo.Click += TvHowTo_Click;
            ivHowTo.Click += TvHowTo_Click;
        }

        /// <summary>
        /// Sets which content the workspace should show and then opens the web-view page. The
        /// assignment comes first, so the workspace already holds HOW_CALCULATE_ACTIVITY when the
        /// page is opened.
        /// </summary>
        private void TvHowTo_Click(object sender, EventArgs e)
        {
            pKMClient.WorkSpace.SelectedAppContent = AppContent.HOW_CALCULATE_ACTIVITY;
            OpenPageInNewWindow(typeof(vcWebView));
        }

        /// <summary>
        /// Opens vcActivitySimilarPet in a new window without setting any workspace value first,
        /// unlike the how-to handler.
        /// </summary>
        private void BtnSimilarPet_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcActivitySimilarPet));
        }

        /// <summary>
        /// Opens vcActivityTimeFocus in a new window, again with no workspace value set beforehand.
        /// </summary>
        private void BtnTimeFocus_Click(object sender, EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcActivityTimeFocus));
        }

        /// <summary>
        /// Delegates to UpdateDayAndUI, so the day is read again from the workspace before anything
        /// is drawn.
        /// </summary>
        private void WorkSpace_SelectedActivityDayKeyChanged(object sender, EventArgs e)
        {
            UpdateDayAndUI();
        }

        private void WorkSpace_SelectedPetRenronixChanged(object sender, EventArgs e)
        {
            UpdateDayAndUI();
        }


        /// <summary>
        /// Binding entry point. The value must be an ActivitySection or null, because the setter
        /// casts it and any other type throws InvalidCastException.
        /// </summary>
        public override object DataContext
        {
            get => pItem; 
            set
            {
                // Assigning the section that is already bound returns here, which keeps
                // PItem_UpdateData from being subscribed twice to one section.
                if (pItem == (ActivitySection)value) return;

                // The old section is unsubscribed before the field is replaced; otherwise its
                // later UpdateData events would still redraw this row.
                if (pItem != null)
                    pItem.UpdateData -= PItem_UpdateData;

                // Null is accepted: the field is cleared, no handler is attached, no update runs,
                // and the widgets keep showing the previous values.
                pItem = (ActivitySection)value;

                if (pItem != null)
                {
                    pItem.UpdateData += PItem_UpdateData;
                    // Draws at once on binding instead of waiting for the first UpdateData. This
                    // reads pKMClient, so OnCreate must have run before a non-null section is
                    // bound.
                    UpdateDayAndUI();
                }
            }
        }

        /// <summary>
        /// Any data change on the section triggers a full recompute. The sender is ignored because
        /// the totals come from the workspace's selected day and pet, not from the section.
        /// </summary>
        private void PItem_UpdateData(object sender, EventArgs e)
        {
            UpdateDayAndUI();
        }

        /// <summary>
        /// Computes the totals in one of two ways. If the selected day is today, the pet has a
        /// state, and that state reports atBLE, the live counters in the state are copied in.
        /// Calories are the exception: they are still summed from the day's records. In every other
        /// case each total is summed with ActivityTotalInDay. Example: with today selected and a
        /// BLE state reporting Run = 12, TotalRun becomes 12; with yesterday selected, TotalRun is
        /// what ActivityTotalInDay(Run) returns for that day.
        /// </summary>
        private void UpdateDayAndUI()
        {
            // The day is fetched fresh here, not taken from pItem, so a change of selected day in
            // the workspace appears on the next update.
            pLastActivityDay = pKMClient.WorkSpace.SelectedActivityDay;
            PetRenronix vPetRenronix = pKMClient.WorkSpace.SelectedPetRenronix;
            // Both sides of the date test drop the time of day, so any moment on today's date
            // matches. A null State fails the test before ActivityTecnology is read, which sends
            // the update to the summed branch.
            if (pLastActivityDay.Day.Date == DateTime.Today.Date && vPetRenronix.State != null && vPetRenronix.State.ActivityTecnology == enumActivityTecnology.atBLE)
            {
                pLastActivityDay.TotalRun = vPetRenronix.State.Run;
                pLastActivityDay.TotalPlay = vPetRenronix.State.Play;
                pLastActivityDay.TotalWalk = vPetRenronix.State.Walk;
                // Here TotalRest takes the state's Rest counter; in the summed branch the same
                // total comes from enumActivityID.Relax.
                pLastActivityDay.TotalRest = vPetRenronix.State.Rest;
                pLastActivityDay.TotalSleep = vPetRenronix.State.Sleep;
                // Even on the live path, calories come from the day's records rather than from the
                // pet state.
                pLastActivityDay.TotalCalories = pLastActivityDay.ActivityTotalInDay(enumActivityID.Calorie);
                pLastActivityDay.TotalSteps = vPetRenronix.State.Steps;
            }
            else
            {
                pLastActivityDay.TotalRun = pLastActivityDay.ActivityTotalInDay(enumActivityID.Run);
                pLastActivityDay.TotalPlay = pLastActivityDay.ActivityTotalInDay(enumActivityID.Play);
                pLastActivityDay.TotalWalk = pLastActivityDay.ActivityTotalInDay(enumActivityID.Walk);
                // Rest is summed from the Relax ID, the same ID that UpdateUI assigns to
                // indicatorRest.
                pLastActivityDay.TotalRest = pLastActivityDay.ActivityTotalInDay(enumActivityID.Relax);
                pLastActivityDay.TotalSleep = pLastActivityDay.ActivityTotalInDay(enumActivityID.Sleep);
                // Jump, grooming, climb, eat and drink totals are filled here as well, although
                // UpdateUI shows none of them.
                pLastActivityDay.TotalJump = pLastActivityDay.ActivityTotalInDay(enumActivityID.Jumps);
                pLastActivityDay.TotalCalories = pLastActivityDay.ActivityTotalInDay(enumActivityID.Calorie);
                pLastActivityDay.TotalSteps = pLastActivityDay.ActivityTotalInDay(enumActivityID.Steps);
                pLastActivityDay.TotalGrooming = pLastActivityDay.ActivityTotalInDay(enumActivityID.Grooming);
                pLastActivityDay.TotalClimb = pLastActivityDay.ActivityTotalInDay(enumActivityID.Climb);
                pLastActivityDay.TotalEat = pLastActivityDay.ActivityTotalInDay(enumActivityID.Eat);
                pLastActivityDay.TotalDrink = pLastActivityDay.ActivityTotalInDay(enumActivityID.Drink);
            }


            // Drawing starts only after all totals have been written for this pass.
            UpdateUI();
        }

        /// <summary>
        /// Public, so callers can redraw without recomputing. All widget writes run inside
        /// RunOnUIThread, and the lambda reads pLastActivityDay when it executes, so it shows the
        /// totals current at that moment.
        /// </summary>
        public void UpdateUI()
        {
            RunOnUIThread(() =>
            {
                // Both message labels are rebuilt on every redraw from their text keys, with the
                // selected pet's name passed to CommonGetTText. This replaces the raw keys set as
                // Text in CreateViewComponents.
                tvTimeDivisionMessage.Text = CommonGetTText("time_division_message", pKMClient.WorkSpace.SelectedPetRenronix.Name);
                tvSimilarPets.Text = CommonGetTText("similar_pets_message", pKMClient.WorkSpace.SelectedPetRenronix.Name);

                // Activity IDs are assigned again on every redraw. They match the IDs used for the
                // totals, with Relax for the rest indicator.
                indicatorRun.SetActivityID(enumActivityID.Run);
                indicatorPlay.SetActivityID(enumActivityID.Play);
                indicatorWalk.SetActivityID(enumActivityID.Walk);
                indicatorRest.SetActivityID(enumActivityID.Relax);
                indicatorSleep.SetActivityID(enumActivityID.Sleep);
                indicatorCalories.SetActivityID(enumActivityID.Calorie);
                indicatorSteps.SetActivityID(enumActivityID.Steps);

                // SetValue gets the total, the day's HaveAVG flag and the matching average, and
                // its boolean result decides the border. All seven indicators share that one
                // HaveAVG flag.
                bool vReached = indicatorRun.SetValue(pLastActivityDay.TotalRun, pLastActivityDay.HaveAVG, pLastActivityDay.AVGRun);
                SetReached(vReached, indicatorRun, ColorsUtils.ActivityRun);

                vReached = indicatorPlay.SetValue(pLastActivityDay.TotalPlay, pLastActivityDay.HaveAVG, pLastActivityDay.AVGPlay);
                SetReached(vReached, indicatorPlay, ColorsUtils.ActivityPlay);

                vReached = indicatorWalk.SetValue(pLastActivityDay.TotalWalk, pLastActivityDay.HaveAVG, pLastActivityDay.AVGWalk);
                SetReached(vReached, indicatorWalk,ColorsUtils.ActivityWalk);

                vReached = indicatorRest.SetValue(pLastActivityDay.TotalRest, pLastActivityDay.HaveAVG, pLastActivityDay.AVGRest);
                SetReached(vReached, indicatorRest, ColorsUtils.ActivityRest);

                vReached = indicatorSleep.SetValue(pLastActivityDay.TotalSleep, pLastActivityDay.HaveAVG, pLastActivityDay.AVGSleep);
                SetReached(vReached, indicatorSleep, ColorsUtils.ActivitySleep);

                vReached = indicatorCalories.SetValue(pLastActivityDay.TotalCalories, pLastActivityDay.HaveAVG, pLastActivityDay.AVGCalories);
                SetReached(vReached, indicatorCalories, ColorsUtils.ActivityCalories);

                vReached = indicatorSteps.SetValue(pLastActivityDay.TotalSteps, pLastActivityDay.HaveAVG, pLastActivityDay.AVGSteps);
                // The steps bar uses ColorsUtils.ActivitySteps_end as its reached border color.
                SetReached(vReached, indicatorSteps, ColorsUtils.ActivitySteps_end);
            });
        }

        /// <summary>
        /// Toggles the reached highlight. When reached is true, the border takes the activity color
        /// with width 1 on every side. When it is false, the color is set to new ARGBColor(0,0,0,0)
        /// and the width to 0. This overrides the 1-unit border and color each indicator gets in
        /// CreateViewComponents, so after the first redraw only reached indicators keep a border.
        /// </summary>
        private void SetReached(bool reached, CustomWidget indicator, ARGBColor activityColor)
        {
            if (reached)
            {
                indicator.Style.BorderColor = activityColor;
                indicator.Style.BorderWidth.All = 1;
            }
            else
            {
                indicator.Style.BorderColor = new ARGBColor(0, 0, 0, 0);
                indicator.Style.BorderWidth.All = 0;
            }
 
        }

        /// <summary>
        /// Only redraws from the day already held in pLastActivityDay; no totals are recomputed
        /// here.
        /// </summary>
        private void ActivityDay_OnMergeCompleted(object sender, EventArgs e)
        {
            UpdateUI();
        }


        /// <summary>
        /// Builds the view tree first, then fetches the widgets back by the InstanceName strings
        /// assigned while building. The lookups depend on the tree already existing, so these two
        /// steps cannot be swapped.
        /// </summary>
        public rowActivitiesSectionType1()
        {
            CreateViewComponents();
            indicatorRun = this.FindViewByInstanceName<activityIndicatorType1>("indicatorRun");
            indicatorPlay = this.FindViewByInstanceName<activityIndicatorType1>("indicatorPlay");
            indicatorWalk = this.FindViewByInstanceName<activityIndicatorType1>("indicatorWalk");
            indicatorRest = this.FindViewByInstanceName<activityIndicatorType1>("indicatorRest");
            indicatorSleep = this.FindViewByInstanceName<activityIndicatorType1>("indicatorSleep");
            indicatorCalories = this.FindViewByInstanceName<activityIndicatorType1>("indicatorCalories");
            // Looked up as activityIndicatorBar, matching the type created under the name
            // "indicatorSteps".
            indicatorSteps = this.FindViewByInstanceName<activityIndicatorBar>("indicatorSteps");
            ivHowTo = this.FindViewByInstanceName<ImageView>("ivHowTo");
            tvHowTo = this.FindViewByInstanceName<TextView>("tvHowTo");
            tvTimeDivisionMessage = this.FindViewByInstanceName<TextView>("tvTimeDivisionMessage");
            btnTimeFocus = this.FindViewByInstanceName<TextView>("btnTimeFocus");
            tvSimilarPets = this.FindViewByInstanceName<TextView>("tvSimilarPets");
            btnSimilarPets = this.FindViewByInstanceName<TextView>("btnSimilarPets");
        }
        /// <summary>
        /// Builds the whole row in code. A vertical stack holds, from top to bottom: a heading,
        /// three grids of two indicators each, the steps bar, the how-to row, and two pairs of
        /// message and button. Each widget is configured between its own SuspendLayout and
        /// ResumeLayout(true) and is added to its parent after resuming.
        /// </summary>
        private void CreateViewComponents()
        {
			// The root stays suspended for the entire build and is resumed on the final line.
			this.RootView.SuspendLayout();
			this.DesignOptions = new iViewDesignOptions();
			// Design-time reference size of 320 by 568 in portrait, set before any child is
			// created.
			this.DesignOptions.LayoutName = "iPhone5S";
			this.DesignOptions.DesignWidth = 320;
			this.DesignOptions.DesignHeight = 568;
			this.DesignOptions.DesignOrientation = "Portrait";
			// Measuring state starts cleared: no measure in progress and 0 by 0 as the last
			// measured size.
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			this.RowInteraction = true;
			this.Style.ForeColor2 = null;
			this.Style.HintColor = null;
			this.Style.BackColor = (ARGBColor)(new ARGBColor(255,255,255,255));
			this.Style.Opacity = 1;
			this.RootView.ClipChildren = false;
			this.RootView.IsLoading = false;
			this.RootView.CloseKeyboardOnTap = true;
			this.RootView.LoadingPerc = 0;
			// Stack that holds every visible element of the row. Children appear in the order they
			// are added below.
			LinearLayout vLayout1 = new LinearLayout();
			vLayout1.SuspendLayout();
			vLayout1.ClipChildren = true;
			vLayout1.Orientation = Orientation.Vertical;
			vLayout1.IsLoading = false;
			vLayout1.CloseKeyboardOnTap = true;
			vLayout1.LoadingPerc = 0;
			TextView vTextView2 = new TextView();
			vTextView2.SuspendLayout();
			// With MultiLanguage set, Text holds a key rather than final text, just as the message
			// labels further down hold keys that UpdateUI passes to CommonGetTText. TextCase
			// tcUpper puts the result in upper case.
			vTextView2.Text = "activity";
			vTextView2.TextCase = enumTextCase.tcUpper;
			vTextView2.AutoSize = false;
			vTextView2.MultiLanguage = true;
			vTextView2.Layout.Margin.Top = 20;
			vTextView2.Layout.Margin.Right = 20;
			vTextView2.Layout.Margin.Left = 20;
			vTextView2.Style.ForeColor = (ARGBColor)(new ARGBColor(255,57,65,55));
			vTextView2.Style.ForeColor2 = null;
			vTextView2.Style.HintColor = null;
			vTextView2.Style.Opacity = 1;
			vTextView2.Style.FontSize = 12;
			vTextView2.Style.FontWeight = enumFontWeights.fwBold;
			vTextView2.ResumeLayout(true);
			vLayout1.Children.Add(vTextView2);
			// First indicator grid. Its columns are 1 star, 20 DependantPixel and 1 star, so the
			// two indicators split the remaining width equally around a fixed 20-unit gap.
			GridView vGridView3 = new GridView();
			vGridView3.SuspendLayout();
			vGridView3.ShowCellGrid = false;
			ColDefinition vColDefinition4 = new ColDefinition();
			vColDefinition4.Width = (GridLength)(new GridLength(1,GridLengthType.Star));
			vGridView3.ColDefinitions.Add(vColDefinition4);
			ColDefinition vColDefinition5 = new ColDefinition();
			vColDefinition5.Width = (GridLength)(new GridLength(20,GridLengthType.DependantPixel));
			vGridView3.ColDefinitions.Add(vColDefinition5);
			ColDefinition vColDefinition6 = new ColDefinition();
			vColDefinition6.Width = (GridLength)(new GridLength(1,GridLengthType.Star));
			vGridView3.ColDefinitions.Add(vColDefinition6);
			vGridView3.ClipChildren = true;
			vGridView3.IsLoading = false;
			vGridView3.CloseKeyboardOnTap = true;
			vGridView3.LoadingPerc = 0;
			// Run indicator, initialized before its design options are set. It sets no Col, unlike
			// its partner, which uses Col = 2.
			activityIndicatorType1 vactivityIndicatorType17 = new activityIndicatorType1();
			vactivityIndicatorType17.SuspendLayout();
			vactivityIndicatorType17.InitializeComponents();
			vactivityIndicatorType17.DesignOptions = new iViewDesignOptions();
			vactivityIndicatorType17.DesignOptions.LayoutName = "<Row>";
			vactivityIndicatorType17.DesignOptions.DesignWidth = 350;
			vactivityIndicatorType17.DesignOptions.DesignHeight = 0;
			vactivityIndicatorType17.DesignOptions.DesignOrientation = "Portrait";
			vactivityIndicatorType17.IsOnMeasureRunning = false;
			vactivityIndicatorType17.LastMeasuredWidth = 0;
			vactivityIndicatorType17.LastMeasuredHeight = 0;
			// The initial border and background share one color. The 1-unit border set below is
			// replaced by SetReached on the first redraw.
			vactivityIndicatorType17.Style.BorderColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType17.Style.ForeColor2 = null;
			vactivityIndicatorType17.Style.HintColor = null;
			vactivityIndicatorType17.Style.BackColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType17.Style.Opacity = 1;
			// Each side is set to 1 on a fresh Thickness; SetReached later overwrites all four
			// sides at once through BorderWidth.All.
			vactivityIndicatorType17.Style.BorderWidth = new Thickness();
			vactivityIndicatorType17.Style.BorderWidth.Top=(double)(1);
			vactivityIndicatorType17.Style.BorderWidth.Right=(double)(1);
			vactivityIndicatorType17.Style.BorderWidth.Bottom=(double)(1);
			vactivityIndicatorType17.Style.BorderWidth.Left=(double)(1);
			vactivityIndicatorType17.Style.CornerRadius = 12;
			vactivityIndicatorType17.CloseKeyboardOnTap = true;
			vactivityIndicatorType17.IsLoading = false;
			vactivityIndicatorType17.LoadingPerc = 0;
			// The constructor uses this string to fill indicatorRun; changing one without the
			// other breaks the lookup.
			vactivityIndicatorType17.InstanceName = "indicatorRun";
			vactivityIndicatorType17.ResumeLayout(true);
			vGridView3.Children.Add(vactivityIndicatorType17);
			activityIndicatorType1 vactivityIndicatorType18 = new activityIndicatorType1();
			vactivityIndicatorType18.SuspendLayout();
			vactivityIndicatorType18.InitializeComponents();
			vactivityIndicatorType18.DesignOptions = new iViewDesignOptions();
			vactivityIndicatorType18.DesignOptions.LayoutName = "<Row>";
			vactivityIndicatorType18.DesignOptions.DesignWidth = 350;
			vactivityIndicatorType18.DesignOptions.DesignHeight = 0;
			vactivityIndicatorType18.DesignOptions.DesignOrientation = "Portrait";
			vactivityIndicatorType18.IsOnMeasureRunning = false;
			vactivityIndicatorType18.LastMeasuredWidth = 0;
			vactivityIndicatorType18.LastMeasuredHeight = 0;
			// Col = 2 places the Play indicator in the third column, to the right of the 20-unit
			// gap at index 1.
			vactivityIndicatorType18.Layout.Col = 2;
			vactivityIndicatorType18.Style.BorderColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType18.Style.ForeColor2 = null;
			vactivityIndicatorType18.Style.HintColor = null;
			vactivityIndicatorType18.Style.BackColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType18.Style.Opacity = 1;
			vactivityIndicatorType18.Style.BorderWidth = new Thickness();
			vactivityIndicatorType18.Style.BorderWidth.Top=(double)(1);
			vactivityIndicatorType18.Style.BorderWidth.Right=(double)(1);
			vactivityIndicatorType18.Style.BorderWidth.Bottom=(double)(1);
			vactivityIndicatorType18.Style.BorderWidth.Left=(double)(1);
			vactivityIndicatorType18.Style.CornerRadius = 12;
			vactivityIndicatorType18.CloseKeyboardOnTap = true;
			vactivityIndicatorType18.IsLoading = false;
			vactivityIndicatorType18.LoadingPerc = 0;
			vactivityIndicatorType18.InstanceName = "indicatorPlay";
			vactivityIndicatorType18.ResumeLayout(true);
			vGridView3.Children.Add(vactivityIndicatorType18);
			// Margins of 20 at the top, right and left keep each indicator grid 20 units from the
			// block above and from the row's sides. No bottom margin is set.
			vGridView3.Layout.Margin.Top = 20;
			vGridView3.Layout.Margin.Right = 20;
			vGridView3.Layout.Margin.Left = 20;
			vGridView3.ResumeLayout(true);
			vLayout1.Children.Add(vGridView3);
			// Second grid, with the same three columns, holding Walk and Rest. Unlike the first
			// grid, it sets ClipChildren to false.
			GridView vGridView9 = new GridView();
			vGridView9.SuspendLayout();
			vGridView9.ShowCellGrid = false;
			ColDefinition vColDefinition10 = new ColDefinition();
			vColDefinition10.Width = (GridLength)(new GridLength(1,GridLengthType.Star));
			vGridView9.ColDefinitions.Add(vColDefinition10);
			ColDefinition vColDefinition11 = new ColDefinition();
			vColDefinition11.Width = (GridLength)(new GridLength(20,GridLengthType.DependantPixel));
			vGridView9.ColDefinitions.Add(vColDefinition11);
			ColDefinition vColDefinition12 = new ColDefinition();
			vColDefinition12.Width = (GridLength)(new GridLength(1,GridLengthType.Star));
			vGridView9.ColDefinitions.Add(vColDefinition12);
			vGridView9.ClipChildren = false;
			vGridView9.IsLoading = false;
			vGridView9.CloseKeyboardOnTap = true;
			vGridView9.LoadingPerc = 0;
			activityIndicatorType1 vactivityIndicatorType113 = new activityIndicatorType1();
			vactivityIndicatorType113.SuspendLayout();
			vactivityIndicatorType113.InitializeComponents();
			vactivityIndicatorType113.DesignOptions = new iViewDesignOptions();
			vactivityIndicatorType113.DesignOptions.LayoutName = "<Row>";
			vactivityIndicatorType113.DesignOptions.DesignWidth = 350;
			vactivityIndicatorType113.DesignOptions.DesignHeight = 0;
			vactivityIndicatorType113.DesignOptions.DesignOrientation = "Portrait";
			vactivityIndicatorType113.IsOnMeasureRunning = false;
			vactivityIndicatorType113.LastMeasuredWidth = 0;
			vactivityIndicatorType113.LastMeasuredHeight = 0;
			vactivityIndicatorType113.Style.BorderColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType113.Style.ForeColor2 = null;
			vactivityIndicatorType113.Style.HintColor = null;
			vactivityIndicatorType113.Style.BackColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType113.Style.Opacity = 1;
			vactivityIndicatorType113.Style.BorderWidth = new Thickness();
			vactivityIndicatorType113.Style.BorderWidth.Top=(double)(1);
			vactivityIndicatorType113.Style.BorderWidth.Right=(double)(1);
			vactivityIndicatorType113.Style.BorderWidth.Bottom=(double)(1);
			vactivityIndicatorType113.Style.BorderWidth.Left=(double)(1);
			vactivityIndicatorType113.Style.CornerRadius = 12;
			vactivityIndicatorType113.CloseKeyboardOnTap = true;
			vactivityIndicatorType113.IsLoading = false;
			vactivityIndicatorType113.LoadingPerc = 0;
			vactivityIndicatorType113.InstanceName = "indicatorWalk";
			vactivityIndicatorType113.ResumeLayout(true);
			vGridView9.Children.Add(vactivityIndicatorType113);
			activityIndicatorType1 vactivityIndicatorType114 = new activityIndicatorType1();
			vactivityIndicatorType114.SuspendLayout();
			vactivityIndicatorType114.InitializeComponents();
			vactivityIndicatorType114.DesignOptions = new iViewDesignOptions();
			vactivityIndicatorType114.DesignOptions.LayoutName = "<Row>";
			vactivityIndicatorType114.DesignOptions.DesignWidth = 350;
			vactivityIndicatorType114.DesignOptions.DesignHeight = 0;
			vactivityIndicatorType114.DesignOptions.DesignOrientation = "Portrait";
			vactivityIndicatorType114.IsOnMeasureRunning = false;
			vactivityIndicatorType114.LastMeasuredWidth = 0;
			vactivityIndicatorType114.LastMeasuredHeight = 0;
			// Rest goes to column 2, like Play above.
			vactivityIndicatorType114.Layout.Col = 2;
			vactivityIndicatorType114.Style.BorderColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType114.Style.ForeColor2 = null;
			vactivityIndicatorType114.Style.HintColor = null;
			vactivityIndicatorType114.Style.BackColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType114.Style.Opacity = 1;
			vactivityIndicatorType114.Style.BorderWidth = new Thickness();
			vactivityIndicatorType114.Style.BorderWidth.Top=(double)(1);
			vactivityIndicatorType114.Style.BorderWidth.Right=(double)(1);
			vactivityIndicatorType114.Style.BorderWidth.Bottom=(double)(1);
			vactivityIndicatorType114.Style.BorderWidth.Left=(double)(1);
			vactivityIndicatorType114.Style.CornerRadius = 12;
			vactivityIndicatorType114.CloseKeyboardOnTap = true;
			vactivityIndicatorType114.IsLoading = false;
			vactivityIndicatorType114.LoadingPerc = 0;
			vactivityIndicatorType114.InstanceName = "indicatorRest";
			vactivityIndicatorType114.ResumeLayout(true);
			vGridView9.Children.Add(vactivityIndicatorType114);
			vGridView9.Layout.Margin.Top = 20;
			vGridView9.Layout.Margin.Right = 20;
			vGridView9.Layout.Margin.Left = 20;
			vGridView9.ResumeLayout(true);
			vLayout1.Children.Add(vGridView9);
			// Third grid, holding Sleep and Calories, with the same column layout and margins as
			// the second.
			GridView vGridView15 = new GridView();
			vGridView15.SuspendLayout();
			vGridView15.ShowCellGrid = false;
			ColDefinition vColDefinition16 = new ColDefinition();
			vColDefinition16.Width = (GridLength)(new GridLength(1,GridLengthType.Star));
			vGridView15.ColDefinitions.Add(vColDefinition16);
			ColDefinition vColDefinition17 = new ColDefinition();
			vColDefinition17.Width = (GridLength)(new GridLength(20,GridLengthType.DependantPixel));
			vGridView15.ColDefinitions.Add(vColDefinition17);
			ColDefinition vColDefinition18 = new ColDefinition();
			vColDefinition18.Width = (GridLength)(new GridLength(1,GridLengthType.Star));
			vGridView15.ColDefinitions.Add(vColDefinition18);
			vGridView15.ClipChildren = false;
			vGridView15.IsLoading = false;
			vGridView15.CloseKeyboardOnTap = true;
			vGridView15.LoadingPerc = 0;
			activityIndicatorType1 vactivityIndicatorType119 = new activityIndicatorType1();
			vactivityIndicatorType119.SuspendLayout();
			vactivityIndicatorType119.InitializeComponents();
			vactivityIndicatorType119.DesignOptions = new iViewDesignOptions();
			vactivityIndicatorType119.DesignOptions.LayoutName = "<Row>";
			vactivityIndicatorType119.DesignOptions.DesignWidth = 350;
			vactivityIndicatorType119.DesignOptions.DesignHeight = 0;
			vactivityIndicatorType119.DesignOptions.DesignOrientation = "Portrait";
			vactivityIndicatorType119.IsOnMeasureRunning = false;
			vactivityIndicatorType119.LastMeasuredWidth = 0;
			vactivityIndicatorType119.LastMeasuredHeight = 0;
			vactivityIndicatorType119.Style.BorderColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType119.Style.ForeColor2 = null;
			vactivityIndicatorType119.Style.HintColor = null;
			vactivityIndicatorType119.Style.BackColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType119.Style.Opacity = 1;
			vactivityIndicatorType119.Style.BorderWidth = new Thickness();
			vactivityIndicatorType119.Style.BorderWidth.Top=(double)(1);
			vactivityIndicatorType119.Style.BorderWidth.Right=(double)(1);
			vactivityIndicatorType119.Style.BorderWidth.Bottom=(double)(1);
			vactivityIndicatorType119.Style.BorderWidth.Left=(double)(1);
			vactivityIndicatorType119.Style.CornerRadius = 12;
			vactivityIndicatorType119.CloseKeyboardOnTap = true;
			vactivityIndicatorType119.IsLoading = false;
			vactivityIndicatorType119.LoadingPerc = 0;
			vactivityIndicatorType119.InstanceName = "indicatorSleep";
			vactivityIndicatorType119.ResumeLayout(true);
			vGridView15.Children.Add(vactivityIndicatorType119);
			activityIndicatorType1 vactivityIndicatorType120 = new activityIndicatorType1();
			vactivityIndicatorType120.SuspendLayout();
			vactivityIndicatorType120.InitializeComponents();
			vactivityIndicatorType120.DesignOptions = new iViewDesignOptions();
			vactivityIndicatorType120.DesignOptions.LayoutName = "<Row>";
			vactivityIndicatorType120.DesignOptions.DesignWidth = 350;
			vactivityIndicatorType120.DesignOptions.DesignHeight = 0;
			vactivityIndicatorType120.DesignOptions.DesignOrientation = "Portrait";
			vactivityIndicatorType120.IsOnMeasureRunning = false;
			vactivityIndicatorType120.LastMeasuredWidth = 0;
			vactivityIndicatorType120.LastMeasuredHeight = 0;
			vactivityIndicatorType120.Layout.Col = 2;
			vactivityIndicatorType120.Style.BorderColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType120.Style.ForeColor2 = null;
			vactivityIndicatorType120.Style.HintColor = null;
			vactivityIndicatorType120.Style.BackColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vactivityIndicatorType120.Style.Opacity = 1;
			vactivityIndicatorType120.Style.BorderWidth = new Thickness();
			vactivityIndicatorType120.Style.BorderWidth.Top=(double)(1);
			vactivityIndicatorType120.Style.BorderWidth.Right=(double)(1);
			vactivityIndicatorType120.Style.BorderWidth.Bottom=(double)(1);
			vactivityIndicatorType120.Style.BorderWidth.Left=(double)(1);
			vactivityIndicatorType120.Style.CornerRadius = 12;
			vactivityIndicatorType120.CloseKeyboardOnTap = true;
			vactivityIndicatorType120.IsLoading = false;
			vactivityIndicatorType120.LoadingPerc = 0;
			// Must match the "indicatorCalories" lookup in the constructor.
			vactivityIndicatorType120.InstanceName = "indicatorCalories";
			vactivityIndicatorType120.ResumeLayout(true);
			vGridView15.Children.Add(vactivityIndicatorType120);
			vGridView15.Layout.Margin.Top = 20;
			vGridView15.Layout.Margin.Right = 20;
			vGridView15.Layout.Margin.Left = 20;
			vGridView15.ResumeLayout(true);
			vLayout1.Children.Add(vGridView15);
			// The steps bar spans the full width of the stack instead of sharing a grid. It adds a
			// 10-unit bottom margin that the indicator grids lack.
			activityIndicatorBar vBar121 = new activityIndicatorBar();
			vBar121.SuspendLayout();
			vBar121.InitializeComponents();
			vBar121.DesignOptions = new iViewDesignOptions();
			vBar121.DesignOptions.LayoutName = "<Row>";
			vBar121.DesignOptions.DesignWidth = 350;
			vBar121.DesignOptions.DesignHeight = 0;
			vBar121.DesignOptions.DesignOrientation = "Portrait";
			vBar121.IsOnMeasureRunning = false;
			vBar121.LastMeasuredWidth = 0;
			vBar121.LastMeasuredHeight = 0;
			vBar121.Layout.Margin.Top = 20;
			vBar121.Layout.Margin.Right = 20;
			vBar121.Layout.Margin.Bottom = 10;
			vBar121.Layout.Margin.Left = 20;
			vBar121.Style.BorderColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vBar121.Style.ForeColor2 = null;
			vBar121.Style.HintColor = null;
			vBar121.Style.BackColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vBar121.Style.Opacity = 1;
			vBar121.Style.BorderWidth = new Thickness();
			vBar121.Style.BorderWidth.Top=(double)(1);
			vBar121.Style.BorderWidth.Right=(double)(1);
			vBar121.Style.BorderWidth.Bottom=(double)(1);
			vBar121.Style.BorderWidth.Left=(double)(1);
			vBar121.Style.CornerRadius = 12;
			vBar121.CloseKeyboardOnTap = true;
			vBar121.IsLoading = false;
			vBar121.LoadingPerc = 0;
			// Must match the name the constructor looks up as activityIndicatorBar.
			vBar121.InstanceName = "indicatorSteps";
			vBar121.ResumeLayout(true);
			vLayout1.Children.Add(vBar121);
			// How-to row, with a 20-unit column for the icon, a 4-unit spacer column and a star
			// column for the link text.
			GridView vGridView122 = new GridView();
			vGridView122.SuspendLayout();
			vGridView122.ShowCellGrid = false;
			ColDefinition vColDefinition123 = new ColDefinition();
			vColDefinition123.Width = (GridLength)(new GridLength(20,GridLengthType.DependantPixel));
			vGridView122.ColDefinitions.Add(vColDefinition123);
			ColDefinition vColDefinition124 = new ColDefinition();
			vColDefinition124.Width = (GridLength)(new GridLength(4,GridLengthType.DependantPixel));
			vGridView122.ColDefinitions.Add(vColDefinition124);
			ColDefinition vColDefinition125 = new ColDefinition();
			vColDefinition125.Width = (GridLength)(new GridLength(1,GridLengthType.Star));
			vGridView122.ColDefinitions.Add(vColDefinition125);
			vGridView122.ClipChildren = true;
			vGridView122.IsLoading = false;
			vGridView122.CloseKeyboardOnTap = true;
			vGridView122.LoadingPerc = 0;
			// The icon is fixed at 16 by 16 inside its 20-unit column. It is bound to ivHowTo, one
			// of the two widgets wired to TvHowTo_Click.
			ImageView vImageView126 = new ImageView();
			vImageView126.SuspendLayout();
			vImageView126.Source = new FileReference();
			vImageView126.Source.Path = @"Resources\Icons\Activity\info_icon.png";
			vImageView126.RenderBackColor = null;
			vImageView126.ScaleMode = enumScaleMode.smScale;
			vImageView126.InstanceName = "ivHowTo";
			vImageView126.Layout.Width = 16;
			vImageView126.Layout.Height = 16;
			vImageView126.ResumeLayout(true);
			vGridView122.Children.Add(vImageView126);
			TextView vTextView127 = new TextView();
			vTextView127.SuspendLayout();
			// Underlined key text placed in column 2, past the spacer. It carries the same click
			// handler as the icon.
			vTextView127.Text = "evo_activity_how";
			vTextView127.Underline = true;
			vTextView127.AutoSize = false;
			vTextView127.MultiLanguage = true;
			vTextView127.InstanceName = "tvHowTo";
			vTextView127.Layout.Col = 2;
			vTextView127.Style.ForeColor2 = null;
			vTextView127.Style.HintColor = null;
			vTextView127.Style.Opacity = 1;
			vTextView127.Style.FontSize = 7;
			vTextView127.ResumeLayout(true);
			vGridView122.Children.Add(vTextView127);
			// Margins of 10 above and 20 below separate this row from the steps bar and from the
			// messages that follow.
			vGridView122.Layout.Margin.Top = 10;
			vGridView122.Layout.Margin.Right = 20;
			vGridView122.Layout.Margin.Bottom = 20;
			vGridView122.Layout.Margin.Left = 20;
			vGridView122.Layout.VerticalAlignment = VerticalAlignment.Bottom;
			vGridView122.ResumeLayout(true);
			vLayout1.Children.Add(vGridView122);
			// Label whose initial Text is the key "time_division_message". NoWrap false lets it
			// wrap, and UpdateUI replaces this Text with the string built for the selected pet.
			TextView vTextView128 = new TextView();
			vTextView128.SuspendLayout();
			vTextView128.Text = "time_division_message";
			vTextView128.NoWrap = false;
			vTextView128.AutoSize = false;
			vTextView128.MultiLanguage = true;
			vTextView128.InstanceName = "tvTimeDivisionMessage";
			vTextView128.Layout.Margin.Right = 20;
			vTextView128.Layout.Margin.Bottom = 10;
			vTextView128.Layout.Margin.Left = 20;
			vTextView128.Style.ForeColor2 = null;
			vTextView128.Style.HintColor = null;
			vTextView128.Style.Opacity = 1;
			vTextView128.Style.FontSize = 7;
			vTextView128.ResumeLayout(true);
			vLayout1.Children.Add(vTextView128);
			// Button-like label with a fixed height of 30 and a corner radius of 15, half the
			// height, so both ends are fully round. Left alignment puts it at the row's start
			// instead of centring it.
			TextView vTextView129 = new TextView();
			vTextView129.SuspendLayout();
			vTextView129.Text = "time_division_detail";
			vTextView129.AutoSize = false;
			vTextView129.MultiLanguage = true;
			// Bound to btnTimeFocus, whose Click opens vcActivityTimeFocus.
			vTextView129.InstanceName = "btnTimeFocus";
			vTextView129.Layout.Height = 30;
			vTextView129.Layout.Margin.Right = 20;
			vTextView129.Layout.Margin.Bottom = 20;
			vTextView129.Layout.Margin.Left = 20;
			vTextView129.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			vTextView129.Style.ForeColor2 = null;
			vTextView129.Style.HintColor = null;
			vTextView129.Style.BackColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vTextView129.Style.Opacity = 1;
			vTextView129.Style.TextAlignment = TextAlignment.Center;
			vTextView129.Style.FontSize = 7;
			vTextView129.Style.FontWeight = enumFontWeights.fwBold;
			vTextView129.Style.CornerRadius = 15;
			vTextView129.ResumeLayout(true);
			vLayout1.Children.Add(vTextView129);
			// Second message label. UpdateUI rewrites it with the pet's name, like the first.
			TextView vTextView130 = new TextView();
			vTextView130.SuspendLayout();
			vTextView130.Text = "similar_pets_message";
			vTextView130.NoWrap = false;
			vTextView130.AutoSize = false;
			vTextView130.MultiLanguage = true;
			vTextView130.InstanceName = "tvSimilarPets";
			vTextView130.Layout.Margin.Right = 20;
			vTextView130.Layout.Margin.Bottom = 10;
			vTextView130.Layout.Margin.Left = 20;
			vTextView130.Style.ForeColor2 = null;
			vTextView130.Style.HintColor = null;
			vTextView130.Style.Opacity = 1;
			vTextView130.Style.FontSize = 7;
			vTextView130.ResumeLayout(true);
			vLayout1.Children.Add(vTextView130);
			// Same rounded button styling as the time-focus button; its Click opens
			// vcActivitySimilarPet.
			TextView vTextView131 = new TextView();
			vTextView131.SuspendLayout();
			vTextView131.Text = "evo_similar_pet";
			vTextView131.AutoSize = false;
			vTextView131.MultiLanguage = true;
			vTextView131.InstanceName = "btnSimilarPets";
			vTextView131.Layout.Height = 30;
			vTextView131.Layout.Margin.Right = 20;
			vTextView131.Layout.Margin.Bottom = 20;
			vTextView131.Layout.Margin.Left = 20;
			vTextView131.Layout.HorizontalAlignment = HorizontalAlignment.Left;
			vTextView131.Style.ForeColor2 = null;
			vTextView131.Style.HintColor = null;
			vTextView131.Style.BackColor = (ARGBColor)(new ARGBColor(15,57,65,55));
			vTextView131.Style.Opacity = 1;
			vTextView131.Style.TextAlignment = TextAlignment.Center;
			vTextView131.Style.FontSize = 7;
			vTextView131.Style.FontWeight = enumFontWeights.fwBold;
			vTextView131.Style.CornerRadius = 15;
			vTextView131.ResumeLayout(true);
			vLayout1.Children.Add(vTextView131);
			vLayout1.Style.ForeColor2 = null;
			vLayout1.Style.HintColor = null;
			vLayout1.Style.BackColor = (ARGBColor)(new ARGBColor(0,255,255,255));
			vLayout1.Style.Opacity = 1;
			vLayout1.ResumeLayout(true);
			// The stack is attached to the root only after all of its children have been added and
			// it has been resumed.
			this.RootView.Children.Add(vLayout1);
			this.RootView.Style.ForeColor2 = null;
			this.RootView.Style.HintColor = null;
			this.RootView.Style.BackColor = (ARGBColor)(new ARGBColor(255,255,255,255));
			this.RootView.Style.Opacity = 1;
			this.RootView.RowInteraction = true;
			this.CloseKeyboardOnTap = true;
			this.IsLoading = false;
			this.LoadingPerc = 0;
			// Closes the SuspendLayout opened at the start, after every child is attached.
			this.RootView.ResumeLayout(true);
        }

    }
}
