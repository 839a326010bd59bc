/*
 * Shows a pet's activity analytics screen: a health score gauge, plus charts for calories, steps,
 * six activity types and device usage. The range is a seven-day span, a month split into weeks, or
 * a year split into months. The constructor builds the whole widget tree in code, then finds the
 * widgets it keeps by instance name. OnCreate sets the starting range and wires handlers, OnStart
 * creates the chart-data objects and binds them to viewers, and OnResume starts a load. Each range
 * or paging tap moves pCursorDate, and StartActivityLoadTask derives start, end and division from
 * it and sends them with the selected pet. On success the completion handler swaps in the returned
 * lists and UpdateUI redraws the charts from them.
 */
using System;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;

namespace com.torverio.mobile
{
    public class vcActivityStatisticsCAT : BaseView
    {
        /// <summary>
        /// Set in OnCreate; its WorkSpace gives the selected pet for every load and carries the
        /// chosen content to the info page.
        /// </summary>
        private KMClient pKMClient;

        /// <summary>
        /// Chart-data objects, created anew on each OnStart by InitializeChartData; UpdateUI
        /// prepares and fills them after each successful load, so they must exist before the first
        /// load completes.
        /// </summary>
        private KCDHealthRate chartdataHealthRateLevel;
        private KCDCaloriesConsumed chartdataCaloriesConsumed;
        private KCDTotalSteps chartdataTotalSteps;
        /// <summary>
        /// The six activity-report objects share the single chartActivityReport viewer. Only one is
        /// attached at a time, chosen by the activity buttons, but UpdateUI fills all six, so
        /// switching activity needs no new request.
        /// </summary>
        private KCDActivityReport chartdataActivityReportHIGHMOVEMENT;
        private KCDActivityReport chartdataActivityReportWALK;
        private KCDActivityReport chartdataActivityReportREST;
        private KCDActivityReport chartdataActivityReportGROOMING;
        private KCDActivityReport chartdataActivityReportSLEEP;
        private KCDActivityReport chartdataActivityReportFEED;
        private KCDDeviceUsage chartdataDeviceUsage;

        /// <summary>
        /// Anchor of the shown range: a week start in daily mode, the 1st of a month in weekly
        /// mode, the 1st of January in monthly mode; paging moves it by 7 days, 1 month or 1 year.
        /// </summary>
        private DateTime pCursorDate;
        /// <summary>
        /// Cursor value at the moment the range mode was chosen; forward paging stops once the
        /// cursor reaches it, so the range cannot move past the period it started on. There is no
        /// matching lower limit.
        /// </summary>
        private DateTime pNextLimitDate;
        /// <summary>
        /// Inclusive first and last day sent with the request, recomputed from the cursor by
        /// UpdateDateRangeAndLabel before every load.
        /// </summary>
        private DateTime pStartDate;
        private DateTime pEndDate;
        /// <summary>
        /// Division code sent with the request: "d", "w" or "M" for daily, weekly and monthly mode.
        /// </summary>
        private string pTimeDivision;
        /// <summary>
        /// Current mode; it picks the paging step, how the range is derived and which Fill methods
        /// UpdateUI calls.
        /// </summary>
        private enumRangeMode pRangeMode;

        /// <summary>
        /// Single request object, created on the first load and reused; its parameters are
        /// overwritten before each start.
        /// </summary>
        private httpLoadAnalyticsActivity HTTPLoadAnalyticsActivity;

        /// <summary>
        /// Widgets found by instance name in the constructor; each name there must match an
        /// InstanceName set in CreateViewComponents for the field to point at the built widget.
        /// </summary>
        protected TextView tvTitle;
        protected Button btnBack;
        protected Panel panelHealthSingleWeek;
        protected Arc arcValue;
        protected TextView tvValue;
        protected Panel panelLowData;
        protected LinearLayout llHealthMultiWeek;
        protected C2ChartViewer chartHealthRate;
        protected ImageView ivInfo;
        protected TextView tvInfo;
        protected TextView tvCaloriesConsumed;
        protected TextView tvTotalCalories;
        protected C2ChartViewer chartCaloriesConsumed;
        protected TextView tvTotalSteps;
        protected C2ChartViewer chartTotalSteps;
        protected TextView tvActivityReport;
        protected TextView tvActivityReportSelectedTitle;
        protected C2ChartViewer chartActivityReport;
        protected Button btnHighMovement;
        protected Button btnWalk;
        protected Button btnRest;
        protected Button btnGrooming;
        protected Button btnSleep;
        protected Button btnFeed;
        protected TextView tvDeviceUsage;
        protected C2ChartViewer chartDeviceUsage;
        protected Button btnDaily;
        protected Button btnWeekly;
        protected Button btnMonthly;
        protected TextView tvDay;
        protected Button btnDayBefore;
        protected Button btnDayAfter;
        protected Panel panelLoading;
        protected SpriteView svLoader;

        /// <summary>
        /// Data from the last successful load, replaced by the request's lists. Daily mode reads
        /// ActivityDays by yyyyMMdd key, weekly mode reads all of ActivityWeek, monthly mode reads
        /// ActivityMonths by yyyyMM key, and HealthWeeks feeds the gauge or the health chart.
        /// </summary>
        private MergeableList<CatActivityHealthWeek> HealthWeeks = new MergeableList<CatActivityHealthWeek>();
        private MergeableList<AnalyticsActivityDay> ActivityDays = new MergeableList<AnalyticsActivityDay>();
        private MergeableList<AnalyticsActivityWeek> ActivityWeek = new MergeableList<AnalyticsActivityWeek>();
        private MergeableList<AnalyticsActivityMonth> ActivityMonths = new MergeableList<AnalyticsActivityMonth>();

        /// <summary>
        /// The tree is built first because every FindViewByInstanceName call below searches it;
        /// handlers are attached later, in OnCreate.
        /// </summary>
        public vcActivityStatisticsCAT()
        {
            CreateViewComponents();

            tvTitle = this.FindViewByInstanceName<TextView>("tvTitle");
            btnBack = this.FindViewByInstanceName<Button>("btnBack");
            panelHealthSingleWeek = this.FindViewByInstanceName<Panel>("panelHealthSingleWeek");
            arcValue = this.FindViewByInstanceName<Arc>("arcValue");
            tvValue = this.FindViewByInstanceName<TextView>("tvValue");
            panelLowData = this.FindViewByInstanceName<Panel>("panelLowData");
            llHealthMultiWeek = this.FindViewByInstanceName<LinearLayout>("llHealthMultiWeek");
            chartHealthRate = this.FindViewByInstanceName<C2ChartViewer>("chartHealthRate");
            ivInfo = this.FindViewByInstanceName<ImageView>("ivInfo");
            tvInfo = this.FindViewByInstanceName<TextView>("tvInfo");
            tvCaloriesConsumed = this.FindViewByInstanceName<TextView>("tvCaloriesConsumed");
            tvTotalCalories = this.FindViewByInstanceName<TextView>("tvTotalCalories");
            chartCaloriesConsumed = this.FindViewByInstanceName<C2ChartViewer>("chartCaloriesConsumed");
            tvTotalSteps = this.FindViewByInstanceName<TextView>("tvTotalSteps");
            chartTotalSteps = this.FindViewByInstanceName<C2ChartViewer>("chartTotalSteps");
            tvActivityReport = this.FindViewByInstanceName<TextView>("tvActivityReport");
            tvActivityReportSelectedTitle = this.FindViewByInstanceName<TextView>("tvActivityReportSelectedTitle");
            chartActivityReport = this.FindViewByInstanceName<C2ChartViewer>("chartActivityReport");
            btnHighMovement = this.FindViewByInstanceName<Button>("btnHighMovement");
            btnWalk = this.FindViewByInstanceName<Button>("btnWalk");
            btnRest = this.FindViewByInstanceName<Button>("btnRest");
            btnGrooming = this.FindViewByInstanceName<Button>("btnGrooming");
            btnSleep = this.FindViewByInstanceName<Button>("btnSleep");
            btnFeed = this.FindViewByInstanceName<Button>("btnFeed");
            tvDeviceUsage = this.FindViewByInstanceName<TextView>("tvDeviceUsage");
            chartDeviceUsage = this.FindViewByInstanceName<C2ChartViewer>("chartDeviceUsage");
            btnDaily = this.FindViewByInstanceName<Button>("btnDaily");
            btnWeekly = this.FindViewByInstanceName<Button>("btnWeekly");
            btnMonthly = this.FindViewByInstanceName<Button>("btnMonthly");
            tvDay = this.FindViewByInstanceName<TextView>("tvDay");
            btnDayBefore = this.FindViewByInstanceName<Button>("btnDayBefore");
            btnDayAfter = this.FindViewByInstanceName<Button>("btnDayAfter");
            panelLoading = this.FindViewByInstanceName<Panel>("panelLoading");
            svLoader = this.FindViewByInstanceName<SpriteView>("svLoader");
        }

        public override void OnCreate()
        {
            // Taken before AttachEvents, since IvInfo_Click and every load read pKMClient.
            pKMClient = KMCore.GetClient();

            // Daily mode starts from the value ViewHelper.GetMondayFromDateTime gives for today,
            // while a later tap on the day tab uses FirstMondayOf instead.
            pCursorDate = ViewHelper.GetMondayFromDateTime(DateTime.Today);
            pRangeMode = enumRangeMode.rmDaily;
            // Limit equals the cursor, so the forward arrow stays hidden until the user pages
            // back; no load starts here, OnResume starts it.
            pNextLimitDate = pCursorDate;

            AttachEvents();
        }

