/*
 * Shows one week of a pet's daily activity as a card: seven day buttons, a steps indicator, three
 * swipeable groups of activity values, and links to further pages. The constructor builds the
 * widget tree in CreateViewComponents and then looks up each named child to fill the protected
 * fields. OnCreate fetches the client, wires the click handlers and fills daySelectors, so it has
 * to run before DataContext is set or a day is tapped. Setting DataContext to a new
 * ActivitySection calls UpdateUI, which reads the selected pet and day from the client's
 * workspace, derives the daily totals and fills the widgets on the UI thread. A tap on a past day
 * moves the highlight and, when that date has recorded activity, stores its key back on the
 * workspace.
 */
using System;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;

namespace com.torverio.mobile
{ 
  /// <summary>
  /// RootView, Style, RunOnUIThread, OpenPageInNewWindow and CommonGetTText are not declared in
  /// this class and come from the CustomWidget base.
  /// </summary>
  public class rowActivitiesSectionType2 : CustomWidget
  {
    /// <summary>
    /// The seven day indicators in display order, day1 first. The array is built only in OnCreate,
    /// and Day_Clicked and UpdateUI walk it to set the highlight state of every indicator.
    /// </summary>
    weekDayIndicator[] daySelectors;
        /// <summary>
        /// Client fetched in OnCreate. Every workspace read and write in this class goes through
        /// it, so it is null until OnCreate has run.
        /// </summary>
        private KMClient pKMClient;

        /// <summary>
        /// First date of the displayed week, recomputed by each UpdateUI call from the selected
        /// day. day1 shows this date and day7 the date six days later.
        /// </summary>
        DateTime pWeekMonday;

        /// <summary>
        /// Selected activity day as read by the most recent UpdateUI call. UpdateUI writes the
        /// derived totals onto this object before drawing from it.
        /// </summary>
        private ActivityDay pLastActivityDay;

        /// <summary>
        /// Section currently held through DataContext. It is kept so the setter can remove its
        /// UpdateData handler when another section or null replaces it.
        /// </summary>
        ActivitySection pItem;
        /// <summary>
        /// Two-run rich text with a value style and a unit style, configured in OnCreate.
        /// </summary>
        FText mTextSteps;


        /// <summary>
        /// The client must be fetched before anything reads the workspace. AttachEvents relies on
        /// the child fields that the constructor has already bound by instance name, so it cannot
        /// run before construction finishes.
        /// </summary>
        public override void OnCreate()
    {
            pKMClient = KMCore.GetClient();

            AttachEvents();

            // Two empty runs are added. The first uses valueStyle, Avenir at size 13, and the
            // second uses unitStyle, Avenir at size 5, both dark gray. FontName and FontSize give
            // the base font, Roboto at 10.
            mTextSteps = new FText();
      mTextSteps.FontName = "Roboto";
      mTextSteps.FontSize = 10;
      mTextSteps.AddStyle("valueStyle", "Avenir", enumFontWeights.fwNormal, 13, ARGBColor.DarkGray);
      mTextSteps.AddStyle("unitStyle", "Avenir", enumFontWeights.fwNormal, 5, ARGBColor.DarkGray);
      mTextSteps.AddText("", "valueStyle");
      mTextSteps.AddText("", "unitStyle");

      // Index 0 is day1, which UpdateUI gives the first date of the week, so index i holds that
      // date plus i days. Because the array is only built here, Day_Clicked and UpdateUI would
      // meet a null array if OnCreate had not run.
      daySelectors = new weekDayIndicator[] { day1, day2, day3, day4, day5, day6, day7 };

    }

        /// <summary>
        /// Each line adds one handler. Calling AttachEvents a second time would run every handler
        /// twice per tap, so it is called once, from OnCreate.
        /// </summary>
        private void AttachEvents()
        {
            btnTimeFocus.Click += new System.EventHandler(BtnTimeFocus_Click);
            // The info icon and its caption share one handler, so tapping either one opens the
            // same explanation page.
            ivInfo.Click += new System.EventHandler(IvInfo_Click);
            tvInfo.Click += new System.EventHandler(IvInfo_Click);


            // All seven day indicators share Day_Clicked, which tells them apart through its
            // sender argument.
            day1.Click += new System.EventHandler(Day_Clicked);
            day2.Click += new System.EventHandler(Day_Clicked);
            day3.Click += new System.EventHandler(Day_Clicked);
            day4.Click += new System.EventHandler(Day_Clicked);
            day5.Click += new System.EventHandler(Day_Clicked);
            day6.Click += new System.EventHandler(Day_Clicked);
            day7.Click += new System.EventHandler(Day_Clicked);
            btnSimilarPets.Click += new System.EventHandler(BtnSimilarPets_Click);
            // btnActivityStatistics is created with Visibility.Collapse in CreateViewComponents,
            // so it gets no taps while it stays collapsed.
            btnActivityStatistics.Click += new System.EventHandler(BtnActivityStatistics_Click); 

        }

        /// <summary>
        /// Opens the statistics page in a new window without changing any workspace value first.
        /// </summary>
        private void BtnActivityStatistics_Click(object sender, System.EventArgs e)
        {

            OpenPageInNewWindow(typeof(vcActivityStatisticsCAT));

        }


        /// <summary>
        /// Opens the similar-pets page in a new window. As with the other buttons, no workspace
        /// value is changed first.
        /// </summary>
        private void BtnSimilarPets_Click(object sender, System.EventArgs e)
        {
           
            OpenPageInNewWindow(typeof(vcActivitySimilarPet));

        }

        /// <summary>
        /// Handles a tap on one of the seven day indicators. The sender is cast to
        /// weekDayIndicator, so any other sender type throws an InvalidCastException. A null
        /// sender, or an indicator whose date has not been set yet by UpdateUI, is ignored.
        /// </summary>
        private void Day_Clicked(object sender, System.EventArgs e)
        {
            if (sender == null || ((weekDayIndicator)sender).DataContext == null)
            {
                return;
            }


            // UpdateUI stores a boxed DateTime in each indicator's DataContext, and this unboxing
            // cast requires exactly that type.
            DateTime selectedDay = (DateTime)((weekDayIndicator)sender).DataContext;

            // DateTime.Today is midnight of the current date, so every later date is ignored. For
            // example, with today a Wednesday, taps on the Thursday to Sunday entries of the
            // current week return here and change nothing.
            if (selectedDay > DateTime.Today)
            {
                return;
            }

            // The highlight moves before the data check below. A past day with no recorded
            // activity therefore shows as selected, while the workspace keeps its previous
            // selected day key.
            foreach (var day in daySelectors)
            {
                if(sender == day)
                {
                    day.SetSelected(weekDayState.Selected);
                } else
                {
                    day.SetSelected(weekDayState.Unselected);
                }
            }

            // Only a date that has an entry in ActivitiesDays becomes the selected day key. The
            // key comes from MergeableKeyFromDateTime both for the lookup and for the stored
            // value, so the two always agree. Nothing here calls UpdateUI, so the numbers on this
            // card stay as they were until DataContext receives a different section.
            if (pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(ActivityDay.MergeableKeyFromDateTime(selectedDay)))
            {
                pKMClient.WorkSpace.SelectedActivityDayKey = ActivityDay.MergeableKeyFromDateTime(selectedDay);
            }

        }

