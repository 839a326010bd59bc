/*
 * Shows the selected pet's activity over a seven-day window as a chart on one mobile screen. The
 * constructor builds the whole view tree in code and then looks up the named widgets. OnCreate
 * takes the shared client and wires the back button, and every OnResume rebuilds the chart through
 * UpdateUI. UpdateUI reads stored days from the client's local database and merges them into a
 * list seeded with one entry per day. It then hands the list for the range mode to a fresh report
 * object and attaches that report to the chart viewer before refreshing it. The client must be set
 * in OnCreate before the first resume, because UpdateUI reads through it.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Views;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;
using Microsoft.AppCenter.Crashes;
using Orientation = com.zalvono.ui.Orientation;
using TextAlignment = com.zalvono.ui.TextAlignment;
using Math = System.Math;

namespace com.torverio.mobile
{
    /// <summary>
    /// Extends BaseView, which supplies RootView, the lifecycle hooks overridden here, GoBack and
    /// FindViewByInstanceName.
    /// </summary>
    public class vcActivityDetails : BaseView
    {
        /// <summary>
        /// Set in OnCreate. UpdateUI reaches the local database and the workspace through it, so a
        /// resume before OnCreate would dereference null.
        /// </summary>
        private KMClient pKMClient;
        /// <summary>
        /// Replaced by a new report on every UpdateUI call, and that new report is attached to the
        /// same chartActivity each time.
        /// </summary>
        private KCDActivityReport chartdataActivityReport;
        /// <summary>
        /// With pEndDate set to the last second of the seventh day, GetActivityDays is asked for
        /// whole days from midnight of the first day to the end of the last.
        /// </summary>
        private DateTime pStartDate;
        private DateTime pEndDate;
        /// <summary>
        /// Selects which of the three fill methods UpdateUI calls.
        /// </summary>
        private enumRangeMode pRangeMode;

        /// <summary>
        /// This is a field, not a local, so the list and its entries outlive a single UpdateUI
        /// call, and the same seven seed dates are passed to AddOrMerge again on every resume.
        /// </summary>
        private MergeableList<AnalyticsActivityDay> ActivityDays = new MergeableList<AnalyticsActivityDay>();
        /// <summary>
        /// The weekly and monthly lists are passed to FillDataForWeek and FillDataForMonth when the
        /// range mode is weekly or monthly.
        /// </summary>
        private MergeableList<AnalyticsActivityWeek> ActivityWeek = new MergeableList<AnalyticsActivityWeek>();
        private MergeableList<AnalyticsActivityMonth> ActivityMonths = new MergeableList<AnalyticsActivityMonth>();

        /// <summary>
        /// The client is fetched before the events are attached, and both happen before any resume
        /// can reach UpdateUI.
        /// </summary>
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            // btnBack is already assigned here because the constructor looks it up, and a
            // constructor always finishes before OnCreate can be called.
            btnBack.Click += BtnBack_Click;
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            // GoBack comes from BaseView and leaves this screen.
            GoBack();
        }

        /// <summary>
        /// Left empty, so starting the screen does no work. All data loading happens on resume.
        /// </summary>
        public override void OnStart()
        {
        }

        public override void OnResume()
        {
            // Rebuilds the chart on every return to the screen, so days stored while the screen
            // was away are read again.
            UpdateUI();
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }

        /// <summary>
        /// Rebuilds the chart data from scratch. It sets the window, prepares a new report's axes,
        /// merges stored days into seeded days, fills the report for the range mode, then attaches
        /// the report and refreshes the viewer.
        /// </summary>
        private void UpdateUI()
        {
            // The window runs from midnight of the start day to 23:59:59 six days later, which is
            // exactly seven whole local days.
            pStartDate = new DateTime(2023, 5, 1, 0, 0, 0, DateTimeKind.Local);
            pEndDate = new DateTime(2023, 5, 7, 23, 59, 59, DateTimeKind.Local);

            // Both colour arguments are the same run colour. The same activity id, Relax, is
            // passed here and to PrepareAxesX.
            chartdataActivityReport = new KCDActivityReport(this, ColorsUtils.ActivityRun, ColorsUtils.ActivityRun, enumActivityID.Relax);
            // The axes are laid out for the range and window before any data is filled into the
            // report.
            chartdataActivityReport.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Relax, true);

            // The days are read for the selected pet. If the store has nothing in the range, the
            // list is empty and the chart shows only the seeded days.
            List<ActivityDay> days = pKMClient.KMLocalDB.GetActivityDays(pKMClient.WorkSpace.SelectedPetRenronix.ID, pStartDate, pEndDate);

            // BeginEdit and EndEdit bracket both batches of AddOrMerge calls, the seeds and the
            // stored days together.
            ActivityDays.BeginEdit(false);
            // Seeds one empty day for each index from 0 to 6. Index 6 gives the start plus six
            // days, the same calendar day as pEndDate, so every day in the window has an entry
            // even when the store returns nothing.
            for (int dayIndex = 0; dayIndex < 7; dayIndex++)
            {
                ActivityDays.AddOrMerge(AnalyticsActivityDay.FromActivityDay(new ActivityDay(pStartDate.AddDays(dayIndex))));
            }
            // Stored days go through AddOrMerge only after the seeds, so they meet a list that
            // already holds all seven dates. This call passes false where the seeding call relies
            // on the default argument.
            foreach (ActivityDay day in days)
            {
                ActivityDays.AddOrMerge(AnalyticsActivityDay.FromActivityDay(day), false);
            }
            ActivityDays.EndEdit();

            // Only one list is used per call, chosen by the range mode. For any value outside
            // these three cases nothing is filled, but the report is still attached and refreshed.
            switch (pRangeMode)
            {
                case enumRangeMode.rmDaily:
                    chartdataActivityReport.FillDataForDay(pStartDate, ActivityDays, true, true);
                    break;
                case enumRangeMode.rmWeekly:
                    chartdataActivityReport.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    break;
                case enumRangeMode.rmMonthly:
                    chartdataActivityReport.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    break;
            }

            // The refresh runs after both the fill and the attach, so it draws with the filled
            // report already in the viewer.
            chartdataActivityReport.AttachTo(chartActivity);
            chartdataActivityReport.RefreshChartViewer();
        }

        #region Win-Dev Generated Code

        /// <summary>
        /// These fields are assigned by the constructor through FindViewByInstanceName. The
        /// same-named variables in CreateViewComponents are locals and do not set them.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;

        protected Button btnDaily;

        protected Button btnWeekly;

        protected Button btnMonthly;

        protected TextView tvDay;
        protected Button btnDayBefore;

        protected Button btnDayAfter;
        protected C2ChartViewer chartActivity;
    
        /// <summary>
        /// The tree must be built before the lookups, because FindViewByInstanceName can only find
        /// widgets that CreateViewComponents has already created and added.
        /// </summary>
        public vcActivityDetails()
        {
            CreateViewComponents();
            
            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");

            btnDaily = this.FindViewByInstanceName<Button>("btnDaily");
            btnWeekly = this.FindViewByInstanceName<Button>("btnWeekly");
            btnMonthly = this.FindViewByInstanceName<Button>("btnMonthly");

            tvDay = this.FindViewByInstanceName<TextView>("tvDay");
            btnDayBefore = this.FindViewByInstanceName<Button>("btnDayBefore");
            btnDayAfter = this.FindViewByInstanceName<Button>("btnDayAfter");
            
            chartActivity = this.FindViewByInstanceName<C2ChartViewer>("chartActivity");
        }

        private void CreateViewComponents()
        {
            // RootView and each container are suspended before their children are added and
            // resumed after, innermost first. RootView itself is resumed last, once the whole tree
            // is in place.
            RootView.SuspendLayout();

            GlobalStopResetLayout = false;
            // Sets the design reference size for the layout: 320 by 568 in portrait.
            DesignOptions = new iViewDesignOptions
            {
                LayoutName = "iPhone5S",
                DesignWidth = 320,
                DesignHeight = 568,
                DesignOrientation = "Portrait"
            };
            // Clears the stored measurement state so the first measure pass starts from zero.
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            IsOnMeasureRunning = false;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0;
            // Three rows: 45 units for the header, 100 for the range controls, and the star row
            // takes whatever height remains, which holds the scrolling chart area.
            GridView g1 = new GridView
            { RowDefinitions = {
                new RowDefinition { Height = new GridLength(45, GridLengthType.DependantPixel) },
                new RowDefinition { Height = new GridLength(100, GridLengthType.DependantPixel) },
                new RowDefinition { Height = new GridLength(1, GridLengthType.Star) }
    } };
            g1.SuspendLayout();
            g1.ShowCellGrid = false;
            g1.ClipChildren = true;
            g1.IsLoading = false;
            g1.CloseKeyboardOnTap = true;
            g1.LoadingPerc = 0;
            TextView tvTitle = new TextView
            {
                Text = " ",
                TextCase = enumTextCase.tcUpper,
                MultiLanguage = true,
                InstanceName = "tvTitle",
                Layout = 
                {
		Col = 1
},
                Style = 
                {
		ForeColor2 = null,
		HintColor = null,
		Opacity = 1,
		TextAlignment = TextAlignment.Center,
		ClassName = "page_title_text"
}
            };g1.Children.Add(tvTitle);
            // Back button in the header row, held to the left. OnCreate wires its click to GoBack.
            Button btnBack = new Button
            {
                Title = "BACK",
                IconMargin = 
                {
		Top = 4,
		Right = 4,
		Bottom = 4,
		Left = 4
},
                ContentHorizontalAlignment = HorizontalAlignment.Stretch,
                ContentVerticalAlignment = VerticalAlignment.Stretch,
                RippleEffect = enumRippleEffect.reNone,
                State = enumCurrentState.csNormal,
                LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect,
                NormalState = 
                {
		Title = "BACK",
		Icon = 
		{
			Path = "Resources\\Buttons\\back_4.png"
},
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1,
			TextAlignment = TextAlignment.Center
		}
},
                DisabledState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                HighlightedState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                SelectedState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                ImagePosition = enumImagePosition.ipLeft,
                IconScale = enumScaleMode.smScale,
                ImageSize = 20,
                ButtonStyle = enumButtonStyle.bsImage,
                CloseKeyboardOnTap = true,
                IsLoading = false,
                LoadingPerc = 0,
                InstanceName = "btnBack",
                Layout = 
                {
		HorizontalAlignment = HorizontalAlignment.Left
	}
            };g1.Children.Add(btnBack);
            // Card in the 100-unit row. Margins of 5 at the top and bottom leave 90, which holds a
            // 40-high button grid at the top and a 40-high day strip at the bottom, so 10 remain
            // between them.
            Panel Panel1 = new Panel
            {
                ClipChildren = false,
                IsLoading = false,
                CloseKeyboardOnTap = true,
                LoadingPerc = 0
            };
            Panel1.SuspendLayout();
            // Three equal star columns. At the 320 design width, less the 20 margins on each side,
            // each column is about 93 units wide.
            GridView GridView1 = new GridView
            { ColDefinitions = {
                new ColDefinition { Width = new GridLength(1, GridLengthType.Star) },
                new ColDefinition { Width = new GridLength(1, GridLengthType.Star) },
                new ColDefinition { Width = new GridLength(1, GridLengthType.Star) }
    } };
            GridView1.SuspendLayout();
            GridView1.ShowCellGrid = false;
            GridView1.ClipChildren = true;
            GridView1.IsLoading = false;
            GridView1.CloseKeyboardOnTap = true;
            GridView1.LoadingPerc = 0;
            // Starts in csSelected, so Daily is drawn with its SelectedState colours while Weekly
            // and Monthly start in csNormal.
            Button btnDaily = new Button
            {
                Title = "evo_day",
                IconMargin = 
                {
		Top = 4,
		Right = 4,
		Bottom = 4,
		Left = 4
},
                ContentHorizontalAlignment = HorizontalAlignment.Stretch,
                ContentVerticalAlignment = VerticalAlignment.Stretch,
                State = enumCurrentState.csSelected,
                LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect,
                NormalState = 
                {
		Title = "evo_day",
		MultiLanguage = true,
		TextCase = enumTextCase.tcUpper,
		Icon = null,
		Style = 
		{
			ForeColor = new ARGBColor(255,57,65,55),
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1,
			TextAlignment = TextAlignment.Center,
			FontSize = 7
		}
},
                DisabledState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                HighlightedState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                SelectedState = 
                {
		MultiLanguage = true,
		TextCase = enumTextCase.tcUpper,
		Icon = null,
		Style = 
		{
			ForeColor = new ARGBColor(255,189,209,45),
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1,
			FontSize = 7
		}
},
                ImagePosition = enumImagePosition.ipTop,
                IconScale = enumScaleMode.smScale,
                ImageSize = 32,
                ButtonStyle = enumButtonStyle.bsText,
                CloseKeyboardOnTap = true,
                IsLoading = false,
                LoadingPerc = 0,
                InstanceName = "btnDaily",
                TrackAction = true,
                Layout = 
                {
		Height = 26
	}
            };GridView1.Children.Add(btnDaily);
            // Built like btnDaily apart from its title key, its column of 1 and its csNormal
            // starting state.
            Button btnWeekly = new Button
            {
                Title = "week_upcase",
                IconMargin = 
                {
		Top = 4,
		Right = 4,
		Bottom = 4,
		Left = 4
},
                ContentHorizontalAlignment = HorizontalAlignment.Stretch,
                ContentVerticalAlignment = VerticalAlignment.Stretch,
                State = enumCurrentState.csNormal,
                LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect,
                NormalState = 
                {
		Title = "week_upcase",
		MultiLanguage = true,
		TextCase = enumTextCase.tcUpper,
		Icon = null,
		Style = 
		{
			ForeColor = new ARGBColor(255,57,65,55),
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1,
			TextAlignment = TextAlignment.Center,
			FontSize = 7
		}
},
                DisabledState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                HighlightedState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                SelectedState = 
                {
		MultiLanguage = true,
		TextCase = enumTextCase.tcUpper,
		Icon = null,
		Style = 
		{
			ForeColor = new ARGBColor(255,189,209,45),
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1,
			FontSize = 7
		}
},
                ImagePosition = enumImagePosition.ipTop,
                IconScale = enumScaleMode.smScale,
                ImageSize = 32,
                ButtonStyle = enumButtonStyle.bsText,
                CloseKeyboardOnTap = true,
                IsLoading = false,
                LoadingPerc = 0,
                InstanceName = "btnWeekly",
                TrackAction = true,
                Layout = 
                {
		Col = 1,
		Height = 26
	}
            };GridView1.Children.Add(btnWeekly);
            // Built like btnWeekly apart from its title key and its column of 2.
            Button btnMonthly = new Button
            {
                Title = "evo_month",
                IconMargin = 
                {
		Top = 4,
		Right = 4,
		Bottom = 4,
		Left = 4
},
                ContentHorizontalAlignment = HorizontalAlignment.Stretch,
                ContentVerticalAlignment = VerticalAlignment.Stretch,
                State = enumCurrentState.csNormal,
                LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect,
                NormalState = 
                {
		Title = "evo_month",
		MultiLanguage = true,
		TextCase = enumTextCase.tcUpper,
		Icon = null,
		Style = 
		{
			ForeColor = new ARGBColor(255,57,65,55),
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1,
			TextAlignment = TextAlignment.Center,
			FontSize = 7
		}
},
                DisabledState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                HighlightedState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                SelectedState = 
                {
		MultiLanguage = true,
		TextCase = enumTextCase.tcUpper,
		Icon = null,
		Style = 
		{
			ForeColor = new ARGBColor(255,189,209,45),
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1,
			FontSize = 7
		}
},
                ImagePosition = enumImagePosition.ipTop,
                IconScale = enumScaleMode.smScale,
                ImageSize = 32,
                ButtonStyle = enumButtonStyle.bsText,
                CloseKeyboardOnTap = true,
                IsLoading = false,
                LoadingPerc = 0,
                InstanceName = "btnMonthly",
                TrackAction = true,
                Layout = 
                {
		Col = 2,
		Height = 26
	}
            };GridView1.Children.Add(btnMonthly);
            // Fixed at 40 high and pinned to the top of Panel1, which matches the 40-high strip
            // pinned to the bottom.
            GridView1.Layout.Height = 40;
            GridView1.Layout.VerticalAlignment = VerticalAlignment.Top;
            GridView1.Style.ForeColor2 = null;
            GridView1.Style.HintColor = null;
            GridView1.Style.BackColor = new ARGBColor(255,255,255,255);
            GridView1.Style.Opacity = 1;
            GridView1.ResumeLayout(true);
            Panel1.Children.Add(GridView1);
            // Day strip that holds the day label between the left and right arrow buttons.
            Panel Panel2 = new Panel
            {
                ClipChildren = true,
                IsLoading = false,
                CloseKeyboardOnTap = true,
                LoadingPerc = 0
            };
            Panel2.SuspendLayout();
            // Centred bold label between the two arrows, starting with a dash as its text.
            TextView tvDay = new TextView
            {
                Text = "-",
                TextCase = enumTextCase.tcUpper,
                AutoSize = false,
                InstanceName = "tvDay",
                Layout = 
                {
		Col = 1
	},
                Style = 
                {
		ForeColor = new ARGBColor(255,57,65,55),
		ForeColor2 = null,
		HintColor = null,
		Opacity = 1,
		TextAlignment = TextAlignment.Center,
		FontSize = 10,
		FontWeight = enumFontWeights.fwBold
	}
            };Panel2.Children.Add(tvDay);
            // Left arrow, 65 units wide and held to the left edge of the strip.
            Button btnDayBefore = new Button
            {
                Title = "--",
                IconMargin = 
                {
		Top = 4,
		Right = 4,
		Bottom = 4,
		Left = 4
},
                ContentHorizontalAlignment = HorizontalAlignment.Stretch,
                ContentVerticalAlignment = VerticalAlignment.Stretch,
                State = enumCurrentState.csNormal,
                LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect,
                NormalState = 
                {
		Title = "--",
		TextCase = enumTextCase.tcUpper,
		Icon = 
		{
			Path = "Resources\\Icons\\arrow_left.png"
},
		Style = 
		{
			ForeColor = new ARGBColor(160,57,65,55),
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1,
			TextAlignment = TextAlignment.Center,
			FontSize = 7,
			FontWeight = enumFontWeights.fwBold
		}
},
                DisabledState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                HighlightedState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                SelectedState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                ImagePosition = enumImagePosition.ipTop,
                IconScale = enumScaleMode.smScale,
                ImageSize = 14,
                ButtonStyle = enumButtonStyle.bsImage,
                CloseKeyboardOnTap = true,
                IsLoading = false,
                LoadingPerc = 0,
                InstanceName = "btnDayBefore",
                TrackAction = true,
                Layout = 
                {
		Width = 65,
		HorizontalAlignment = HorizontalAlignment.Left
	}
            };Panel2.Children.Add(btnDayBefore);
            // Right arrow, the mirror of the left one at 65 wide on the right, but it starts with
            // Visibility.Invisible.
            Button btnDayAfter = new Button
            {
                Title = "--",
                IconMargin = 
                {
		Top = 4,
		Right = 4,
		Bottom = 4,
		Left = 4
},
                ContentHorizontalAlignment = HorizontalAlignment.Stretch,
                ContentVerticalAlignment = VerticalAlignment.Stretch,
                State = enumCurrentState.csNormal,
                LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect,
                NormalState = 
                {
		Title = "--",
		TextCase = enumTextCase.tcUpper,
		Icon = 
		{
			Path = "Resources\\Icons\\arrow_right.png"
},
		Style = 
		{
			ForeColor = new ARGBColor(160,57,65,55),
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1,
			TextAlignment = TextAlignment.Center,
			FontSize = 7,
			FontWeight = enumFontWeights.fwBold
		}
},
                DisabledState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                HighlightedState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                SelectedState = 
                {
		Icon = null,
		Style = 
		{
			ForeColor2 = null,
			HintColor = null,
			Opacity = 1
		}
},
                ImagePosition = enumImagePosition.ipTop,
                IconScale = enumScaleMode.smScale,
                ImageSize = 14,
                ButtonStyle = enumButtonStyle.bsImage,
                CloseKeyboardOnTap = true,
                IsLoading = false,
                LoadingPerc = 0,
                InstanceName = "btnDayAfter",
                TrackAction = true,
                Layout = 
                {
		Col = 2,
		Width = 65,
		Visibility = Visibility.Invisible,
		HorizontalAlignment = HorizontalAlignment.Right
	}
            };Panel2.Children.Add(btnDayAfter);
            // Panel2 sits in row 1 and is held to the bottom of Panel1 at 40 high.
            Panel2.Layout.Row = 1;
            Panel2.Layout.Height = 40;
            Panel2.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            Panel2.Style.BorderColor = new ARGBColor(0,243,243,243);
            Panel2.Style.ForeColor2 = null;
            Panel2.Style.HintColor = null;
            Panel2.Style.BackColor = new ARGBColor(15,57,65,55);
            Panel2.Style.Opacity = 1;
            Panel2.Style.CornerRadius = 20;
            Panel2.ResumeLayout(true);
            Panel1.Children.Add(Panel2);
            Panel1.Layout.Row = 1;
            Panel1.Layout.Margin.Top = 5;
            Panel1.Layout.Margin.Right = 20;
            Panel1.Layout.Margin.Bottom = 5;
            Panel1.Layout.Margin.Left = 20;
            Panel1.Style.BorderColor = new ARGBColor(0,243,243,243);
            Panel1.Style.ForeColor2 = null;
            Panel1.Style.HintColor = null;
            Panel1.Style.BackColor = new ARGBColor(255,255,255,255);
            Panel1.Style.Opacity = 1;
            Panel1.Style.BoxShadow = new Shadow
            {
                Active = true,
                OffsetX = 2,
                Color = new ARGBColor(255,0,0,0),
                OffsetY = 2,
                BlurLength = 8
            };
            // Panel1 and Panel2 share the same corner radius of 20, so the strip's corners follow
            // the card's.
            Panel1.Style.CornerRadius = 20;
            Panel1.ResumeLayout(true);
            g1.Children.Add(Panel1);
            // The scroll view fills the star row, so the chart area can scroll when its content is
            // taller than the height left below the controls.
            ScrollView ScrollView1 = new ScrollView
            {
                ClipChildren = true,
                ContentOffsetX = 0,
                ContentOffsetY = 0,
                IsLoading = false,
                CloseKeyboardOnTap = true,
                LoadingPerc = 0
            };
            ScrollView1.SuspendLayout();
            LinearLayout lastActivityReportTypeLayout = new LinearLayout
            {
                ClipChildren = true,
                Orientation = Orientation.Vertical,
                IsLoading = false,
                CloseKeyboardOnTap = true,
                LoadingPerc = 0
            };
            lastActivityReportTypeLayout.SuspendLayout();
            // The chart viewer is fixed at 210 units high. The constructor finds this instance by
            // its InstanceName, and UpdateUI attaches each new report to it.
            C2ChartViewer chartActivity = new C2ChartViewer
            {
                InstanceName = "chartActivity",
                Layout =
                {
                        Height = 210
                }
            };lastActivityReportTypeLayout.Children.Add(chartActivity);
            lastActivityReportTypeLayout.Layout.Row = 1;
            lastActivityReportTypeLayout.Layout.Margin.Right = 20;
            lastActivityReportTypeLayout.Layout.Margin.Left = 20;
            lastActivityReportTypeLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            lastActivityReportTypeLayout.ResumeLayout(true);
            ScrollView1.Children.Add(lastActivityReportTypeLayout);
            ScrollView1.Layout.Row = 2;
            ScrollView1.ResumeLayout(true);
            g1.Children.Add(ScrollView1);
            g1.ResumeLayout(true);
            RootView.Children.Add(g1);
            // The loading effect lasts 2000 ms, or two seconds. The view starts neither loading
            // nor started.
            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            // Resumed last, after the whole tree has been attached to RootView.
            RootView.ResumeLayout(true);
        }


        #endregion

    }
}