        /// <summary>
        /// The info icon and its text share one handler, so tapping either opens the same page.
        /// </summary>
        private void AttachEvents()
        {
            btnBack.Click += btnBack_Click;
            btnHighMovement.Click += BtnHighMovement_Click;
            btnWalk.Click += btnWalk_Click;
            btnRest.Click += btnRest_Click;
            btnGrooming.Click += BtnGrooming_Click;
            btnSleep.Click += btnSleep_Click;
            btnFeed.Click += BtnFeed_Click;
            btnDaily.Click += btnDaily_Click;
            btnMonthly.Click += btnMonthly_Click;
            btnWeekly.Click += btnWeekly_Click;
            btnDayBefore.Click += btnDayBefore_Click;
            btnDayAfter.Click += btnDayAfter_Click;

            ivInfo.Click += IvInfo_Click;
            tvInfo.Click += IvInfo_Click;
        }

        private void IvInfo_Click(object sender, EventArgs e)
        {
            // Set before the window opens so the web view can read the chosen content from the
            // shared workspace.
            pKMClient.WorkSpace.SelectedAppContent = AppContent.WHAT_IS_HEALTH_RATE;
            OpenPageInNewWindow(typeof(vcWebView));
        }

        /// <summary>
        /// Moves one period forward. It returns without loading once the cursor has reached the
        /// limit; otherwise it steps by the mode's period and reloads, which also updates the label
        /// and the arrow.
        /// </summary>
        private void btnDayAfter_Click(object sender, EventArgs e)
        {
            if (pCursorDate >= pNextLimitDate)
                return;

            // Step sizes mirror btnDayBefore_Click, so back then forward returns to the same
            // cursor: AddMonths from the 1st of a month and AddYears from the 1st of January never
            // hit a shorter month end.
            switch (pRangeMode)
            {
                case enumRangeMode.rmDaily:
                    pCursorDate = pCursorDate.AddDays(7);
                    break;

                case enumRangeMode.rmWeekly:
                    pCursorDate = pCursorDate.AddMonths(1);
                    break;

                case enumRangeMode.rmMonthly:
                    pCursorDate = pCursorDate.AddYears(1);
                    break;
            }

            // The reload recomputes the range from the new cursor; until it completes the charts
            // still show the previous range.
            StartActivityLoadTask(true);
        }

        /// <summary>
        /// Moves one period back with no lower bound. In weekly mode, a cursor on the 1st of a
        /// month moves to the 1st of the previous month, and the reload recomputes that month's
        /// first and last Mondays.
        /// </summary>
        private void btnDayBefore_Click(object sender, EventArgs e)
        {
            switch (pRangeMode)
            {
                case enumRangeMode.rmDaily:
                    pCursorDate = pCursorDate.AddDays(-7);
                    break;

                case enumRangeMode.rmWeekly:
                    pCursorDate = pCursorDate.AddMonths(-1);
                    break;

                case enumRangeMode.rmMonthly:
                    pCursorDate = pCursorDate.AddYears(-1);
                    break;
            }

            StartActivityLoadTask(true);
        }

        private void btnWeekly_Click(object sender, EventArgs e)
        {
            // Marks the week tab selected among the three range tabs.
            Button.SetSelected(btnWeekly, new Button[] { btnDaily, btnWeekly, btnMonthly });
            // Weekly mode shows the current month: the cursor becomes the 1st of this month and is
            // also the forward limit, so the user can page back by months but not past the current
            // one.
            pCursorDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            pRangeMode = enumRangeMode.rmWeekly;
            pNextLimitDate = pCursorDate;

            StartActivityLoadTask(true);
        }

        private void btnMonthly_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnMonthly, new Button[] { btnDaily, btnWeekly, btnMonthly });
            // Monthly mode shows the current calendar year: cursor and limit become the 1st of
            // January of this year, and paging then moves whole years.
            pCursorDate = new DateTime(DateTime.Today.Year, 1, 1);
            pRangeMode = enumRangeMode.rmMonthly;
            pNextLimitDate = pCursorDate;