        /// <summary>
        /// The content choice is written to the shared workspace first, and then the web view page
        /// is opened.
        /// </summary>
        private void IvInfo_Click(object sender, System.EventArgs e)
        {
            pKMClient.WorkSpace.SelectedAppContent = AppContent.HOW_CALCULATE_ACTIVITY_CAT;

            OpenPageInNewWindow(typeof(vcWebView));
        }

        /// <summary>
        /// Opens the time-focus page in a new window. Like the other page buttons, it passes no
        /// data of its own.
        /// </summary>
        private void BtnTimeFocus_Click(object sender, System.EventArgs e)
        {
            OpenPageInNewWindow(typeof(vcActivityTimeFocus));
           
        }

        /// <summary>
        /// Accepts an ActivitySection or null; any other type makes the cast throw an
        /// InvalidCastException. Assigning the section already held returns at once, which stops
        /// the UpdateData handler from being added twice and skips a redundant redraw.
        /// </summary>
        public override object DataContext
        {
            get
            {
                return pItem;
            }
            set
            {
                if (pItem == (ActivitySection)value)
                {
                    return;
                }

                // The old section is detached first, so its UpdateData event no longer reaches
                // this widget after the swap.
                if (pItem != null)
                {
                    pItem.UpdateData -= PItem_UpdateData;

                }
                pItem = (ActivitySection)value;

                // A null value only detaches the previous section. The widgets keep showing the
                // last drawn day, and UpdateUI is not called.
                if (pItem != null)
                {
                    // The steps indicator is given its activity before UpdateUI passes it a value
                    // through SetSteps.
                    indicatorSteps.SetActivityID(enumActivityID.Steps);

                    pItem.UpdateData += PItem_UpdateData;

                    // UpdateUI draws from the workspace's selected pet and day, not from the
                    // section object. The assignment only decides when a redraw happens, and it
                    // needs OnCreate to have set pKMClient first.
                    UpdateUI();


                }
            }
        }

        private void PItem_UpdateData(object sender, System.EventArgs e)
        {
            
        }

        /// <summary>
        /// Works in two phases. First, on the calling thread, it reads the selected pet and day and
        /// writes totals onto the day object. Then all widget updates run inside RunOnUIThread. The
        /// first phase is outside any try block, so a null client or null selected day throws to
        /// the caller. For the week: if GetMondayFromDateTime maps the selected day D to M, the
        /// indicators get M through M+6, and the one equal to D is highlighted.
        /// </summary>
        private void UpdateUI()
        {
            PetRenronix renronix = pKMClient.WorkSpace.SelectedPetRenronix;

            pLastActivityDay = pKMClient.WorkSpace.SelectedActivityDay;

            pWeekMonday = ViewHelper.GetMondayFromDateTime(pLastActivityDay.Day);

            // Only the calendar date is compared, so any time on today's date matches. For today,
            // with atBLE activity technology, run, play, walk, rest, sleep and steps come from the
            // live device state, while calories are still summed from the day's records. Jump,
            // grooming, climb, eat and drink are set only in the other branch, so in this branch
            // they keep whatever values the day object already had.
            if(pLastActivityDay.Day.Date == DateTime.Today.Date && renronix.State.ActivityTecnology == enumActivityTecnology.atBLE)
            {
                pLastActivityDay.TotalRun = renronix.State.Run;
                pLastActivityDay.TotalPlay = renronix.State.Play;
                pLastActivityDay.TotalWalk = renronix.State.Walk;
                pLastActivityDay.TotalRest = renronix.State.Rest;
                pLastActivityDay.TotalSleep = renronix.State.Sleep;
                pLastActivityDay.TotalCalories = pLastActivityDay.ActivityTotalInDay(enumActivityID.Calorie);
                pLastActivityDay.TotalSteps = renronix.State.Steps;
            } else
            {
                // Any other day, or any other technology, sums every total from the day's recorded
                // activity with ActivityTotalInDay.
                pLastActivityDay.TotalRun = pLastActivityDay.ActivityTotalInDay(enumActivityID.Run);
                pLastActivityDay.TotalPlay = pLastActivityDay.ActivityTotalInDay(enumActivityID.Play);
                pLastActivityDay.TotalWalk = pLastActivityDay.ActivityTotalInDay(enumActivityID.Walk);
                // TotalRest is summed from the Relax activity id. The live branch above takes the
                // same total from State.Rest.
                pLastActivityDay.TotalRest = pLastActivityDay.ActivityTotalInDay(enumActivityID.Relax);
                pLastActivityDay.TotalSleep = pLastActivityDay.ActivityTotalInDay(enumActivityID.Sleep);
                pLastActivityDay.TotalJump = pLastActivityDay.ActivityTotalInDay(enumActivityID.Jumps);
                pLastActivityDay.TotalCalories = pLastActivityDay.ActivityTotalInDay(enumActivityID.Calorie);
                pLastActivityDay.TotalSteps = pLastActivityDay.ActivityTotalInDay(enumActivityID.Steps);
                pLastActivityDay.TotalGrooming = pLastActivityDay.ActivityTotalInDay(enumActivityID.Grooming);
                pLastActivityDay.TotalClimb = pLastActivityDay.ActivityTotalInDay(enumActivityID.Climb);
                pLastActivityDay.TotalEat = pLastActivityDay.ActivityTotalInDay(enumActivityID.Eat);
                pLastActivityDay.TotalDrink = pLastActivityDay.ActivityTotalInDay(enumActivityID.Drink);
            }

            // Every widget write happens inside this callback. The outer try sends any exception
            // to the console and skips the remaining widget updates, so a failure part-way can
            // leave some widgets updated and others not.
            RunOnUIThread(() =>
            {
        try
        {
          // Each indicator's DataContext becomes a DateTime, which Day_Clicked unboxes on a tap.
          day1.DataContext = pWeekMonday;
          day2.DataContext = pWeekMonday.AddDays(1);
          day3.DataContext = pWeekMonday.AddDays(2);
          day4.DataContext = pWeekMonday.AddDays(3);
          day5.DataContext = pWeekMonday.AddDays(4);
          day6.DataContext = pWeekMonday.AddDays(5);
          day7.DataContext = pWeekMonday.AddDays(6);

          foreach (var day in daySelectors)
          {
            // Equals compares the full DateTime, time of day included. An indicator is highlighted
            // only when its date equals Day exactly, and every other indicator is set to
            // Unselected.
            if (((DateTime)day.DataContext).Equals(pLastActivityDay.Day))
            {
              day.SetSelected(weekDayState.Selected);
            } else
            {
              day.SetSelected(weekDayState.Unselected);
            }
          }

          CatActivityHealthWeek week;

          // CommonGetTText fills the time_division_message text with the selected pet's name as
          // its only argument. The result replaces the text given to this view in
          // CreateViewComponents.
          tvTimeDivisionMessage.Text = CommonGetTText("time_division_message", new string[] {
        pKMClient.WorkSpace.SelectedPetRenronix.Name
      });

                    // Same pattern for the similar-pets message, again with the pet's name as the
                    // only argument.
                    tvSimilarPets.Text = CommonGetTText("similar_pets_message", new string[] {
        pKMClient.WorkSpace.SelectedPetRenronix.Name
      });

                    // The slot order on each page is fixed here. group1 gets high movement, walk
                    // and relax; group2 gets grooming, sleep and feed; group3 gets jumps, calories
                    // and the All id. The SetValue1 to SetValue3 calls below must follow the same
                    // order.
                    group1.SetActivityIDs(enumActivityID.HighMovement, enumActivityID.Walk, enumActivityID.Relax);

          group2.SetActivityIDs(enumActivityID.Grooming, enumActivityID.Sleep, enumActivityID.Feed);

          group3.SetActivityIDs(enumActivityID.Jumps, enumActivityID.Calorie, enumActivityID.All);

          // The indexer throws when no health week exists for this date's key. The day is then
          // drawn without targets.
          try
          {
            week = pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.CatHealthWeeks[CatActivityHealthWeek.MergeableKeyFromDate(pLastActivityDay.Day)];
          }
          catch (Exception)
          {
            week = null;
          }
          // When the week exists and has targets, each value is paired with that day's target for
          // its activity, looked up by the calendar date. Otherwise every value gets a null
          // target.
          if (week != null && week.HaveTargets)
          {
            SetSteps(pLastActivityDay.TotalSteps, week.GetTargets(pLastActivityDay.Day.Date, enumActivityID.Steps));

            // TotalHighMovement and TotalFeed are not computed in this method. group1 and group2
            // show whatever the day object already carries for them.
            group1.SetValue1(pLastActivityDay.TotalHighMovement, week.GetTargets(pLastActivityDay.Day.Date, enumActivityID.HighMovement));
            group1.SetValue2(pLastActivityDay.TotalWalk, week.GetTargets(pLastActivityDay.Day.Date, enumActivityID.Walk));
            group1.SetValue3(pLastActivityDay.TotalRest, week.GetTargets(pLastActivityDay.Day.Date, enumActivityID.Rest));

            group2.SetValue1(pLastActivityDay.TotalGrooming,week.GetTargets(pLastActivityDay.Day.Date, enumActivityID.Grooming));
            group2.SetValue2(pLastActivityDay.TotalSleep, week.GetTargets(pLastActivityDay.Day.Date, enumActivityID.Sleep));
            group2.SetValue3(pLastActivityDay.TotalFeed, week.GetTargets(pLastActivityDay.Day.Date, enumActivityID.Feed));

            group3.SetValue1(pLastActivityDay.TotalJump, week.GetTargets(pLastActivityDay.Day.Date, enumActivityID.Jumps));
            // Calories get a null target in both branches.
            group3.SetValue2(pLastActivityDay.TotalCalories, null);
            // Both branches call ShowHide(3, true), so the third slot of group3 is shown whether
            // or not targets exist.
            group3.ShowHide(3, true);
          } else
          {
            // Without targets, the same values are drawn and each target is null.
            SetSteps(pLastActivityDay.TotalSteps, null);

            group1.SetValue1(pLastActivityDay.TotalHighMovement, null);
            group1.SetValue2(pLastActivityDay.TotalWalk, null);
            group1.SetValue3(pLastActivityDay.TotalRest, null);

            group2.SetValue1(pLastActivityDay.TotalGrooming, null);
            group2.SetValue2(pLastActivityDay.TotalSleep, null);
            group2.SetValue3(pLastActivityDay.TotalFeed, null);

            group3.SetValue1(pLastActivityDay.TotalJump, null);
            group3.SetValue2(pLastActivityDay.TotalCalories, null);
            group3.ShowHide(3, true);
          }
        }
        catch (Exception e)
        {
          System.Console.WriteLine("Exception here: " + e.ToString());
        }


      });
        }

    /// <summary>
    /// Passes the step count and optional target to the steps indicator, then outlines it according
    /// to the bool that SetValue returns. SetValue decides whether a null total or a null target
    /// counts as reached.
    /// </summary>
    public void SetSteps(int? total, CatActivityHealthWeekTargets target)
    {

      bool reached = indicatorSteps.SetValue(total, target);
      SetReached(reached, indicatorSteps);
    }

    /// <summary>
    /// When reached, draws a border 1 wide in ColorsUtils.Secondary. Otherwise the border gets
    /// width 0 and a fully transparent color (alpha 0). Both properties are written on every call,
    /// so each call fully replaces the outline left by the one before.
    /// </summary>
    private void SetReached(bool reached, CustomWidget indicator)
    {
      if (reached)
      {
        indicator.Style.BorderColor = ColorsUtils.Secondary;
        indicator.Style.BorderWidth.All = 1;
          
      } else
      {
        indicator.Style.BorderColor = new ARGBColor(0, 0, 0, 0);
        indicator.Style.BorderWidth.All = 0;

      }
    }