            StartActivityLoadTask(true);
        }


        /// <summary>
        /// Walks back one day at a time until Monday, at most six steps; a Monday input is returned
        /// unchanged. For a Thursday it steps back three days.
        /// </summary>
        DateTime FirstMondayOf(DateTime dt)
        {
            while (dt.DayOfWeek != DayOfWeek.Monday) dt = dt.AddDays(-1);
            return dt;
        }

        /// <summary>
        /// Starts at the 1st of dt's month and walks forward to the first Monday, at most six
        /// steps. If the 1st is a Wednesday, the result is the 6th.
        /// </summary>
        DateTime FirstMondayOfMonth(DateTime dt)
        {
            var firstMonday = new DateTime(dt.Year, dt.Month, 1);
            while (firstMonday.DayOfWeek != DayOfWeek.Monday) firstMonday = firstMonday.AddDays(1);
            return firstMonday;
        }

        /// <summary>
        /// Starts at the month's last day, where DaysInMonth accounts for leap years, and walks
        /// back to its last Monday. For a 30-day month whose 1st is a Wednesday, the 30th is a
        /// Thursday and the result is the 27th.
        /// </summary>
        DateTime LastMondayOfMonth(DateTime dt)
        {
            var lastMonday = new DateTime(dt.Year, dt.Month, DateTime.DaysInMonth(dt.Year, dt.Month));
            while (lastMonday.DayOfWeek != DayOfWeek.Monday) lastMonday = lastMonday.AddDays(-1);
            return lastMonday;
        }

        /// <summary>
        /// Walks forward to the next Sunday; a Sunday input is returned unchanged.
        /// </summary>
        DateTime NextSundayOf(DateTime dt)
        {
            while (dt.DayOfWeek != DayOfWeek.Sunday) dt = dt.AddDays(1);
            return dt;
        }

        private void btnDaily_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnDaily, new Button[] { btnDaily, btnWeekly, btnMonthly });
            // Cursor and limit become the Monday of the current week, and a seven-day range loads.
            pCursorDate = FirstMondayOf(DateTime.Today);
            pRangeMode = enumRangeMode.rmDaily;
            pNextLimitDate = pCursorDate;

            StartActivityLoadTask(true);
        }

        /// <summary>
        /// Derives pStartDate, pEndDate and pTimeDivision from the cursor and writes the range
        /// label. StartActivityLoadTask calls it first because the request copies these fields.
        /// </summary>
        private void UpdateDateRangeAndLabel()
        {
            // Culture picked by ViewHelper; it supplies the date patterns used for the label.
            var dtSource = ViewHelper.GetCultureInfoAccordingToDictionary();
            string format;

            switch (pRangeMode)
            {
                case enumRangeMode.rmDaily:
                    // Seven inclusive days, Monday to Sunday when the cursor is a Monday.
                    pStartDate = pCursorDate;
                    pEndDate = pCursorDate.AddDays(6);
                    pTimeDivision = "d";
                    format = dtSource.DateTimeFormat.ShortDatePattern;
                    // The short date pattern comes from dtSource, but ToString(format) with no
                    // provider formats with the current thread culture; the label reads as start
                    // and end joined by a dash.
                    tvDay.Text = pStartDate.ToString(format) + " - " + pEndDate.ToString(format);
                    break;

                case enumRangeMode.rmWeekly:
                    // Whole Monday-to-Sunday weeks, from the month's first Monday to the Sunday
                    // after its last Monday. With the 30-day month above, the range runs from the
                    // 6th to the 3rd of the next month, four weeks; the 1st to the 5th fall in the
                    // previous month's range.
                    pStartDate = FirstMondayOfMonth(pCursorDate);
                    pEndDate = LastMondayOfMonth(pCursorDate).AddDays(6);
                    pTimeDivision = "w";
                    format = dtSource.DateTimeFormat.YearMonthPattern;
                    // Shows only month and year, with dtSource passed as the format provider.
                    tvDay.Text = pStartDate.ToString(format, dtSource);
                    break;

                case enumRangeMode.rmMonthly:
                    pStartDate = pCursorDate;
                    // The whole year: for a 1st of January cursor, AddYears(1).AddDays(-1) gives
                    // the 31st of December.
                    pEndDate = pCursorDate.AddYears(1).AddDays(-1);
                    pTimeDivision = "M";
                    // Label is the four-digit year alone.
                    tvDay.Text = pStartDate.ToString("yyyy");
                    break;
            }
        }

        /// <summary>
        /// Refreshes the range, configures the shared request and starts it; results arrive in
        /// HTTPLoadAnalyticsActivity_OnComplete. Every caller in this class passes true.
        /// </summary>
        private void StartActivityLoadTask(bool ShowLoader)
        {
            UpdateDateRangeAndLabel();

            if (HTTPLoadAnalyticsActivity == null)
            {
                // Made only on the first call, so OnComplete gets a single subscriber and later
                // calls reuse the same object.
                HTTPLoadAnalyticsActivity = new httpLoadAnalyticsActivity();

                HTTPLoadAnalyticsActivity.OnComplete += HTTPLoadAnalyticsActivity_OnComplete;
            }

            // Range, division and mode come from UpdateDateRangeAndLabel, which has just run.
            HTTPLoadAnalyticsActivity.FromDate = pStartDate;
            HTTPLoadAnalyticsActivity.ToDate = pEndDate;
            HTTPLoadAnalyticsActivity.TimeDivision = pTimeDivision;
            HTTPLoadAnalyticsActivity.RangeMode = pRangeMode;
            // The selected pet is read on every load, so choosing another pet takes effect on the
            // next load.
            HTTPLoadAnalyticsActivity.PetRenronix = pKMClient.WorkSpace.SelectedPetRenronix;

            // The flag only decides whether the loading overlay shows; both branches start the
            // task with the same dialog option.
            if (ShowLoader)
            {
                panelLoading.Layout.Visibility = Visibility.Visible;
                StartTask(HTTPLoadAnalyticsActivity, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
            }
            else
            {
                panelLoading.Layout.Visibility = Visibility.Invisible;
                StartTask(HTTPLoadAnalyticsActivity, DialogManager.Instance.UIOption_Internal_Operation_Only_Error());
            }
        }

        void HTTPLoadAnalyticsActivity_OnComplete(object sender)
        {
            // Marshalled to the UI thread because it touches widgets and fields that UpdateUI
            // reads.
            RunOnUIThread(() =>
            {
                // Hidden whatever the outcome, so a failed load does not leave the overlay up.
                panelLoading.Layout.Visibility = Visibility.Invisible;

                // On any other state the previous lists and charts stay as they were.
                if (HTTPLoadAnalyticsActivity.Result.State == EXAHTTPResultState.Success)
                {
                    // The references are replaced, not merged, so nothing from an earlier range
                    // remains.
                    HealthWeeks = HTTPLoadAnalyticsActivity.HealthWeeks;
                    ActivityDays = HTTPLoadAnalyticsActivity.ActivityDays;
                    ActivityWeek = HTTPLoadAnalyticsActivity.ActivityWeek;
                    ActivityMonths = HTTPLoadAnalyticsActivity.ActivityMonths;
                    UpdateUI();
                }
            });
        }

        /// <summary>
        /// Redraws everything from the current lists and range fields, using the chart-data objects
        /// made in InitializeChartData.
        /// </summary>
        private void UpdateUI()
        {
            // Same test as btnDayAfter_Click, so the forward arrow shows exactly when paging
            // forward would do something.
            if (pCursorDate >= pNextLimitDate)
                btnDayAfter.Layout.Visibility = Visibility.Invisible;
            else
                btnDayAfter.Layout.Visibility = Visibility.Visible;

            // Axes for the current range are prepared before any Fill call. Every object is
            // prepared in every mode, including the health chart, which daily mode leaves unfilled
            // and hidden.
            chartdataHealthRateLevel.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.All, true);
            chartdataCaloriesConsumed.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Calorie, false);
            chartdataTotalSteps.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Steps, true);
            chartdataActivityReportHIGHMOVEMENT.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.HighMovement, true);
            chartdataActivityReportWALK.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Walk, true);
            chartdataActivityReportREST.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Relax, true);
            chartdataActivityReportGROOMING.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Grooming, true);
            chartdataActivityReportSLEEP.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Sleep, true);
            chartdataActivityReportFEED.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Feed, true);
            chartdataDeviceUsage.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.All, true);

            int Value = 0;
            float ColValue;
            double Angle, ValueRatio;

            switch (pRangeMode)
            {
                case enumRangeMode.rmDaily:
                    // Daily mode shows the gauge and hides the multi-week health chart; the other
                    // two modes do the reverse.
                    panelHealthSingleWeek.Layout.Visibility = Visibility.Visible;
                    llHealthMultiWeek.Layout.Visibility = Visibility.Invisible;

                    // rete di salute
                    CatActivityHealthWeek healthWeek = HealthWeeks[0];
                    // The gauge reads only the first entry of HealthWeeks.
                    ColValue = healthWeek.HealthLevel;                    

                    Angle = 0;
                    // Caps the score at 100 so it maps onto the 240-degree sweep of the background
                    // arc: 75 gives 0.75 × 240 = 180 degrees, and 130 gives the full 240. Values
                    // below zero are not clamped.
                    double absNumPerc = Math.Min(ColValue, 100f);
                    Angle = (absNumPerc / 100d) * (240d);

                    // Colours set here replace those given to the arc in CreateViewComponents.
                    arcValue.Style.ForeColor = ColorsUtils.Red;
                    arcValue.Style.ForeColor2 = ColorsUtils.Secondary;
                    arcValue.MiddleGradientColor = ColorsUtils.Orange;
                    arcValue.Angle = (int)Angle;
                    // Shows the uncapped score; the float widens to double and Math.Round rounds
                    // halves to even, so 72.5 shows as 72.
                    tvValue.Text = Math.Round(ColValue) + "";

                    // Below one half the text colour lies between red and orange, otherwise
                    // between orange and the secondary colour; the raw ratio goes to both, so 40
                    // passes 0.4 and 80 passes 0.8.
                    ValueRatio = absNumPerc / 100d;
                    if (ValueRatio < 0.5)
                    {
                        tvValue.Style.ForeColor = ARGBColor.Interpolate(ColorsUtils.Red, ColorsUtils.Orange, ValueRatio);
                    }
                    else
                    {
                        tvValue.Style.ForeColor = ARGBColor.Interpolate(ColorsUtils.Orange, ColorsUtils.Secondary, ValueRatio);
                    }

                    // calorie
                    chartdataCaloriesConsumed.FillDataForDay(pStartDate, ActivityDays, true, false);

                    // Sums calories over the seven days from pStartDate, looking each day up by
                    // its yyyyMMdd key; the total is kept as an int.
                    Value = 0;
                    for (int CurDay = 0; CurDay < 7; CurDay++)
                    {
                        AnalyticsActivityDay CurActivityDay = ActivityDays[pStartDate.AddDays(CurDay).ToString("yyyyMMdd")];
                        Value += CurActivityDay.GetValue(enumActivityID.Calorie);
                    }
                    // Written without formatting, so 1234 shows as 1234.
                    tvTotalCalories.Text = Value + "";

                    // attività recap
                    chartdataTotalSteps.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportHIGHMOVEMENT.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportWALK.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportREST.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportGROOMING.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportSLEEP.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportFEED.FillDataForDay(pStartDate, ActivityDays, true, true);

                    // device usage
                    chartdataDeviceUsage.FillDataForDay(pStartDate, ActivityDays);

                    break;

                case enumRangeMode.rmWeekly:
                    panelHealthSingleWeek.Layout.Visibility = Visibility.Invisible;
                    // Weekly mode hides the gauge and draws one health point per week on the
                    // chart.
                    llHealthMultiWeek.Layout.Visibility = Visibility.Visible;

                    // rete di salute
                    chartdataHealthRateLevel.FillDataForWeek(pStartDate, HealthWeeks);

                    // calorie
                    chartdataCaloriesConsumed.FillDataForWeek(pStartDate, ActivityWeek, true, false);

                    // The weekly total adds every week in the list, not only weeks looked up by
                    // key, so it counts whatever weeks the response holds.
                    Value = 0;
                    foreach (AnalyticsActivityWeek Item in ActivityWeek)
                    {
                        Value += Item.GetValue(enumActivityID.Calorie);
                    }
                    tvTotalCalories.Text = Value + "";

                    // attività recap
                    chartdataTotalSteps.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportHIGHMOVEMENT.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportWALK.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportREST.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportGROOMING.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportSLEEP.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportFEED.FillDataForWeek(pStartDate, ActivityWeek, true, true);

                    // device usage
                    chartdataDeviceUsage.FillDataForWeek(pStartDate, ActivityWeek);

                    break;

                case enumRangeMode.rmMonthly:
                    panelHealthSingleWeek.Layout.Visibility = Visibility.Invisible;
                    // Monthly mode fills activity charts from ActivityMonths and still reads the
                    // same HealthWeeks list for the health chart.
                    llHealthMultiWeek.Layout.Visibility = Visibility.Visible;

                    // rete di salute
                    chartdataHealthRateLevel.FillDataForMonth(pStartDate, HealthWeeks);

                    // calorie
                    chartdataCaloriesConsumed.FillDataForMonth(pStartDate, ActivityMonths, true, false);

                    // Sums the twelve months from pStartDate by yyyyMM key; from a 1st of January
                    // start the keys run from January to December of that year.
                    Value = 0;
                    for (int CurDay = 0; CurDay < 12; CurDay++)
                    {
                        AnalyticsActivityMonth CurActivityDay = ActivityMonths[pStartDate.AddMonths(CurDay).ToString("yyyyMM")];
                        Value += CurActivityDay.GetValue(enumActivityID.Calorie);
                    }
                    tvTotalCalories.Text = Value + "";

                    // attività recap
                    chartdataTotalSteps.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportHIGHMOVEMENT.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportWALK.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportREST.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportGROOMING.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportSLEEP.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportFEED.FillDataForMonth(pStartDate, ActivityMonths, true, true);

                    // device usage
                    chartdataDeviceUsage.FillDataForMonth(pStartDate, ActivityMonths);

                    break;

            }
        }

        /// <summary>
        /// Each activity handler marks its button among the six and sets the shared title from a
        /// translation key. It then attaches its own chart-data to chartActivityReport and
        /// refreshes it, drawing data already filled by UpdateUI without a request.
        /// </summary>
        private void BtnGrooming_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnGrooming, new Button[] { btnHighMovement, btnWalk, btnRest, btnGrooming, btnSleep, btnFeed });

            tvActivityReportSelectedTitle.Text = CommonGetTText("grooming");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.Secondary;

            chartdataActivityReportGROOMING.AttachTo(chartActivityReport);
            chartdataActivityReportGROOMING.RefreshChartViewer();
        }
        /// <summary>
        /// High movement is the selection the screen starts with, matching InitializeChartData and
        /// the initial title.
        /// </summary>
        private void BtnHighMovement_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnHighMovement, new Button[] { btnHighMovement, btnWalk, btnRest, btnGrooming, btnSleep, btnFeed });

            tvActivityReportSelectedTitle.Text = CommonGetTText("high_movement");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.Secondary;

            chartdataActivityReportHIGHMOVEMENT.AttachTo(chartActivityReport);
            chartdataActivityReportHIGHMOVEMENT.RefreshChartViewer();
        }
        /// <summary>
        /// Same steps for rest, with the title key rest_activity.
        /// </summary>
        private void btnRest_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnRest, new Button[] { btnHighMovement, btnWalk, btnRest, btnGrooming, btnSleep, btnFeed });

            tvActivityReportSelectedTitle.Text = CommonGetTText("rest_activity");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.Secondary;

            chartdataActivityReportREST.AttachTo(chartActivityReport);
            chartdataActivityReportREST.RefreshChartViewer();
        }

        /// <summary>
        /// Same steps for walk, with the title key walk_activity.
        /// </summary>
        private void btnWalk_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnWalk, new Button[] { btnHighMovement, btnWalk, btnRest, btnGrooming, btnSleep, btnFeed });

            tvActivityReportSelectedTitle.Text = CommonGetTText("walk_activity");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.Secondary;

            chartdataActivityReportWALK.AttachTo(chartActivityReport);
            chartdataActivityReportWALK.RefreshChartViewer();
        }
        /// <summary>
        /// Same steps for sleep, with the title key sleep_activity.
        /// </summary>
        private void btnSleep_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnSleep, new Button[] { btnHighMovement, btnWalk, btnRest, btnGrooming, btnSleep, btnFeed });

            tvActivityReportSelectedTitle.Text = CommonGetTText("sleep_activity");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.Secondary;

            chartdataActivityReportSLEEP.AttachTo(chartActivityReport);
            chartdataActivityReportSLEEP.RefreshChartViewer();
        }

        /// <summary>
        /// Same steps for feed, with the title key feed.
        /// </summary>
        private void BtnFeed_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnFeed, new Button[] { btnHighMovement, btnWalk, btnRest, btnGrooming, btnSleep, btnFeed });

            tvActivityReportSelectedTitle.Text = CommonGetTText("feed");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.Secondary;

            chartdataActivityReportFEED.AttachTo(chartActivityReport);
            chartdataActivityReportFEED.RefreshChartViewer();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            CloseWindow();
        }

        /// <summary>
        /// The chart-data objects are created here, not in OnCreate; each OnStart replaces them
        /// with new ones bound to the viewers.
        /// </summary>
        public override void OnStart()
        {
            InitializeChartData();
        }

        public override void OnResume()
        {
            // Each resume reloads the current range with the overlay shown, so returning to the
            // screen refreshes it.
            StartActivityLoadTask(true);
        }

        public override void OnPause()
        {

        }

        public override void OnDestroy()
        {

        }

        /// <summary>
        /// Creates the ten chart-data objects and binds the health, calories, steps and device
        /// viewers. Of the six activity-report objects only high movement is attached at first,
        /// matching the initially selected button and title.
        /// </summary>
        void InitializeChartData()
        {
            chartdataHealthRateLevel = new KCDHealthRate(this);
            chartdataCaloriesConsumed = new KCDCaloriesConsumed(this);
            chartdataTotalSteps = new KCDTotalSteps(this);
            chartdataActivityReportHIGHMOVEMENT = new KCDActivityReport(this, ColorsUtils.ActivityRun, ColorsUtils.ActivityRun, enumActivityID.HighMovement);
            chartdataActivityReportWALK = new KCDActivityReport(this, ColorsUtils.ActivityWalk, ColorsUtils.ActivityWalk, enumActivityID.Walk);
            chartdataActivityReportREST = new KCDActivityReport(this, ColorsUtils.ActivityRest, ColorsUtils.ActivityRest, enumActivityID.Rest);
            chartdataActivityReportGROOMING = new KCDActivityReport(this, ColorsUtils.ActivityPlay, ColorsUtils.ActivityPlay, enumActivityID.Grooming);
            chartdataActivityReportSLEEP = new KCDActivityReport(this, ColorsUtils.ActivitySleep, ColorsUtils.ActivitySleep, enumActivityID.Sleep);
            chartdataActivityReportFEED = new KCDActivityReport(this, ColorsUtils.ActivitySleep, ColorsUtils.ActivitySleep, enumActivityID.Feed);
            chartdataDeviceUsage = new KCDDeviceUsage(this);

            chartdataHealthRateLevel.AttachTo(chartHealthRate);
            chartdataCaloriesConsumed.AttachTo(chartCaloriesConsumed);
            chartdataTotalSteps.AttachTo(chartTotalSteps);
            chartdataActivityReportHIGHMOVEMENT.AttachTo(chartActivityReport);
            chartdataDeviceUsage.AttachTo(chartDeviceUsage);
        }

        /// <summary>
        /// Clears the second colour and hint colour and restores full opacity, leaving ForeColor
        /// and other values as they are.
        /// </summary>
        private static void ResetStateStyle(Style style)
        {
            style.ForeColor2 = null;
            style.HintColor = null;
            style.Opacity = 1;
        }

        /// <summary>
        /// Leaves the button with layout suspended, so every caller must later call ResumeLayout.
        /// Sets an icon margin of 4 on each side and stretches the content both ways.
        /// </summary>
        private static void InitButton(Button button, string title, enumCurrentState state)
        {
            button.SuspendLayout();
            button.Title = title;
            button.IconMargin.Top = 4;
            button.IconMargin.Right = 4;
            button.IconMargin.Bottom = 4;
            button.IconMargin.Left = 4;
            button.ContentHorizontalAlignment = HorizontalAlignment.Stretch;
            button.ContentVerticalAlignment = VerticalAlignment.Stretch;
            button.State = state;
            button.LoadingAnimationBehavior = enumLoadingAnimationBehavior.respect;
            button.NormalState.Title = title;
        }

        /// <summary>
        /// Removes icons from the disabled and highlighted states and resets their styles, so those
        /// states show no icon.
        /// </summary>
        private static void ResetDisabledAndHighlighted(Button button)
        {
            button.DisabledState.Icon = null;
            ResetStateStyle(button.DisabledState.Style);
            button.HighlightedState.Icon = null;
            ResetStateStyle(button.HighlightedState.Style);
        }

        /// <summary>
        /// Shared final settings: image above text, scaled icon, the given image size and style,
        /// and the loading indicator off.
        /// </summary>
        private static void FinishButton(Button button, int imageSize, enumButtonStyle buttonStyle)
        {
            button.ImagePosition = enumImagePosition.ipTop;
            button.IconScale = enumScaleMode.smScale;
            button.ImageSize = imageSize;
            button.ButtonStyle = buttonStyle;
            button.CloseKeyboardOnTap = true;
            button.IsLoading = false;
            button.LoadingPerc = 0;
        }

        /// <summary>
        /// Image-only activity button. Its normal and selected icons are
        /// analytics_&lt;iconName&gt;_off.png and analytics_&lt;iconName&gt;_on.png in the cat
        /// activity folder. Layout is resumed before it returns.
        /// </summary>
        private static Button CreateActivityButton(string instanceName, string iconName, int col, enumCurrentState state)
        {
            Button button = new Button();
            InitButton(button, "Button", state);
            button.NormalState.Icon = new FileReference();
            button.NormalState.Icon.Path = "Resources\\Icons\\Activity\\Cat\\analytics_" + iconName + "_off.png";
            button.NormalState.SourceID = "";
            ResetStateStyle(button.NormalState.Style);
            button.NormalState.Style.TextAlignment = TextAlignment.Center;
            ResetDisabledAndHighlighted(button);
            button.SelectedState.Icon = new FileReference();
            button.SelectedState.Icon.Path = "Resources\\Icons\\Activity\\Cat\\analytics_" + iconName + "_on.png";
            button.SelectedState.SourceID = "";
            ResetStateStyle(button.SelectedState.Style);
            FinishButton(button, 60, enumButtonStyle.bsImage);
            button.InstanceName = instanceName;
            // Column 0 is not set, so the first button keeps the layout's default column.
            if (col > 0)
                button.Layout.Col = col;
            button.ResumeLayout(true);
            return button;
        }

        /// <summary>
        /// Text tab for the range selector. The title is a translation key shown in upper case,
        /// with the primary colour class when normal and the secondary class when selected.
        /// </summary>
        private static Button CreateRangeButton(string title, string instanceName, int col, enumCurrentState state, TextAlignment alignment)
        {
            Button button = new Button();
            InitButton(button, title, state);
            button.NormalState.MultiLanguage = true;
            button.NormalState.TextCase = enumTextCase.tcUpper;
            button.NormalState.Icon = null;
            ResetStateStyle(button.NormalState.Style);
            button.NormalState.Style.TextAlignment = alignment;
            button.NormalState.Style.ClassName = "primary_255_fore";
            button.NormalState.Style.FontSize = 7;
            ResetDisabledAndHighlighted(button);
            button.SelectedState.MultiLanguage = true;
            button.SelectedState.TextCase = enumTextCase.tcUpper;
            button.SelectedState.Icon = null;
            ResetStateStyle(button.SelectedState.Style);
            button.SelectedState.Style.ClassName = "secondary_255_fore";
            button.SelectedState.Style.FontSize = 7;
            FinishButton(button, 32, enumButtonStyle.bsText);
            button.InstanceName = instanceName;
            button.TrackAction = true;
            if (col > 0)
                button.Layout.Col = col;
            // A fixed height of 26 keeps the three tabs level inside the 40-high grid.
            button.Layout.Height = 26;
            button.ResumeLayout(true);
            return button;
        }

        /// <summary>
        /// Paging arrow built image-only. It returns with layout still suspended; the caller sets
        /// the instance name, size and column, then resumes.
        /// </summary>
        private static Button CreateArrowButton(string iconPath)
        {
            Button button = new Button();
            InitButton(button, "--", enumCurrentState.csNormal);
            button.NormalState.TextCase = enumTextCase.tcUpper;
            button.NormalState.Icon = new FileReference();
            button.NormalState.Icon.Path = iconPath;
            button.NormalState.SourceID = "";
            // Set before ResetStateStyle, which keeps ForeColor, so this translucent colour
            // survives.
            button.NormalState.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            ResetStateStyle(button.NormalState.Style);
            button.NormalState.Style.TextAlignment = TextAlignment.Center;
            button.NormalState.Style.FontSize = 7;
            button.NormalState.Style.FontWeight = enumFontWeights.fwBold;
            ResetDisabledAndHighlighted(button);
            button.SelectedState.Icon = null;
            ResetStateStyle(button.SelectedState.Style);
            FinishButton(button, 14, enumButtonStyle.bsImage);
            return button;
        }

        /// <summary>
        /// Thin bar with a faint translucent colour, aligned to the bottom, used between sections
        /// and under the activity buttons.
        /// </summary>
        private static Panel CreateSeparator(double height)
        {
            Panel separator = new Panel();
            separator.SuspendLayout();
            separator.ClipChildren = true;
            separator.IsLoading = false;
            separator.CloseKeyboardOnTap = true;
            separator.LoadingPerc = 0;
            separator.Layout.Height = height;
            separator.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            separator.Style.ForeColor2 = null;
            separator.Style.HintColor = null;
            separator.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            separator.Style.Opacity = 1;
            separator.ResumeLayout(true);
            return separator;
        }

        /// <summary>
        /// Bold, centred, upper-case section heading whose text is a translation key; topMargin
        /// sets the space above, and the space below is always 10.
        /// </summary>
        private static TextView CreateSectionTitle(string text, string instanceName, double topMargin)
        {
            TextView title = new TextView();
            title.SuspendLayout();
            title.Text = text;
            title.TextCase = enumTextCase.tcUpper;
            title.AutoSize = false;
            title.MultiLanguage = true;
            title.InstanceName = instanceName;
            title.Layout.Col = 1;
            title.Layout.Margin.Top = topMargin;
            title.Layout.Margin.Bottom = 10;
            title.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            title.Style.ForeColor2 = null;
            title.Style.HintColor = null;
            title.Style.Opacity = 1;
            title.Style.TextAlignment = TextAlignment.Center;
            title.Style.FontSize = 10;
            title.Style.FontWeight = enumFontWeights.fwBold;
            title.ResumeLayout(true);
            return title;
        }

        /// <summary>
        /// Chart viewer of the given height with a margin of 10 left and right; instanceName must
        /// match a constructor lookup.
        /// </summary>
        private static C2ChartViewer CreateChart(string instanceName, double height)
        {
            C2ChartViewer chart = new C2ChartViewer();
            chart.SuspendLayout();
            chart.InstanceName = instanceName;
            chart.Layout.Height = height;
            chart.Layout.Margin.Right = 10;
            chart.Layout.Margin.Left = 10;
            chart.ResumeLayout(true);
            return chart;
        }

        /// <summary>
        /// Builds the tree in code: a two-row grid with the title and back button in the header, a
        /// scroll view of sections, and a range selector over the content row. A loading overlay is
        /// added to the root after the grid. Each container's layout is suspended while children
        /// are added and resumed afterwards, the root last of all.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            GlobalStopResetLayout = false;
            DesignOptions = new iViewDesignOptions();
            // Design reference size of 320 by 568 in portrait.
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
            RootView.LoadingPerc = 0;

            GridView gridMain = new GridView();
            gridMain.SuspendLayout();
            RowDefinition rowHeader = new RowDefinition();
            // Header row of 45 dependant pixels; the content row takes the remaining height.
            rowHeader.Height = new GridLength(45, GridLengthType.DependantPixel);
            gridMain.RowDefinitions.Add(rowHeader);
            RowDefinition rowContent = new RowDefinition();
            rowContent.Height = new GridLength(1, GridLengthType.Star);
            gridMain.RowDefinitions.Add(rowContent);
            gridMain.ShowCellGrid = false;
            gridMain.ClipChildren = true;
            gridMain.IsLoading = false;
            gridMain.CloseKeyboardOnTap = true;
            gridMain.LoadingPerc = 0;

            TextView titleText = new TextView();
            titleText.SuspendLayout();
            // Translation key, shown in upper case.
            titleText.Text = "evo_activity_analytics";
            titleText.TextCase = enumTextCase.tcUpper;
            titleText.MultiLanguage = true;
            titleText.InstanceName = "tvTitle";
            titleText.Layout.Col = 1;
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1;
            titleText.Style.TextAlignment = TextAlignment.Center;
            titleText.Style.ClassName = "page_title_text";
            titleText.ResumeLayout(true);
            gridMain.Children.Add(titleText);

            Button backButton = new Button();
            InitButton(backButton, "Button", enumCurrentState.csNormal);
            backButton.NormalState.Icon = new FileReference();
            backButton.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            backButton.NormalState.SourceID = "";
            ResetStateStyle(backButton.NormalState.Style);
            backButton.NormalState.Style.TextAlignment = TextAlignment.Center;
            ResetDisabledAndHighlighted(backButton);
            backButton.SelectedState.Icon = null;
            ResetStateStyle(backButton.SelectedState.Style);
            FinishButton(backButton, 20, enumButtonStyle.bsImage);
            backButton.InstanceName = "btnBack";
            // Left-aligned in the header row; its click closes the window.
            backButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            backButton.ResumeLayout(true);
            gridMain.Children.Add(backButton);

            // Scroll content, top to bottom: the health panel, calories, steps, the activity
            // report with its buttons, and device usage, with separators between them.
            ScrollView scrollView = new ScrollView();
            scrollView.SuspendLayout();
            scrollView.ClipChildren = true;
            scrollView.ContentOffsetX = 0;
            scrollView.ContentOffsetY = 0;
            scrollView.IsLoading = false;
            scrollView.CloseKeyboardOnTap = true;
            scrollView.LoadingPerc = 0;

            LinearLayout llContent = new LinearLayout();
            llContent.SuspendLayout();
            llContent.ClipChildren = true;
            llContent.Orientation = Orientation.Vertical;
            llContent.IsLoading = false;
            llContent.CloseKeyboardOnTap = true;
            llContent.LoadingPerc = 0;

            Panel panelHealth = new Panel();
            panelHealth.SuspendLayout();
            panelHealth.ClipChildren = true;
            panelHealth.IsLoading = false;
            panelHealth.CloseKeyboardOnTap = true;
            panelHealth.LoadingPerc = 0;

            // Daily-mode gauge panel, stacking the track arc, value arc, centre text, end labels
            // and low-data overlay in the same area.
            Panel panelSingleWeek = new Panel();
            panelSingleWeek.SuspendLayout();
            panelSingleWeek.ClipChildren = true;
            panelSingleWeek.IsLoading = false;
            panelSingleWeek.CloseKeyboardOnTap = true;
            panelSingleWeek.LoadingPerc = 0;

            // Background track: a full 240-degree arc from start angle 150 in a faint colour; the
            // value arc below shares its rays and start angle, so it draws exactly over it.
            Arc arcBackground = new Arc();
            arcBackground.SuspendLayout();
            arcBackground.CaptionAngle = 0;
            arcBackground.CaptionWidth = 0;
            arcBackground.Caption = "RUN";
            arcBackground.LabelStyle = new Style();
            arcBackground.LabelStyle.ForeColor = new ARGBColor(255, 160, 160, 160);
            arcBackground.LabelStyle.ForeColor2 = null;
            arcBackground.LabelStyle.HintColor = null;
            arcBackground.LabelStyle.Opacity = 1;
            arcBackground.LabelStyle.FontSize = 5;
            arcBackground.RoundedCap = true;
            arcBackground.GradientSweepAngle = 0;
            arcBackground.MiddleGradientColor = null;
            arcBackground.InnerRay = 90;
            arcBackground.OuterRay = 100;
            arcBackground.StartAngle = 150;
            arcBackground.RenderedAngle = 240;
            arcBackground.Angle = 240;
            arcBackground.Animated = false;
            arcBackground.ShowShadow = false;
            arcBackground.InstanceName = "";
            arcBackground.Layout.Height = 300;
            arcBackground.Style.ForeColor = new ARGBColor(15, 57, 65, 55);
            arcBackground.Style.ForeColor2 = new ARGBColor(15, 57, 65, 55);
            arcBackground.Style.HintColor = null;
            arcBackground.Style.Opacity = 1;
            arcBackground.Style.CornerRadius = 12;
            arcBackground.ResumeLayout(true);
            panelSingleWeek.Children.Add(arcBackground);

            // The value arc starts at 0 and animates to the Angle set by UpdateUI; its sweep
            // gradient spans the same 240 degrees as the track.
            Arc arcValueView = new Arc();
            arcValueView.SuspendLayout();
            arcValueView.CaptionAngle = 0;
            arcValueView.CaptionWidth = 0;
            arcValueView.Caption = "RUN";
            arcValueView.LabelStyle = new Style();
            arcValueView.LabelStyle.ForeColor = new ARGBColor(255, 160, 160, 160);
            arcValueView.LabelStyle.ForeColor2 = null;
            arcValueView.LabelStyle.HintColor = null;
            arcValueView.LabelStyle.Opacity = 1;
            arcValueView.LabelStyle.FontSize = 5;
            arcValueView.GradientStyle = enumGradientStyle.gsSweep;
            arcValueView.RoundedCap = true;
            arcValueView.GradientSweepStartAngle = 150;
            arcValueView.GradientSweepAngle = 240;
            arcValueView.MiddleGradientColor = new ARGBColor(255, 255, 213, 66);
            arcValueView.InnerRay = 90;
            arcValueView.OuterRay = 100;
            arcValueView.StartAngle = 150;
            arcValueView.RenderedAngle = 0;
            arcValueView.Angle = 0;
            arcValueView.Animated = true;
            arcValueView.ShowShadow = false;
            arcValueView.InstanceName = "arcValue";
            arcValueView.Layout.Height = 300;
            arcValueView.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
            arcValueView.Style.ForeColor2 = new ARGBColor(255, 189, 209, 45);
            arcValueView.Style.HintColor = null;
            arcValueView.Style.Opacity = 1;
            arcValueView.Style.CornerRadius = 12;
            arcValueView.ResumeLayout(true);
            panelSingleWeek.Children.Add(arcValueView);

            // Centre stack of the label, the score text and a BETA badge, centred vertically over
            // the arcs.
            LinearLayout llHealthValue = new LinearLayout();
            llHealthValue.SuspendLayout();
            llHealthValue.ClipChildren = true;
            llHealthValue.Orientation = Orientation.Vertical;
            llHealthValue.IsLoading = false;
            llHealthValue.CloseKeyboardOnTap = true;
            llHealthValue.LoadingPerc = 0;

            TextView healthRateLabel = new TextView();
            healthRateLabel.SuspendLayout();
            healthRateLabel.Text = "health_rate";
            healthRateLabel.AutoSize = false;
            healthRateLabel.MultiLanguage = true;
            healthRateLabel.InstanceName = "";
            healthRateLabel.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            healthRateLabel.Style.ForeColor2 = null;
            healthRateLabel.Style.HintColor = null;
            healthRateLabel.Style.Opacity = 1;
            healthRateLabel.Style.TextAlignment = TextAlignment.Center;
            healthRateLabel.Style.FontSize = 12;
            healthRateLabel.Style.FontWeight = enumFontWeights.fwBold;
            healthRateLabel.ResumeLayout(true);
            llHealthValue.Children.Add(healthRateLabel);

            TextView valueText = new TextView();
            valueText.SuspendLayout();
            // Placeholder until the first successful daily load writes the score.
            valueText.Text = "0";
            valueText.AutoSize = false;
            valueText.InstanceName = "tvValue";
            valueText.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
            valueText.Style.ForeColor2 = null;
            valueText.Style.HintColor = null;
            valueText.Style.Opacity = 1;
            valueText.Style.TextAlignment = TextAlignment.Center;
            valueText.Style.FontSize = 40;
            valueText.Style.FontWeight = enumFontWeights.fwBold;
            valueText.ResumeLayout(true);
            llHealthValue.Children.Add(valueText);

            TextView betaLabel = new TextView();
            betaLabel.SuspendLayout();
            betaLabel.Text = "BETA";
            betaLabel.Layout.Width = 70;
            betaLabel.Layout.Height = 22;
            betaLabel.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            betaLabel.Style.ForeColor2 = null;
            betaLabel.Style.HintColor = null;
            betaLabel.Style.BackColor = new ARGBColor(255, 255, 213, 66);
            betaLabel.Style.Opacity = 1;
            betaLabel.Style.TextAlignment = TextAlignment.Center;
            betaLabel.Style.FontSize = 7;
            betaLabel.Style.FontWeight = enumFontWeights.fwBold;
            // A corner radius of 11 on a height of 22 rounds the badge ends fully.
            betaLabel.Style.CornerRadius = 11;
            betaLabel.ResumeLayout(true);
            llHealthValue.Children.Add(betaLabel);

            llHealthValue.Layout.Margin.Right = 20;
            llHealthValue.Layout.Margin.Bottom = 20;
            llHealthValue.Layout.Margin.Left = 20;
            llHealthValue.Layout.VerticalAlignment = VerticalAlignment.Center;
            llHealthValue.ResumeLayout(true);
            panelSingleWeek.Children.Add(llHealthValue);

            // End labels 0 and 100 match the cap applied to the score in UpdateUI.
            TextView minLabel = new TextView();
            minLabel.SuspendLayout();
            minLabel.Text = "0";
            minLabel.AutoSize = false;
            minLabel.Layout.Margin.Bottom = 42;
            minLabel.Layout.Margin.Left = 25;
            minLabel.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            minLabel.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            minLabel.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            minLabel.Style.ForeColor2 = null;
            minLabel.Style.HintColor = null;
            minLabel.Style.Opacity = 1;
            minLabel.Style.TextAlignment = TextAlignment.Center;
            minLabel.Style.FontSize = 12;
            minLabel.ResumeLayout(true);
            panelSingleWeek.Children.Add(minLabel);

            TextView maxLabel = new TextView();
            maxLabel.SuspendLayout();
            maxLabel.Text = "100";
            maxLabel.AutoSize = false;
            maxLabel.Layout.Margin.Right = 10;
            maxLabel.Layout.Margin.Bottom = 42;
            maxLabel.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            maxLabel.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            maxLabel.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            maxLabel.Style.ForeColor2 = null;
            maxLabel.Style.HintColor = null;
            maxLabel.Style.Opacity = 1;
            maxLabel.Style.TextAlignment = TextAlignment.Center;
            maxLabel.Style.FontSize = 12;
            maxLabel.ResumeLayout(true);
            panelSingleWeek.Children.Add(maxLabel);

            // Low-data overlay: a mostly opaque white layer with a wait icon and two translated
            // messages over the gauge. It starts hidden.
            Panel lowDataPanel = new Panel();
            lowDataPanel.SuspendLayout();
            lowDataPanel.ClipChildren = true;
            lowDataPanel.IsLoading = false;
            lowDataPanel.CloseKeyboardOnTap = true;
            lowDataPanel.LoadingPerc = 0;

            Panel lowDataBackground = new Panel();
            lowDataBackground.SuspendLayout();
            lowDataBackground.ClipChildren = true;
            lowDataBackground.IsLoading = false;
            lowDataBackground.CloseKeyboardOnTap = true;
            lowDataBackground.LoadingPerc = 0;
            lowDataBackground.Style.ForeColor2 = null;
            lowDataBackground.Style.HintColor = null;
            lowDataBackground.Style.BackColor = new ARGBColor(30, 57, 65, 55);
            lowDataBackground.Style.Opacity = 1;
            lowDataBackground.ResumeLayout(true);
            lowDataPanel.Children.Add(lowDataBackground);

            LinearLayout llLowData = new LinearLayout();
            llLowData.SuspendLayout();
            llLowData.ClipChildren = true;
            llLowData.Orientation = Orientation.Vertical;
            llLowData.IsLoading = false;
            llLowData.CloseKeyboardOnTap = true;
            llLowData.LoadingPerc = 0;

            ImageView waitIcon = new ImageView();
            waitIcon.SuspendLayout();
            waitIcon.Source = new FileReference();
            waitIcon.Source.Path = "Resources\\Icons\\wait_time.png";
            waitIcon.RenderBackColor = null;
            waitIcon.ScaleMode = enumScaleMode.smScale;
            waitIcon.Layout.Width = 100;
            waitIcon.Layout.Height = 100;
            waitIcon.ResumeLayout(true);
            llLowData.Children.Add(waitIcon);

            TextView lowDataTitle = new TextView();
            lowDataTitle.SuspendLayout();
            lowDataTitle.Text = "health_rate_unavailable_1";
            lowDataTitle.NoWrap = false;
            lowDataTitle.MultiLanguage = true;
            lowDataTitle.Layout.Margin.Right = 10;
            lowDataTitle.Layout.Margin.Left = 10;
            lowDataTitle.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            lowDataTitle.Style.ForeColor2 = null;
            lowDataTitle.Style.HintColor = null;
            lowDataTitle.Style.Opacity = 1;
            lowDataTitle.Style.TextAlignment = TextAlignment.Center;
            lowDataTitle.Style.FontSize = 12;
            lowDataTitle.Style.FontWeight = enumFontWeights.fwBold;
            lowDataTitle.ResumeLayout(true);
            llLowData.Children.Add(lowDataTitle);

            TextView lowDataDescription = new TextView();
            lowDataDescription.SuspendLayout();
            lowDataDescription.Text = "health_rate_unavailable_2";
            lowDataDescription.NoWrap = false;
            lowDataDescription.MultiLanguage = true;
            lowDataDescription.Layout.Margin.Top = 5;
            lowDataDescription.Layout.Margin.Right = 10;
            lowDataDescription.Layout.Margin.Left = 10;
            lowDataDescription.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
            lowDataDescription.Style.ForeColor2 = null;
            lowDataDescription.Style.HintColor = null;
            lowDataDescription.Style.Opacity = 1;
            lowDataDescription.Style.TextAlignment = TextAlignment.Center;
            lowDataDescription.Style.FontSize = 10;
            lowDataDescription.Style.FontWeight = enumFontWeights.fwBold;
            lowDataDescription.ResumeLayout(true);
            llLowData.Children.Add(lowDataDescription);

            llLowData.Layout.VerticalAlignment = VerticalAlignment.Center;
            llLowData.ResumeLayout(true);
            lowDataPanel.Children.Add(llLowData);

            lowDataPanel.InstanceName = "panelLowData";
            lowDataPanel.Layout.Visibility = Visibility.Invisible;
            lowDataPanel.Style.ForeColor2 = null;
            lowDataPanel.Style.HintColor = null;
            lowDataPanel.Style.BackColor = new ARGBColor(210, 255, 255, 255);
            lowDataPanel.Style.Opacity = 1;
            lowDataPanel.ResumeLayout(true);
            panelSingleWeek.Children.Add(lowDataPanel);

            panelSingleWeek.InstanceName = "panelHealthSingleWeek";
            panelSingleWeek.ResumeLayout(true);
            panelHealth.Children.Add(panelSingleWeek);

            // Multi-week health section: a heading and chartHealthRate. It starts collapsed, and
            // UpdateUI switches it to visible or invisible by mode.
            LinearLayout llMultiWeek = new LinearLayout();
            llMultiWeek.SuspendLayout();
            llMultiWeek.ClipChildren = true;
            llMultiWeek.Orientation = Orientation.Vertical;
            llMultiWeek.IsLoading = false;
            llMultiWeek.CloseKeyboardOnTap = true;
            llMultiWeek.LoadingPerc = 0;
            llMultiWeek.Children.Add(CreateSectionTitle("health_rate", "", 10));
            llMultiWeek.Children.Add(CreateChart("chartHealthRate", 210));
            llMultiWeek.InstanceName = "llHealthMultiWeek";
            llMultiWeek.Layout.Visibility = Visibility.Collapse;
            llMultiWeek.ResumeLayout(true);
            panelHealth.Children.Add(llMultiWeek);

            // Info link: an icon and underlined text, both wired to IvInfo_Click.
            LinearLayout llInfo = new LinearLayout();
            llInfo.SuspendLayout();
            llInfo.ClipChildren = true;
            llInfo.Orientation = Orientation.Horizontal;
            llInfo.IsLoading = false;
            llInfo.CloseKeyboardOnTap = true;
            llInfo.LoadingPerc = 0;

            ImageView infoIcon = new ImageView();
            infoIcon.SuspendLayout();
            infoIcon.Source = new FileReference();
            infoIcon.Source.Path = "Resources\\Icons\\Activity\\info_icon.png";
            infoIcon.RenderBackColor = null;
            infoIcon.ScaleMode = enumScaleMode.smScale;
            infoIcon.InstanceName = "ivInfo";
            infoIcon.Layout.Width = 16;
            infoIcon.Layout.Height = 16;
            infoIcon.ResumeLayout(true);
            llInfo.Children.Add(infoIcon);

            TextView infoText = new TextView();
            infoText.SuspendLayout();
            infoText.Text = "what_is_health_rate";
            infoText.Underline = true;
            infoText.AutoSize = false;
            infoText.MultiLanguage = true;
            infoText.InstanceName = "tvInfo";
            infoText.Layout.Col = 2;
            infoText.Layout.Margin.Right = 5;
            infoText.Layout.Margin.Left = 5;
            infoText.Style.ForeColor2 = null;
            infoText.Style.HintColor = null;
            infoText.Style.Opacity = 1;
            infoText.Style.FontSize = 7;
            infoText.ResumeLayout(true);
            llInfo.Children.Add(infoText);

            llInfo.Layout.Margin.Bottom = 20;
            llInfo.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            llInfo.Layout.VerticalAlignment = VerticalAlignment.Bottom;
            llInfo.ResumeLayout(true);
            panelHealth.Children.Add(llInfo);

            // Leaves room for the range selector, which shares this grid row and floats over the
            // scroll view. Its separator 5, tabs 40, separator 5 and 40-high navigator with 5
            // above and below add up to 100.
            panelHealth.Layout.Margin.Top = 110;
            panelHealth.Style.ForeColor2 = null;
            panelHealth.Style.HintColor = null;
            panelHealth.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            panelHealth.Style.Opacity = 1;
            panelHealth.ResumeLayout(true);
            llContent.Children.Add(panelHealth);

            llContent.Children.Add(CreateSeparator(5));
            llContent.Children.Add(CreateSectionTitle("evo_calories_consumed", "tvCaloriesConsumed", 15));

            Panel panelCalories = new Panel();
            panelCalories.SuspendLayout();
            panelCalories.ClipChildren = true;
            panelCalories.IsLoading = false;
            panelCalories.CloseKeyboardOnTap = true;
            panelCalories.LoadingPerc = 0;

            // Calories header with a 20-pixel icon column and a star column for the label; the
            // total text sits in the same panel, aligned right.
            GridView gridCaloriesHeader = new GridView();
            gridCaloriesHeader.SuspendLayout();
            gridCaloriesHeader.ShowCellGrid = false;
            ColDefinition colCaloriesIcon = new ColDefinition();
            colCaloriesIcon.Width = new GridLength(20, GridLengthType.DependantPixel);
            gridCaloriesHeader.ColDefinitions.Add(colCaloriesIcon);
            ColDefinition colCaloriesLabel = new ColDefinition();
            colCaloriesLabel.Width = new GridLength(1, GridLengthType.Star);
            gridCaloriesHeader.ColDefinitions.Add(colCaloriesLabel);
            gridCaloriesHeader.ClipChildren = true;
            gridCaloriesHeader.IsLoading = false;
            gridCaloriesHeader.CloseKeyboardOnTap = true;
            gridCaloriesHeader.LoadingPerc = 0;

            ImageView caloriesIcon = new ImageView();
            caloriesIcon.SuspendLayout();
            caloriesIcon.Source = new FileReference();
            caloriesIcon.Source.Path = "Resources\\Icons\\Activity\\kcal.png";
            caloriesIcon.RenderBackColor = null;
            caloriesIcon.ScaleMode = enumScaleMode.smScale;
            caloriesIcon.InstanceName = "";
            caloriesIcon.Layout.Width = 20;
            caloriesIcon.Layout.Height = 20;
            caloriesIcon.ResumeLayout(true);
            gridCaloriesHeader.Children.Add(caloriesIcon);

            TextView totalCaloriesLabel = new TextView();
            totalCaloriesLabel.SuspendLayout();
            totalCaloriesLabel.Text = "evo_total_calories";
            totalCaloriesLabel.AutoSize = false;
            totalCaloriesLabel.MultiLanguage = true;
            totalCaloriesLabel.InstanceName = "";
            totalCaloriesLabel.Layout.Col = 1;
            totalCaloriesLabel.Layout.Height = 30;
            totalCaloriesLabel.Layout.Margin.Right = 3;
            totalCaloriesLabel.Layout.Margin.Left = 3;
            totalCaloriesLabel.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            totalCaloriesLabel.Style.ForeColor2 = null;
            totalCaloriesLabel.Style.HintColor = null;
            totalCaloriesLabel.Style.Opacity = 1;
            totalCaloriesLabel.Style.FontSize = 10;
            totalCaloriesLabel.ResumeLayout(true);
            gridCaloriesHeader.Children.Add(totalCaloriesLabel);

            gridCaloriesHeader.Layout.Height = 26;
            gridCaloriesHeader.ResumeLayout(true);
            panelCalories.Children.Add(gridCaloriesHeader);

            TextView totalCaloriesText = new TextView();
            totalCaloriesText.SuspendLayout();
            // Placeholder replaced by the summed calories after each successful load.
            totalCaloriesText.Text = "--";
            totalCaloriesText.TextCase = enumTextCase.tcUpper;
            totalCaloriesText.AutoSize = false;
            totalCaloriesText.InstanceName = "tvTotalCalories";
            totalCaloriesText.Layout.Col = 1;
            totalCaloriesText.Layout.Margin.Right = 3;
            totalCaloriesText.Layout.Margin.Left = 3;
            totalCaloriesText.Style.ForeColor = new ARGBColor(160, 57, 65, 55);
            totalCaloriesText.Style.ForeColor2 = null;
            totalCaloriesText.Style.HintColor = null;
            totalCaloriesText.Style.Opacity = 1;
            totalCaloriesText.Style.TextAlignment = TextAlignment.Right;
            totalCaloriesText.Style.FontSize = 15;
            totalCaloriesText.ResumeLayout(true);
            panelCalories.Children.Add(totalCaloriesText);

            panelCalories.Layout.Height = 60;
            panelCalories.Layout.Margin.Right = 10;
            panelCalories.Layout.Margin.Left = 10;
            panelCalories.ResumeLayout(true);
            llContent.Children.Add(panelCalories);

            llContent.Children.Add(CreateChart("chartCaloriesConsumed", 150));
            llContent.Children.Add(CreateSeparator(5));
            llContent.Children.Add(CreateSectionTitle("evo_total_steps", "tvTotalSteps", 15));
            llContent.Children.Add(CreateChart("chartTotalSteps", 210));
            llContent.Children.Add(CreateSeparator(5));
            llContent.Children.Add(CreateSectionTitle("evo_activity_report", "tvActivityReport", 15));

            TextView selectedTitleText = new TextView();
            selectedTitleText.SuspendLayout();
            // Starts with the high movement key, matching the activity-report object attached
            // first.
            selectedTitleText.Text = "high_movement";
            selectedTitleText.TextCase = enumTextCase.tcUpper;
            selectedTitleText.MultiLanguage = true;
            selectedTitleText.InstanceName = "tvActivityReportSelectedTitle";
            selectedTitleText.Layout.Col = 1;
            selectedTitleText.Layout.Margin.Right = 10;
            selectedTitleText.Layout.Margin.Left = 10;
            selectedTitleText.Style.ForeColor2 = null;
            selectedTitleText.Style.HintColor = null;
            selectedTitleText.Style.Opacity = 1;
            selectedTitleText.Style.TextAlignment = TextAlignment.Left;
            selectedTitleText.Style.ClassName = "secondary_255_fore";
            selectedTitleText.Style.FontSize = 10;
            selectedTitleText.ResumeLayout(true);
            llContent.Children.Add(selectedTitleText);

            llContent.Children.Add(CreateChart("chartActivityReport", 210));

            Panel panelActivityButtons = new Panel();
            panelActivityButtons.SuspendLayout();
            panelActivityButtons.ClipChildren = true;
            panelActivityButtons.IsLoading = false;
            panelActivityButtons.CloseKeyboardOnTap = true;
            panelActivityButtons.LoadingPerc = 0;
            // The 30-high separator is the strip behind the activity button row.
            panelActivityButtons.Children.Add(CreateSeparator(30));

            GridView gridActivityButtons = new GridView();
            gridActivityButtons.SuspendLayout();
            gridActivityButtons.ShowCellGrid = false;
            // Six equal star columns, one per activity button; high movement starts selected.
            for (int col = 0; col < 6; col++)
            {
                ColDefinition colActivity = new ColDefinition();
                colActivity.Width = new GridLength(1, GridLengthType.Star);
                gridActivityButtons.ColDefinitions.Add(colActivity);
            }
            gridActivityButtons.ClipChildren = true;
            gridActivityButtons.IsLoading = false;
            gridActivityButtons.CloseKeyboardOnTap = true;
            gridActivityButtons.LoadingPerc = 0;
            gridActivityButtons.Children.Add(CreateActivityButton("btnHighMovement", "high_movement", 0, enumCurrentState.csSelected));
            gridActivityButtons.Children.Add(CreateActivityButton("btnWalk", "walk", 1, enumCurrentState.csNormal));
            gridActivityButtons.Children.Add(CreateActivityButton("btnRest", "high_movement", 2, enumCurrentState.csNormal));
            gridActivityButtons.Children.Add(CreateActivityButton("btnGrooming", "grooming", 3, enumCurrentState.csNormal));
            gridActivityButtons.Children.Add(CreateActivityButton("btnSleep", "sleep", 4, enumCurrentState.csNormal));
            gridActivityButtons.Children.Add(CreateActivityButton("btnFeed", "feed", 5, enumCurrentState.csNormal));
            gridActivityButtons.Layout.Height = 60;
            gridActivityButtons.ResumeLayout(true);
            panelActivityButtons.Children.Add(gridActivityButtons);

            panelActivityButtons.ResumeLayout(true);
            llContent.Children.Add(panelActivityButtons);

            llContent.Children.Add(CreateSeparator(10));
            llContent.Children.Add(CreateSectionTitle("evo_device_use", "tvDeviceUsage", 15));
            llContent.Children.Add(CreateChart("chartDeviceUsage", 210));

            llContent.Layout.VerticalAlignment = VerticalAlignment.Top;
            llContent.ResumeLayout(true);
            scrollView.Children.Add(llContent);

            scrollView.Layout.Row = 1;
            scrollView.ResumeLayout(true);
            gridMain.Children.Add(scrollView);

            Panel panelRangeSelector = new Panel();
            panelRangeSelector.SuspendLayout();
            panelRangeSelector.ClipChildren = true;
            panelRangeSelector.IsLoading = false;
            panelRangeSelector.CloseKeyboardOnTap = true;
            panelRangeSelector.LoadingPerc = 0;

            LinearLayout llRangeSelector = new LinearLayout();
            llRangeSelector.SuspendLayout();
            llRangeSelector.ClipChildren = true;
            llRangeSelector.Orientation = Orientation.Vertical;
            llRangeSelector.IsLoading = false;
            llRangeSelector.CloseKeyboardOnTap = true;
            llRangeSelector.LoadingPerc = 0;
            llRangeSelector.Children.Add(CreateSeparator(5));

            GridView gridRangeButtons = new GridView();
            gridRangeButtons.SuspendLayout();
            gridRangeButtons.ShowCellGrid = false;
            // Three equal columns for the day, week and month tabs; day starts selected, matching
            // the daily mode set in OnCreate.
            for (int col = 0; col < 3; col++)
            {
                ColDefinition colRange = new ColDefinition();
                colRange.Width = new GridLength(1, GridLengthType.Star);
                gridRangeButtons.ColDefinitions.Add(colRange);
            }
            gridRangeButtons.ClipChildren = true;
            gridRangeButtons.IsLoading = false;
            gridRangeButtons.CloseKeyboardOnTap = true;
            gridRangeButtons.LoadingPerc = 0;
            gridRangeButtons.Children.Add(CreateRangeButton("evo_day", "btnDaily", 0, enumCurrentState.csSelected, TextAlignment.Left));
            gridRangeButtons.Children.Add(CreateRangeButton("week_upcase", "btnWeekly", 1, enumCurrentState.csNormal, TextAlignment.Left));
            gridRangeButtons.Children.Add(CreateRangeButton("evo_month", "btnMonthly", 2, enumCurrentState.csNormal, TextAlignment.Center));
            gridRangeButtons.Layout.Height = 40;
            gridRangeButtons.Style.ForeColor2 = null;
            gridRangeButtons.Style.HintColor = null;
            gridRangeButtons.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            gridRangeButtons.Style.Opacity = 1;
            gridRangeButtons.ResumeLayout(true);
            llRangeSelector.Children.Add(gridRangeButtons);

            llRangeSelector.Children.Add(CreateSeparator(5));

            // Range navigator: a rounded outer panel with a shadow, holding a tinted inner panel
            // with the label in the middle and an arrow on each side.
            Panel panelDayNavigator = new Panel();
            panelDayNavigator.SuspendLayout();
            panelDayNavigator.ClipChildren = false;
            panelDayNavigator.IsLoading = false;
            panelDayNavigator.CloseKeyboardOnTap = true;
            panelDayNavigator.LoadingPerc = 0;

            Panel panelDayNavigatorInner = new Panel();
            panelDayNavigatorInner.SuspendLayout();
            panelDayNavigatorInner.ClipChildren = true;
            panelDayNavigatorInner.IsLoading = false;
            panelDayNavigatorInner.CloseKeyboardOnTap = true;
            panelDayNavigatorInner.LoadingPerc = 0;

            TextView dayText = new TextView();
            dayText.SuspendLayout();
            // Placeholder until UpdateDateRangeAndLabel writes the range.
            dayText.Text = "-";
            dayText.TextCase = enumTextCase.tcUpper;
            dayText.AutoSize = false;
            dayText.InstanceName = "tvDay";
            dayText.Layout.Col = 1;
            dayText.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            dayText.Style.ForeColor2 = null;
            dayText.Style.HintColor = null;
            dayText.Style.Opacity = 1;
            dayText.Style.TextAlignment = TextAlignment.Center;
            dayText.Style.FontSize = 10;
            dayText.Style.FontWeight = enumFontWeights.fwBold;
            dayText.ResumeLayout(true);
            panelDayNavigatorInner.Children.Add(dayText);

            Button dayBeforeButton = CreateArrowButton("Resources\\Icons\\arrow_left.png");
            dayBeforeButton.InstanceName = "btnDayBefore";
            dayBeforeButton.TrackAction = true;
            dayBeforeButton.Layout.Width = 65;
            dayBeforeButton.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            // Resumes the layout that CreateArrowButton left suspended.
            dayBeforeButton.ResumeLayout(true);
            panelDayNavigatorInner.Children.Add(dayBeforeButton);

            Button dayAfterButton = CreateArrowButton("Resources\\Icons\\arrow_right.png");
            dayAfterButton.InstanceName = "btnDayAfter";
            dayAfterButton.TrackAction = true;
            dayAfterButton.Layout.Col = 2;
            dayAfterButton.Layout.Width = 65;
            // The forward arrow starts hidden because the cursor starts at the limit; UpdateUI
            // decides its visibility after each load.
            dayAfterButton.Layout.Visibility = Visibility.Invisible;
            dayAfterButton.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            dayAfterButton.ResumeLayout(true);
            panelDayNavigatorInner.Children.Add(dayAfterButton);

            panelDayNavigatorInner.Layout.Row = 1;
            panelDayNavigatorInner.Layout.Height = 40;
            panelDayNavigatorInner.Style.BorderColor = new ARGBColor(0, 243, 243, 243);
            panelDayNavigatorInner.Style.ForeColor2 = null;
            panelDayNavigatorInner.Style.HintColor = null;
            panelDayNavigatorInner.Style.BackColor = new ARGBColor(15, 57, 65, 55);
            panelDayNavigatorInner.Style.Opacity = 1;
            panelDayNavigatorInner.Style.CornerRadius = 20;
            panelDayNavigatorInner.ResumeLayout(true);
            panelDayNavigator.Children.Add(panelDayNavigatorInner);

            panelDayNavigator.Layout.Height = 40;
            panelDayNavigator.Layout.Margin.Top = 5;
            panelDayNavigator.Layout.Margin.Right = 20;
            panelDayNavigator.Layout.Margin.Bottom = 5;
            panelDayNavigator.Layout.Margin.Left = 20;
            panelDayNavigator.Style.BorderColor = new ARGBColor(0, 243, 243, 243);
            panelDayNavigator.Style.ForeColor2 = null;
            panelDayNavigator.Style.HintColor = null;
            panelDayNavigator.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            panelDayNavigator.Style.Opacity = 1;
            panelDayNavigator.Style.BoxShadow = new Shadow();
            panelDayNavigator.Style.BoxShadow.Active = true;
            panelDayNavigator.Style.BoxShadow.OffsetX = 2;
            panelDayNavigator.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
            panelDayNavigator.Style.BoxShadow.OffsetY = 2;
            panelDayNavigator.Style.BoxShadow.BlurLength = 8;
            panelDayNavigator.Style.CornerRadius = 20;
            panelDayNavigator.ResumeLayout(true);
            llRangeSelector.Children.Add(panelDayNavigator);

            llRangeSelector.ResumeLayout(true);
            panelRangeSelector.Children.Add(llRangeSelector);

            // Same row as the scroll view and aligned to the top, so it floats above the content;
            // its background has zero alpha.
            panelRangeSelector.Layout.Row = 1;
            panelRangeSelector.Layout.VerticalAlignment = VerticalAlignment.Top;
            panelRangeSelector.Style.BorderColor = new ARGBColor(255, 243, 243, 243);
            panelRangeSelector.Style.ForeColor2 = null;
            panelRangeSelector.Style.HintColor = null;
            panelRangeSelector.Style.BackColor = new ARGBColor(0, 255, 255, 255);
            panelRangeSelector.Style.Opacity = 1;
            panelRangeSelector.ResumeLayout(true);
            gridMain.Children.Add(panelRangeSelector);

            gridMain.ResumeLayout(true);
            RootView.Children.Add(gridMain);

            // Overlay shown by StartActivityLoadTask and hidden by the completion handler.
            Panel loadingPanel = new Panel();
            loadingPanel.SuspendLayout();
            loadingPanel.ClipChildren = true;
            loadingPanel.IsLoading = false;
            loadingPanel.CloseKeyboardOnTap = true;
            loadingPanel.LoadingPerc = 0;

            SpriteView loaderSprite = new SpriteView();
            loaderSprite.SuspendLayout();
            loaderSprite.Source = new FileReference();
            loaderSprite.Source.Path = "Resources\\Dialogs\\loader_strip.png";
            loaderSprite.ScaleMode = enumScaleMode.smNone;
            // The strip holds 120 frames of 194 by 194, nine per row, so 14 rows with three frames
            // in the last; it loops and starts on load.
            loaderSprite.SpriteWidth = 194;
            loaderSprite.SpriteHeight = 194;
            loaderSprite.Loop = true;
            loaderSprite.StartOnLoad = true;
            loaderSprite.SpriteFrames = 120;
            loaderSprite.SpriteFramesPerRow = 9;
            loaderSprite.SpriteMultiRow = true;
            loaderSprite.InstanceName = "svLoader";
            loaderSprite.Layout.Width = 97;
            loaderSprite.Layout.Height = 97;
            loaderSprite.ResumeLayout(true);
            loadingPanel.Children.Add(loaderSprite);

            loadingPanel.InstanceName = "panelLoading";
            loadingPanel.Layout.Row = 1;
            // Starts hidden, so nothing covers the screen before the first load.
            loadingPanel.Layout.Visibility = Visibility.Invisible;
            loadingPanel.Style.ForeColor2 = null;
            loadingPanel.Style.HintColor = null;
            loadingPanel.Style.BackColor = new ARGBColor(220, 57, 65, 55);
            loadingPanel.Style.Opacity = 1;
            loadingPanel.ResumeLayout(true);
            RootView.Children.Add(loadingPanel);

            LoadingEffectDurationMilliseconds = 2000;
            IsLoading = false;
            IsStarted = false;
            // Ends the suspension begun at the top, so the whole tree lays out once.
            RootView.ResumeLayout(true);
        }
    }
}