    /// <summary>
    /// CreateViewComponents has to run first. It builds the tree and gives each child its
    /// InstanceName, and FindViewByInstanceName then looks children up by those names to fill the
    /// protected fields. Each lookup string here must equal the InstanceName assigned there,
    /// character for character.
    /// </summary>
    public rowActivitiesSectionType2() : base()
    {
            CreateViewComponents();
            day1 = this.FindViewByInstanceName<weekDayIndicator>("day1");
            day2 = this.FindViewByInstanceName<weekDayIndicator>("day2");
            day3 = this.FindViewByInstanceName<weekDayIndicator>("day3");
            day4 = this.FindViewByInstanceName<weekDayIndicator>("day4");
            day5 = this.FindViewByInstanceName<weekDayIndicator>("day5");
            day6 = this.FindViewByInstanceName<weekDayIndicator>("day6");
            day7 = this.FindViewByInstanceName<weekDayIndicator>("day7");
            indicatorSteps = this.FindViewByInstanceName<activityIndicatorType3>("indicatorSteps");
            fvMain = this.FindViewByInstanceName<FlipView>("fvMain");
            group1 = this.FindViewByInstanceName<rowActivitiesIndicators>("group1");
            group2 = this.FindViewByInstanceName<rowActivitiesIndicators>("group2");
            group3 = this.FindViewByInstanceName<rowActivitiesIndicators>("group3");
            ivInfo = this.FindViewByInstanceName<ImageView>("ivInfo");
            tvInfo = this.FindViewByInstanceName<TextView>("tvInfo");
            tvTimeDivisionMessage = this.FindViewByInstanceName<TextView>("tvTimeDivisionMessage");
            btnTimeFocus = this.FindViewByInstanceName<TextView>("btnTimeFocus");
            tvSimilarPets = this.FindViewByInstanceName<TextView>("tvSimilarPets");
            btnSimilarPets = this.FindViewByInstanceName<TextView>("btnSimilarPets");
      btnActivityStatistics = this.FindViewByInstanceName<TextView>("btnActivityStatistics");
    }

    /// <summary>
    /// The protected fields below are bound by name in the constructor. day1 to day7 are also
    /// gathered into daySelectors in OnCreate.
    /// </summary>
    protected weekDayIndicator day1;
    
    protected weekDayIndicator day2;
    
    protected weekDayIndicator day3;
    
    protected weekDayIndicator day4;
    
    protected weekDayIndicator day5;
    
    protected weekDayIndicator day6;
    
    protected weekDayIndicator day7;
    
    /// <summary>
    /// Steps indicator, fed by SetSteps. SetReached adds or removes its border.
    /// </summary>
    protected activityIndicatorType3 indicatorSteps;
    
    /// <summary>
    /// Flip view whose three pages are group1, group2 and group3, in that order.
    /// </summary>
    protected FlipView fvMain;
    
    protected rowActivitiesIndicators group1;
    
    protected rowActivitiesIndicators group2;
    
    protected rowActivitiesIndicators group3;
    
    protected ImageView ivInfo;
    
    protected TextView tvInfo;
    
    protected TextView tvTimeDivisionMessage;
    
    protected TextView btnTimeFocus;
    
    protected TextView tvSimilarPets;
    
    protected TextView btnSimilarPets;

    protected TextView btnActivityStatistics;


        /// <summary>
        /// Builds the whole widget tree in code: a white root holding one vertical card,
        /// linearLayout1. The card's children, top to bottom, are: the heading, the day grid, the
        /// steps indicator, the flip view of groups, the info row, two message texts each followed
        /// by a button, and the collapsed statistics button. Each widget is set up between
        /// SuspendLayout and ResumeLayout(true) and is added to its parent after it resumes. The
        /// root resumes only on the last line, once every child is attached.
        /// </summary>
        private void CreateViewComponents()
        {
            this.RootView.SuspendLayout();
            this.DesignOptions = new iViewDesignOptions();
            // Design metadata: a 320 by 568 portrait layout.
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.RowInteraction = true;
            this.Style.ForeColor2 = null;
            this.Style.HintColor = null;
            // ARGBColor takes alpha first, so 255, 255, 255, 255 is opaque white.
            this.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            this.Style.Opacity = 1;
            this.RootView.ClipChildren = false;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0;
            LinearLayout linearLayout1 = new LinearLayout();
            linearLayout1.SuspendLayout();
            linearLayout1.ClipChildren = false;
            linearLayout1.Orientation = Orientation.Vertical;
            linearLayout1.IsLoading = false;
            linearLayout1.CloseKeyboardOnTap = true;
            linearLayout1.LoadingPerc = 0;
            TextView textView1 = new TextView();
            textView1.SuspendLayout();
            // Text holds the string daily_activities with MultiLanguage set, as on every text view
            // in this tree. TextCase tcUpper shows the heading in upper case.
            textView1.Text = "daily_activities";
            textView1.TextCase = enumTextCase.tcUpper;
            textView1.AutoSize = false;
            textView1.MultiLanguage = true;
            textView1.Layout.Margin.Top = 20;
            textView1.Layout.Margin.Right = 20;
            textView1.Layout.Margin.Left = 20;
            // Opaque 57, 65, 55. The same RGB at alpha 15 of 255 is used below as the faint fill
            // of the steps indicator, the buttons and the inactive page dots.
            textView1.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            textView1.Style.ForeColor2 = null;
            textView1.Style.HintColor = null;
            textView1.Style.Opacity = 1;
            textView1.Style.FontSize = 12;
            textView1.Style.FontWeight = enumFontWeights.fwBold;
            textView1.ResumeLayout(true);
            linearLayout1.Children.Add((iWidget)textView1);
            // There are thirteen columns that alternate fixed and star widths. Columns 0, 2, 4, 6,
            // 8, 10 and 12 are fixed at 32 dependant pixels, except column 6 at 34, and the six
            // odd star columns share the rest equally as gaps. The fixed columns total 6 × 32 + 34
            // = 226, so for a grid width W each gap is (W − 226) / 6.
            GridView gridView1 = new GridView();
            gridView1.SuspendLayout();
            gridView1.ShowCellGrid = false;
            ColDefinition colDefinition1 = new ColDefinition();
            colDefinition1.Width = new GridLength(32, GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(colDefinition1);
            ColDefinition colDefinition2 = new ColDefinition();
            colDefinition2.Width = new GridLength(1, GridLengthType.Star);
            gridView1.ColDefinitions.Add(colDefinition2);
            ColDefinition colDefinition3 = new ColDefinition();
            colDefinition3.Width = new GridLength(32, GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(colDefinition3);
            ColDefinition colDefinition4 = new ColDefinition();
            colDefinition4.Width = new GridLength(1, GridLengthType.Star);
            gridView1.ColDefinitions.Add(colDefinition4);
            ColDefinition colDefinition5 = new ColDefinition();
            colDefinition5.Width = new GridLength(32, GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(colDefinition5);
            ColDefinition colDefinition6 = new ColDefinition();
            colDefinition6.Width = new GridLength(1, GridLengthType.Star);
            gridView1.ColDefinitions.Add(colDefinition6);
            ColDefinition colDefinition7 = new ColDefinition();
            colDefinition7.Width = new GridLength(34, GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(colDefinition7);
            ColDefinition colDefinition8 = new ColDefinition();
            colDefinition8.Width = new GridLength(1, GridLengthType.Star);
            gridView1.ColDefinitions.Add(colDefinition8);
            ColDefinition colDefinition9 = new ColDefinition();
            colDefinition9.Width = new GridLength(32, GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(colDefinition9);
            ColDefinition colDefinition10 = new ColDefinition();
            colDefinition10.Width = new GridLength(1, GridLengthType.Star);
            gridView1.ColDefinitions.Add(colDefinition10);
            ColDefinition colDefinition11 = new ColDefinition();
            colDefinition11.Width = new GridLength(32, GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(colDefinition11);
            ColDefinition colDefinition12 = new ColDefinition();
            colDefinition12.Width = new GridLength(1, GridLengthType.Star);
            gridView1.ColDefinitions.Add(colDefinition12);
            ColDefinition colDefinition13 = new ColDefinition();
            colDefinition13.Width = new GridLength(32, GridLengthType.DependantPixel);
            gridView1.ColDefinitions.Add(colDefinition13);
            gridView1.ClipChildren = true;
            gridView1.IsLoading = false;
            gridView1.CloseKeyboardOnTap = true;
            gridView1.LoadingPerc = 0;
            // Each indicator is created with a null DataContext, and UpdateUI assigns the dates
            // later. day1 sets no Layout.Col, while day2 to day7 go in columns 2, 4, 6, 8, 10 and
            // 12, the even fixed-width columns.
            weekDayIndicator weekDayIndicator1 = new weekDayIndicator();
            weekDayIndicator1.SuspendLayout();
            weekDayIndicator1.InitializeComponents();
            weekDayIndicator1.DataContext = null;
            weekDayIndicator1.DesignOptions = new iViewDesignOptions();
            weekDayIndicator1.DesignOptions.LayoutName = "<Auto>";
            weekDayIndicator1.DesignOptions.DesignWidth = 0;
            weekDayIndicator1.DesignOptions.DesignHeight = 0;
            weekDayIndicator1.DesignOptions.DesignOrientation = "Portrait";
            weekDayIndicator1.IsOnMeasureRunning = false;
            weekDayIndicator1.LastMeasuredWidth = 0;
            weekDayIndicator1.LastMeasuredHeight = 0;
            weekDayIndicator1.CloseKeyboardOnTap = true;
            weekDayIndicator1.IsLoading = false;
            weekDayIndicator1.LoadingPerc = 0;
            weekDayIndicator1.InstanceName = "day1";
            weekDayIndicator1.ResumeLayout(true);
            gridView1.Children.Add((iWidget)weekDayIndicator1);
            weekDayIndicator weekDayIndicator2 = new weekDayIndicator();
            weekDayIndicator2.SuspendLayout();
            weekDayIndicator2.InitializeComponents();
            weekDayIndicator2.DataContext = null;
            weekDayIndicator2.DesignOptions = new iViewDesignOptions();
            weekDayIndicator2.DesignOptions.LayoutName = "<Auto>";
            weekDayIndicator2.DesignOptions.DesignWidth = 0;
            weekDayIndicator2.DesignOptions.DesignHeight = 0;
            weekDayIndicator2.DesignOptions.DesignOrientation = "Portrait";
            weekDayIndicator2.IsOnMeasureRunning = false;
            weekDayIndicator2.LastMeasuredWidth = 0;
            weekDayIndicator2.LastMeasuredHeight = 0;
            weekDayIndicator2.Layout.Col = 2;
            weekDayIndicator2.CloseKeyboardOnTap = true;
            weekDayIndicator2.IsLoading = false;
            weekDayIndicator2.LoadingPerc = 0;
            weekDayIndicator2.InstanceName = "day2";
            weekDayIndicator2.ResumeLayout(true);
            gridView1.Children.Add((iWidget)weekDayIndicator2);
            weekDayIndicator weekDayIndicator3 = new weekDayIndicator();
            weekDayIndicator3.SuspendLayout();
            weekDayIndicator3.InitializeComponents();
            weekDayIndicator3.DataContext = null;
            weekDayIndicator3.DesignOptions = new iViewDesignOptions();
            weekDayIndicator3.DesignOptions.LayoutName = "<Auto>";
            weekDayIndicator3.DesignOptions.DesignWidth = 0;
            weekDayIndicator3.DesignOptions.DesignHeight = 0;
            weekDayIndicator3.DesignOptions.DesignOrientation = "Portrait";
            weekDayIndicator3.IsOnMeasureRunning = false;
            weekDayIndicator3.LastMeasuredWidth = 0;
            weekDayIndicator3.LastMeasuredHeight = 0;
            weekDayIndicator3.Layout.Col = 4;
            weekDayIndicator3.CloseKeyboardOnTap = true;
            weekDayIndicator3.IsLoading = false;
            weekDayIndicator3.LoadingPerc = 0;
            weekDayIndicator3.InstanceName = "day3";
            weekDayIndicator3.ResumeLayout(true);
            gridView1.Children.Add((iWidget)weekDayIndicator3);
            weekDayIndicator weekDayIndicator4 = new weekDayIndicator();
            weekDayIndicator4.SuspendLayout();
            weekDayIndicator4.InitializeComponents();
            weekDayIndicator4.DataContext = null;
            weekDayIndicator4.DesignOptions = new iViewDesignOptions();
            weekDayIndicator4.DesignOptions.LayoutName = "<Auto>";
            weekDayIndicator4.DesignOptions.DesignWidth = 0;
            weekDayIndicator4.DesignOptions.DesignHeight = 0;
            weekDayIndicator4.DesignOptions.DesignOrientation = "Portrait";
            weekDayIndicator4.IsOnMeasureRunning = false;
            weekDayIndicator4.LastMeasuredWidth = 0;
            weekDayIndicator4.LastMeasuredHeight = 0;
            weekDayIndicator4.Layout.Col = 6;
            weekDayIndicator4.CloseKeyboardOnTap = true;
            weekDayIndicator4.IsLoading = false;
            weekDayIndicator4.LoadingPerc = 0;
            weekDayIndicator4.InstanceName = "day4";
            weekDayIndicator4.ResumeLayout(true);
            gridView1.Children.Add((iWidget)weekDayIndicator4);
            weekDayIndicator weekDayIndicator5 = new weekDayIndicator();
            weekDayIndicator5.SuspendLayout();
            weekDayIndicator5.InitializeComponents();
            weekDayIndicator5.DataContext = null;
            weekDayIndicator5.DesignOptions = new iViewDesignOptions();
            weekDayIndicator5.DesignOptions.LayoutName = "<Auto>";
            weekDayIndicator5.DesignOptions.DesignWidth = 0;
            weekDayIndicator5.DesignOptions.DesignHeight = 0;
            weekDayIndicator5.DesignOptions.DesignOrientation = "Portrait";
            weekDayIndicator5.IsOnMeasureRunning = false;
            weekDayIndicator5.LastMeasuredWidth = 0;
            weekDayIndicator5.LastMeasuredHeight = 0;
            weekDayIndicator5.Layout.Col = 8;
            weekDayIndicator5.CloseKeyboardOnTap = true;
            weekDayIndicator5.IsLoading = false;
            weekDayIndicator5.LoadingPerc = 0;
            weekDayIndicator5.InstanceName = "day5";
            weekDayIndicator5.ResumeLayout(true);
            gridView1.Children.Add((iWidget)weekDayIndicator5);
            weekDayIndicator weekDayIndicator6 = new weekDayIndicator();
            weekDayIndicator6.SuspendLayout();
            weekDayIndicator6.InitializeComponents();
            weekDayIndicator6.DataContext = null;
            weekDayIndicator6.DesignOptions = new iViewDesignOptions();
            weekDayIndicator6.DesignOptions.LayoutName = "<Auto>";
            weekDayIndicator6.DesignOptions.DesignWidth = 0;
            weekDayIndicator6.DesignOptions.DesignHeight = 0;
            weekDayIndicator6.DesignOptions.DesignOrientation = "Portrait";
            weekDayIndicator6.IsOnMeasureRunning = false;
            weekDayIndicator6.LastMeasuredWidth = 0;
            weekDayIndicator6.LastMeasuredHeight = 0;
            weekDayIndicator6.Layout.Col = 10;
            weekDayIndicator6.CloseKeyboardOnTap = true;
            weekDayIndicator6.IsLoading = false;
            weekDayIndicator6.LoadingPerc = 0;
            weekDayIndicator6.InstanceName = "day6";
            weekDayIndicator6.ResumeLayout(true);
            gridView1.Children.Add((iWidget)weekDayIndicator6);
            weekDayIndicator weekDayIndicator7 = new weekDayIndicator();
            weekDayIndicator7.SuspendLayout();
            weekDayIndicator7.InitializeComponents();
            weekDayIndicator7.DataContext = null;
            weekDayIndicator7.DesignOptions = new iViewDesignOptions();
            weekDayIndicator7.DesignOptions.LayoutName = "<Auto>";
            weekDayIndicator7.DesignOptions.DesignWidth = 0;
            weekDayIndicator7.DesignOptions.DesignHeight = 0;
            weekDayIndicator7.DesignOptions.DesignOrientation = "Portrait";
            weekDayIndicator7.IsOnMeasureRunning = false;
            weekDayIndicator7.LastMeasuredWidth = 0;
            weekDayIndicator7.LastMeasuredHeight = 0;
            weekDayIndicator7.Layout.Col = 12;
            weekDayIndicator7.CloseKeyboardOnTap = true;
            weekDayIndicator7.IsLoading = false;
            weekDayIndicator7.LoadingPerc = 0;
            weekDayIndicator7.InstanceName = "day7";
            weekDayIndicator7.ResumeLayout(true);
            gridView1.Children.Add((iWidget)weekDayIndicator7);
            // The 20-unit left and right margins match those of the heading, the steps indicator
            // and the texts below.
            gridView1.Layout.Margin.Top = 10;
            gridView1.Layout.Margin.Right = 20;
            gridView1.Layout.Margin.Left = 20;
            gridView1.ResumeLayout(true);
            linearLayout1.Children.Add((iWidget)gridView1);
            // Steps indicator: corner radius 18 on a faint tint of the heading color, with side
            // margins of 20 and a top margin of 15.
            activityIndicatorType3 activityIndicatorType3_1 = new activityIndicatorType3();
            activityIndicatorType3_1.SuspendLayout();
            activityIndicatorType3_1.InitializeComponents();
            activityIndicatorType3_1.DesignOptions = new iViewDesignOptions();
            activityIndicatorType3_1.DesignOptions.LayoutName = "<Row>";
            activityIndicatorType3_1.DesignOptions.DesignWidth = 350;
            activityIndicatorType3_1.DesignOptions.DesignHeight = 0;
            activityIndicatorType3_1.DesignOptions.DesignOrientation = "Portrait";
            activityIndicatorType3_1.IsOnMeasureRunning = false;
            activityIndicatorType3_1.LastMeasuredWidth = 0;
            activityIndicatorType3_1.LastMeasuredHeight = 0;
            activityIndicatorType3_1.Layout.Margin.Top = 15;
            activityIndicatorType3_1.Layout.Margin.Right = 20;
            activityIndicatorType3_1.Layout.Margin.Left = 20;
            activityIndicatorType3_1.Style.ForeColor2 = null;
            activityIndicatorType3_1.Style.HintColor = null;
            activityIndicatorType3_1.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            activityIndicatorType3_1.Style.Opacity = 1;
            activityIndicatorType3_1.Style.CornerRadius = 18;
            activityIndicatorType3_1.CloseKeyboardOnTap = true;
            activityIndicatorType3_1.IsLoading = false;
            activityIndicatorType3_1.LoadingPerc = 0;
            activityIndicatorType3_1.InstanceName = "indicatorSteps";
            activityIndicatorType3_1.ResumeLayout(true);
            linearLayout1.Children.Add((iWidget)activityIndicatorType3_1);
            // The page dots are 6 units across, the current one 8, spaced 5 apart and 5 above the
            // bottom edge. They use the faint and opaque versions of the heading color. The flip
            // view's height is fixed at 175 further down.
            FlipView flipView1 = new FlipView();
            flipView1.SuspendLayout();
            flipView1.PagerIndicatorColor = new ARGBColor(255, 255, 255, 255);
            flipView1.PagerIndicatorSelectedColor = new ARGBColor(255, 0, 0, 0);
            flipView1.PagerIndicatorSize = 2;
            flipView1.Indicator = new FlipViewPageIndicator();
            flipView1.Indicator.Active = true;
            flipView1.Indicator.InvertPosition = false;
            flipView1.Indicator.MarginBottom = 5;
            flipView1.Indicator.CircleSize = 6;
            flipView1.Indicator.ActiveCircleSize = 8;
            flipView1.Indicator.DistanceBetweenCircles = 5;
            flipView1.Indicator.NormalColor = new ARGBColor(15, 57, 65, 55);
            flipView1.Indicator.SelectedColor = new ARGBColor(255, 57, 65, 55);
            flipView1.ClipChildren = true;
            flipView1.IsLoading = false;
            flipView1.CloseKeyboardOnTap = true;
            flipView1.LoadingPerc = 0;
            // Each group is a rowActivitiesIndicators page with a 5-unit bottom margin. UpdateUI
            // assigns its three activity ids and values.
            rowActivitiesIndicators activitiesIndicators1 = new rowActivitiesIndicators();
            activitiesIndicators1.SuspendLayout();
            activitiesIndicators1.InitializeComponents();
            activitiesIndicators1.DesignOptions = new iViewDesignOptions();
            activitiesIndicators1.DesignOptions.LayoutName = "<Row>";
            activitiesIndicators1.DesignOptions.DesignWidth = 350;
            activitiesIndicators1.DesignOptions.DesignHeight = 0;
            activitiesIndicators1.DesignOptions.DesignOrientation = "Portrait";
            activitiesIndicators1.IsOnMeasureRunning = false;
            activitiesIndicators1.LastMeasuredWidth = 0;
            activitiesIndicators1.LastMeasuredHeight = 0;
            activitiesIndicators1.Layout.Margin.Bottom = 5;
            activitiesIndicators1.CloseKeyboardOnTap = true;
            activitiesIndicators1.IsLoading = false;
            activitiesIndicators1.LoadingPerc = 0;
            activitiesIndicators1.InstanceName = "group1";
            activitiesIndicators1.ResumeLayout(true);
            flipView1.Children.Add((iWidget)activitiesIndicators1);
            rowActivitiesIndicators activitiesIndicators2 = new rowActivitiesIndicators();
            activitiesIndicators2.SuspendLayout();
            activitiesIndicators2.InitializeComponents();
            activitiesIndicators2.DesignOptions = new iViewDesignOptions();
            activitiesIndicators2.DesignOptions.LayoutName = "<Row>";
            activitiesIndicators2.DesignOptions.DesignWidth = 350;
            activitiesIndicators2.DesignOptions.DesignHeight = 0;
            activitiesIndicators2.DesignOptions.DesignOrientation = "Portrait";
            activitiesIndicators2.IsOnMeasureRunning = false;
            activitiesIndicators2.LastMeasuredWidth = 0;
            activitiesIndicators2.LastMeasuredHeight = 0;
            activitiesIndicators2.Layout.Margin.Bottom = 5;
            activitiesIndicators2.CloseKeyboardOnTap = true;
            activitiesIndicators2.IsLoading = false;
            activitiesIndicators2.LoadingPerc = 0;
            activitiesIndicators2.InstanceName = "group2";
            activitiesIndicators2.ResumeLayout(true);
            flipView1.Children.Add((iWidget)activitiesIndicators2);
            rowActivitiesIndicators activitiesIndicators3 = new rowActivitiesIndicators();
            activitiesIndicators3.SuspendLayout();
            activitiesIndicators3.InitializeComponents();
            activitiesIndicators3.DesignOptions = new iViewDesignOptions();
            activitiesIndicators3.DesignOptions.LayoutName = "<Row>";
            activitiesIndicators3.DesignOptions.DesignWidth = 350;
            activitiesIndicators3.DesignOptions.DesignHeight = 0;
            activitiesIndicators3.DesignOptions.DesignOrientation = "Portrait";
            activitiesIndicators3.IsOnMeasureRunning = false;
            activitiesIndicators3.LastMeasuredWidth = 0;
            activitiesIndicators3.LastMeasuredHeight = 0;
            activitiesIndicators3.Layout.Margin.Bottom = 5;
            activitiesIndicators3.CloseKeyboardOnTap = true;
            activitiesIndicators3.IsLoading = false;
            activitiesIndicators3.LoadingPerc = 0;
            activitiesIndicators3.InstanceName = "group3";
            activitiesIndicators3.ResumeLayout(true);
            flipView1.Children.Add((iWidget)activitiesIndicators3);
            flipView1.InstanceName = "fvMain";
            flipView1.Layout.Height = 175;
            flipView1.ResumeLayout(true);
            linearLayout1.Children.Add((iWidget)flipView1);
            // Info row: a horizontal layout holding the 16 by 16 info icon and the underlined
            // caption, both wired to IvInfo_Click in AttachEvents. VerticalAlignment Bottom sets
            // its vertical placement.
            LinearLayout linearLayout2 = new LinearLayout();
            linearLayout2.SuspendLayout();
            linearLayout2.ClipChildren = true;
            linearLayout2.Orientation = Orientation.Horizontal;
            linearLayout2.IsLoading = false;
            linearLayout2.CloseKeyboardOnTap = true;
            linearLayout2.LoadingPerc = 0;
            ImageView imageView1 = new ImageView();
            imageView1.SuspendLayout();
            imageView1.Source = new FileReference();
            imageView1.Source.Path = "Resources\\Icons\\Activity\\info_icon.png";
            imageView1.RenderBackColor = null;
            imageView1.ScaleMode = enumScaleMode.smScale;
            imageView1.InstanceName = "ivInfo";
            imageView1.Layout.Width = 16;
            imageView1.Layout.Height = 16;
            imageView1.ResumeLayout(true);
            linearLayout2.Children.Add((iWidget)imageView1);
            TextView textView2 = new TextView();
            textView2.SuspendLayout();
            textView2.Text = "evo_activity_how";
            textView2.Underline = true;
            textView2.AutoSize = false;
            textView2.MultiLanguage = true;
            textView2.InstanceName = "tvInfo";
            textView2.Layout.Col = 2;
            textView2.Layout.Margin.Right = 5;
            textView2.Layout.Margin.Left = 5;
            textView2.Style.ForeColor2 = null;
            textView2.Style.HintColor = null;
            textView2.Style.Opacity = 1;
            textView2.Style.FontSize = 7;
            textView2.ResumeLayout(true);
            linearLayout2.Children.Add((iWidget)textView2);
            linearLayout2.Layout.Margin.Top = 5;
            linearLayout2.Layout.Margin.Right = 20;
            linearLayout2.Layout.Margin.Bottom = 20;
            linearLayout2.Layout.Margin.Left = 20;
            linearLayout2.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            linearLayout2.ResumeLayout(true);
            linearLayout1.Children.Add((iWidget)linearLayout2);
            // UpdateUI overwrites this text through CommonGetTText with the pet's name filled in.
            // NoWrap false lets the message run over several lines.
            TextView textView3 = new TextView();
            textView3.SuspendLayout();
            textView3.Text = "time_division_message";
            textView3.NoWrap = false;
            textView3.AutoSize = false;
            textView3.MultiLanguage = true;
            textView3.InstanceName = "tvTimeDivisionMessage";
            textView3.Layout.Margin.Right = 20;
            textView3.Layout.Margin.Bottom = 10;
            textView3.Layout.Margin.Left = 20;
            textView3.Style.ForeColor2 = null;
            textView3.Style.HintColor = null;
            textView3.Style.Opacity = 1;
            textView3.Style.FontSize = 7;
            textView3.ResumeLayout(true);
            linearLayout1.Children.Add((iWidget)textView3);
            TextView textView4 = new TextView();
            textView4.SuspendLayout();
            textView4.Text = "time_division_detail";
            textView4.AutoSize = false;
            textView4.MultiLanguage = true;
            // A TextView used as a button. With height 30 and corner radius 15, both ends round
            // into half circles. It is aligned left within the card.
            textView4.InstanceName = "btnTimeFocus";
            textView4.Layout.Height = 30;
            textView4.Layout.Margin.Right = 20;
            textView4.Layout.Margin.Bottom = 20;
            textView4.Layout.Margin.Left = 20;
            textView4.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            textView4.Style.ForeColor2 = null;
            textView4.Style.HintColor = null;
            textView4.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            textView4.Style.Opacity = 1;
            textView4.Style.TextAlignment = TextAlignment.Center;
            textView4.Style.FontSize = 7;
            textView4.Style.FontWeight = enumFontWeights.fwBold;
            textView4.Style.CornerRadius = 15;
            textView4.ResumeLayout(true);
            linearLayout1.Children.Add((iWidget)textView4);
            // Works like tvTimeDivisionMessage: UpdateUI replaces its text with
            // similar_pets_message filled with the pet's name.
            TextView textView5 = new TextView();
            textView5.SuspendLayout();
            textView5.Text = "similar_pets_message";
            textView5.NoWrap = false;
            textView5.AutoSize = false;
            textView5.MultiLanguage = true;
            textView5.InstanceName = "tvSimilarPets";
            textView5.Layout.Margin.Right = 20;
            textView5.Layout.Margin.Bottom = 10;
            textView5.Layout.Margin.Left = 20;
            textView5.Style.ForeColor2 = null;
            textView5.Style.HintColor = null;
            textView5.Style.Opacity = 1;
            textView5.Style.FontSize = 7;
            textView5.ResumeLayout(true);
            linearLayout1.Children.Add((iWidget)textView5);
            // Same pill style as btnTimeFocus; AttachEvents wires it to open the similar-pets
            // page.
            TextView textView6 = new TextView();
            textView6.SuspendLayout();
            textView6.Text = "evo_similar_pet";
            textView6.AutoSize = false;
            textView6.MultiLanguage = true;
            textView6.InstanceName = "btnSimilarPets";
            textView6.Layout.Height = 30;
            textView6.Layout.Margin.Right = 20;
            textView6.Layout.Margin.Bottom = 20;
            textView6.Layout.Margin.Left = 20;
            textView6.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            textView6.Style.ForeColor2 = null;
            textView6.Style.HintColor = null;
            textView6.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            textView6.Style.Opacity = 1;
            textView6.Style.TextAlignment = TextAlignment.Center;
            textView6.Style.FontSize = 7;
            textView6.Style.FontWeight = enumFontWeights.fwBold;
            textView6.Style.CornerRadius = 15;
            textView6.ResumeLayout(true);
            linearLayout1.Children.Add((iWidget)textView6);


      // Copies the pill button style but starts with Visibility.Collapse, so it is hidden until
      // its visibility is changed.
      TextView textView7 = new TextView();
      textView7.SuspendLayout();
      textView7.Text = "evo_similar_pet";
      textView7.AutoSize = false;
      textView7.MultiLanguage = true;
      textView7.InstanceName = "btnActivityStatistics";
      textView7.Layout.Height = 30;
      textView7.Layout.Margin.Right = 20;
      textView7.Layout.Margin.Bottom = 20;
      textView7.Layout.Margin.Left = 20;
      textView7.Layout.Visibility = Visibility.Collapse;
      textView7.Layout.HorizontalAlignment = HorizontalAlignment.Left;
      textView7.Style.ForeColor2 = null;
      textView7.Style.HintColor = null;
      textView7.Style.BackColor = new ARGBColor(15, 57, 65, 55);
      textView7.Style.Opacity = 1;
      textView7.Style.TextAlignment = TextAlignment.Center;
      textView7.Style.FontSize = 7;
      textView7.Style.FontWeight = enumFontWeights.fwBold;
      textView7.Style.CornerRadius = 15;
      textView7.ResumeLayout(true);
      linearLayout1.Children.Add((iWidget)textView7);


      // The card: white, corner radius 24, with a black shadow shifted 3 units upward (OffsetY −3)
      // and blurred over 5.
      linearLayout1.Layout.Margin.Top = 10;
      linearLayout1.Layout.Margin.Bottom = 10;
      linearLayout1.Style.ForeColor2 = null;
      linearLayout1.Style.HintColor = null;
      linearLayout1.Style.BackColor = new ARGBColor(255, 255, 255, 255);
      linearLayout1.Style.Opacity = 1;
      linearLayout1.Style.BoxShadow = new Shadow();
      linearLayout1.Style.BoxShadow.Active = true;
      linearLayout1.Style.BoxShadow.OffsetX = 0;
      linearLayout1.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
      linearLayout1.Style.BoxShadow.OffsetY = -3;
      linearLayout1.Style.BoxShadow.BlurLength = 5;
      linearLayout1.Style.CornerRadius = 24;
      linearLayout1.ResumeLayout(true);
      // The card is the root's only child. The root's own style and flags are set after it is
      // attached, and then layout resumes.
      this.RootView.Children.Add((iWidget)linearLayout1);
      this.RootView.Style.ForeColor2 = null;
      this.RootView.Style.HintColor = null;
      this.RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
      this.RootView.Style.Opacity = 1;
      this.RootView.RowInteraction = true;
      this.CloseKeyboardOnTap = true;
      this.IsLoading = false;
      this.LoadingPerc = 0;
      this.RootView.ResumeLayout(true);
    }

  }
}
