/*
 * Shows activity statistics as charts for one period at a time: a week split into days, a month
 * split into weeks, or a year split into months. The mode buttons and the previous/next buttons
 * move pCursorDate and pRangeMode. StartActivityLoadTask then derives the start date, end date and
 * time division through UpdateDateRangeAndLabel, and starts one reused HTTP task for that range.
 * When the task completes successfully, its day, week and month lists replace the local ones on
 * the UI thread, and UpdateUI refills every chart data object and the calorie total. The activity
 * buttons only change which report data object is attached to the shared activity report chart.
 * UpdateUI depends on the chart data objects that InitializeChartData creates in OnStart.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;




using com.zalvono.ui;
using com.zalvono.ui.Widgets;


namespace com.torverio.mobile
{
    public partial class vcActivityStatistics : BaseView
    {

	    #region Atributes

	    /// <summary>
	    /// Set in OnCreate; its WorkSpace supplies the SelectedPetRenronix sent with every load.
	    /// </summary>
	    private KMClient pKMClient;


        private KCDActivityLevel chartdataActivityLevel;
        private KCDCaloriesConsumed chartdataCaloriesConsumed;
        private KCDTotalSteps chartdataTotalSteps;

        /// <summary>
        /// There is one report data object per activity, and each update fills all of them. Only
        /// one is attached to chartActivityReport at a time, so switching activity needs a reattach
        /// and refresh but no new load.
        /// </summary>
        private KCDActivityReport chartdataActivityReportRUN;
        private KCDActivityReport chartdataActivityReportWALK;
        private KCDActivityReport chartdataActivityReportSLEEP;
        private KCDActivityReport chartdataActivityReportREST;
        private KCDActivityReport chartdataActivityReportPLAY;

        private KCDDeviceUsage chartdataDeviceUsage;


        /// <summary>
        /// Anchor of the shown period: the Monday of a week in daily mode, the 1st of a month in
        /// weekly mode, or January 1 in monthly mode.
        /// </summary>
        private DateTime pCursorDate;
        /// <summary>
        /// Set to the cursor's value whenever a mode is chosen, so it marks the current period;
        /// forward navigation stops there.
        /// </summary>
        private DateTime pNextLimitDate;
        /// <summary>
        /// Both are derived from the cursor by UpdateDateRangeAndLabel just before each load, so
        /// the request and UpdateUI use the same range.
        /// </summary>
        private DateTime pStartDate;
        private DateTime pEndDate;

        /// <summary>
        /// Division code sent with the request: "d", "w" or "M" for daily, weekly and monthly mode.
        /// </summary>
        private string pTimeDivision;

        private enumRangeMode pRangeMode;
        


        /// <summary>
        /// Replaced as a whole after each successful load; UpdateUI reads days by "yyyyMMdd" keys
        /// and months by "yyyyMM" keys.
        /// </summary>
        private MergeableList<AnalyticsActivityDay> ActivityDays = new MergeableList<AnalyticsActivityDay>();
        private MergeableList<AnalyticsActivityWeek> ActivityWeek = new MergeableList<AnalyticsActivityWeek>();
        private MergeableList<AnalyticsActivityMonth> ActivityMonths = new MergeableList<AnalyticsActivityMonth>();

        #endregion

        #region Tasks

        /// <summary>
        /// Created lazily on the first load and then reused, so the completion handler is attached
        /// only once.
        /// </summary>
        private httpLoadAnalyticsActivity HTTPLoadAnalyticsActivity;

        #endregion




        #region Начинаем

        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();

            
            // The screen opens in daily mode on the current week, with the cursor and the limit
            // equal, so the forward button starts hidden.
            pCursorDate = FirstMondayOf(DateTime.Today);
            pRangeMode = enumRangeMode.rmDaily;
            pNextLimitDate = pCursorDate;

            AttachEvents();
        }

        private void AttachEvents()
        {
            btnBack.Click += btnBack_Click;
            btnPlay.Click += btnPlay_Click;
            btnRun.Click += btnRun_Click;
            btnWalk.Click += btnWalk_Click;
            btnRest.Click += btnRest_Click;
            btnSleep.Click += btnSleep_Click;

            btnDaily.Click += btnDaily_Click;
            btnMonthly.Click += btnMonthly_Click;
            btnWeekly.Click += btnWeekly_Click;
            

            btnDayBefore.Click += btnDayBefore_Click;

            btnDayAfter.Click += btnDayAfter_Click;

        }

        private void btnDayAfter_Click(object sender, EventArgs e)
        {
            // Blocks moving past the current period; for example, when the cursor is already at
            // this week's Monday it equals the limit and the click does nothing.
            if (pCursorDate >= pNextLimitDate)
            {
                return;
            }

            // Each step covers one shown period: a week of days, a month of weeks, or a year of
            // months.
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
                default:
                    break;
            }

            StartActivityLoadTask(true);
        }

        private void btnDayBefore_Click(object sender, EventArgs e)
        {
            // Backward navigation has no lower bound; each click moves back one period and
            // reloads.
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
                default:
                    break;
            }

            StartActivityLoadTask(true);
        }

        private void btnWeekly_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnWeekly, btnDaily, btnWeekly, btnMonthly);
            // Weekly mode opens on the current month, anchored at its 1st.
            pCursorDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            pRangeMode = enumRangeMode.rmWeekly;
            pNextLimitDate = pCursorDate;
            StartActivityLoadTask(true);
        }

        private void btnMonthly_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnMonthly, btnDaily, btnWeekly, btnMonthly);
            // Monthly mode opens on the current year, anchored at January 1.
            pCursorDate = new DateTime(DateTime.Today.Year, 1, 1);
            pRangeMode = enumRangeMode.rmMonthly;
            pNextLimitDate = pCursorDate;
            StartActivityLoadTask(true);
        }

        private DateTime FirstMondayOf(DateTime dt)
        {
            // Walks back to the Monday on or before dt, so a Monday is returned unchanged and a
            // Thursday moves back three days. With DateTime.Today as input the time part stays
            // midnight.
            while (dt.DayOfWeek != DayOfWeek.Monday)
            {
                dt = dt.AddDays(-1);
            }

            return dt;
        }

        private DateTime FirstMondayOfMonth(DateTime dt)
        {
            // Searches forward from the 1st, so the result falls between the 1st and the 7th. For
            // example, when the 1st is a Wednesday the result is the 6th, and days 1 to 5 are not
            // part of this month's range.
            DateTime tmpDate = new DateTime(dt.Year, dt.Month, 1);

            while (tmpDate.DayOfWeek != DayOfWeek.Monday)
            {
                tmpDate = tmpDate.AddDays(1);
            }

            return tmpDate;
        }

        private DateTime LastMondayOfMonth(DateTime dt)
        {
            // Searches backward from the month's last day. When the month ends on Wednesday the
            // 31st, this gives the 29th, and adding six days in UpdateDateRangeAndLabel carries
            // the range into the next month.
            DateTime tmpDate = new DateTime(dt.Year, dt.Month, DateTime.DaysInMonth(dt.Year, dt.Month));

            while (tmpDate.DayOfWeek != DayOfWeek.Monday)
            {
                tmpDate = tmpDate.AddDays(-1);
            }

            return tmpDate;
        }

        private DateTime NextSundayOf(DateTime dt)
        {
            // Returns dt itself when it is already a Sunday, otherwise the first Sunday after it.
            while (dt.DayOfWeek != DayOfWeek.Sunday)
            {
                dt = dt.AddDays(1);
            }

            return dt;
        }

        private void btnDaily_Click(object sender, EventArgs e)
        {
            Button.SetSelected(btnDaily, btnDaily, btnWeekly, btnMonthly);
            // Resets to daily mode on the current week and makes that week the forward limit.
            pCursorDate = FirstMondayOf(DateTime.Today);
            pRangeMode = enumRangeMode.rmDaily;
            pNextLimitDate = pCursorDate;
            StartActivityLoadTask(true);
        }

        private void UpdateDateRangeAndLabel()
        {

            // The culture chosen by ViewHelper sets the date patterns used in the label.
            CultureInfo ci = ViewHelper.GetCultureInfoAccordingToDictionary();

            switch (pRangeMode)
            {
                case enumRangeMode.rmDaily:
                    pStartDate = pCursorDate;
                    // Monday plus six days is the inclusive Monday-to-Sunday week.
                    pEndDate = pCursorDate.AddDays(6);
                    pTimeDivision = "d";

                    var pd = ci.DateTimeFormat.ShortDatePattern;

                    tvDay.Text = pStartDate.ToString(pd) + " - " + pEndDate.ToString(pd);
                    break;
                case enumRangeMode.rmWeekly:
                    // Covers every whole Monday-to-Sunday week that starts inside the cursor's
                    // month; the range can end in the following month.
                    pStartDate = FirstMondayOfMonth(pCursorDate);
                    pEndDate = LastMondayOfMonth(pCursorDate).AddDays(6);
                    pTimeDivision = "w";

                    var pw = ci.DateTimeFormat.YearMonthPattern;
                    // The label is built from the first Monday, which always lies in the cursor's
                    // month, so it names that month.
                    tvDay.Text = pStartDate.ToString(pw, ci);

                    break;
                case enumRangeMode.rmMonthly:

                    pStartDate = pCursorDate;
                    // Inclusive whole year: from January 1, one year forward and one day back
                    // gives December 31 of the same year.
                    pEndDate = pCursorDate.AddYears(1).AddDays(-1);
                    pTimeDivision = "M";

                    tvDay.Text = pStartDate.ToString("yyyy");

                    break;
                default:
                    break;
            }

        }

        private void StartActivityLoadTask(bool ShowLoader)
        {
            // The range must be recalculated before it is copied into the task below.
            UpdateDateRangeAndLabel();

            if (HTTPLoadAnalyticsActivity == null)
            {
                HTTPLoadAnalyticsActivity = new httpLoadAnalyticsActivity();
                HTTPLoadAnalyticsActivity.OnComplete += HTTPLoadAnalyticsActivity_OnComplete;
            }

            HTTPLoadAnalyticsActivity.FromDate = pStartDate;
            HTTPLoadAnalyticsActivity.ToDate = pEndDate;
            HTTPLoadAnalyticsActivity.TimeDivision = pTimeDivision;
            HTTPLoadAnalyticsActivity.RangeMode = pRangeMode;
            HTTPLoadAnalyticsActivity.PetRenronix = pKMClient.WorkSpace.SelectedPetRenronix;



            // Both branches start the same task with the same options; only the loading panel's
            // visibility differs.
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

        /// <summary>
        /// The completion callback is marshalled to the UI thread because it updates views and the
        /// shared lists.
        /// </summary>
        private void HTTPLoadAnalyticsActivity_OnComplete(object sender)
        {

            RunOnUIThread(() =>
            {

                // The loading panel is hidden whether or not the load succeeded.
                panelLoading.Layout.Visibility = Visibility.Invisible;

                // On any other state the previous lists stay, and the charts are not refreshed.
                if (HTTPLoadAnalyticsActivity.Result.State == EXAHTTPResultState.Success)
                {

                    ActivityDays = HTTPLoadAnalyticsActivity.ActivityDays;
                    ActivityWeek = HTTPLoadAnalyticsActivity.ActivityWeek;
                    ActivityMonths = HTTPLoadAnalyticsActivity.ActivityMonths;
                    UpdateUI();
                }
            });

        }

        private void UpdateUI()
        {

            // Hides the forward button at the limit, matching the check in btnDayAfter_Click.
            if (pCursorDate >= pNextLimitDate)
            {
                btnDayAfter.Layout.Visibility = Visibility.Invisible;
            }
            else
            {
                btnDayAfter.Layout.Visibility = Visibility.Visible;
            }

            // Every chart's X axis is prepared for the current range before the mode-specific fill
            // below. The calories chart is the only one given false as the last argument.
            chartdataActivityLevel.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.All, true);
            chartdataCaloriesConsumed.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Calorie, false);
            chartdataTotalSteps.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Steps, true);
            chartdataActivityReportRUN.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Run, true);
            chartdataActivityReportPLAY.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Play, true);
            chartdataActivityReportWALK.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Walk, true);
            chartdataActivityReportREST.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Relax, true);
            chartdataActivityReportSLEEP.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.Sleep, true);
            chartdataDeviceUsage.PrepareAxesX(pRangeMode, pStartDate, pEndDate, enumActivityID.All, true);


            int acum = 0;

            switch (pRangeMode)
            {
                case enumRangeMode.rmDaily:

                    chartdataActivityLevel.FillDataForDay(pStartDate, ActivityDays);

                    chartdataCaloriesConsumed.FillDataForDay(pStartDate, ActivityDays, true, false);
                    acum = 0;
                    // Adds the calories of the seven days from the start Monday through Sunday,
                    // looked up by "yyyyMMdd" keys; the result is shown as the total.
                    for (int Count = 0; Count < 7; Count++)
                    {
                        AnalyticsActivityDay day = ActivityDays[pStartDate.AddDays(Count).ToString("yyyyMMdd")];
                        acum += day.GetValue(enumActivityID.Calorie);
                    }
                    tvTotalCalories.Text = acum.ToString();

                    chartdataTotalSteps.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportRUN.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportPLAY.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportWALK.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportREST.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataActivityReportSLEEP.FillDataForDay(pStartDate, ActivityDays, true, true);
                    chartdataDeviceUsage.FillDataForDay(pStartDate, ActivityDays);

                    break;
                case enumRangeMode.rmWeekly:

                    chartdataActivityLevel.FillDataForWeek(pStartDate, ActivityWeek);
                    chartdataCaloriesConsumed.FillDataForWeek(pStartDate, ActivityWeek, true, false);
                    acum = 0;
                    // The weekly total sums every week in the list returned by the load, without
                    // looking weeks up by date.
                    foreach (AnalyticsActivityWeek Week in ActivityWeek)
                    {
                        acum += Week.GetValue(enumActivityID.Calorie);
                    }
                    tvTotalCalories.Text = acum.ToString();

                    chartdataTotalSteps.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportRUN.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportPLAY.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportWALK.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportREST.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataActivityReportSLEEP.FillDataForWeek(pStartDate, ActivityWeek, true, true);
                    chartdataDeviceUsage.FillDataForWeek(pStartDate, ActivityWeek);

                    break;
                case enumRangeMode.rmMonthly:

                    chartdataActivityLevel.FillDataForMonth(pStartDate, ActivityMonths);

                    chartdataCaloriesConsumed.FillDataForMonth(pStartDate, ActivityMonths, true, false);
                    acum = 0;
                    // Adds twelve months from January, looked up by "yyyyMM" keys starting at
                    // pStartDate.
                    for (int Count = 0; Count < 12; Count++)
                    {
                        AnalyticsActivityMonth month = ActivityMonths[pStartDate.AddMonths(Count).ToString("yyyyMM")];
                        acum += month.GetValue(enumActivityID.Calorie);
                    }
                    tvTotalCalories.Text = acum.ToString();

                    
                    chartdataTotalSteps.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportRUN.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportPLAY.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportWALK.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportREST.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    chartdataActivityReportSLEEP.FillDataForMonth(pStartDate, ActivityMonths, true, true);
                    
                    chartdataDeviceUsage.FillDataForMonth(pStartDate, ActivityMonths);
                    

                    break;
                default:
                    break;
            }

        }

        private void btnRest_Click(object sender, EventArgs e)
        {
            // The first argument is the button to highlight among the five activity buttons. The
            // report data was already filled by UpdateUI, so attaching and refreshing is enough.
            Button.SetSelected(btnRest, btnRun, btnPlay, btnWalk, btnRest, btnSleep);

            tvActivityReportSelectedTitle.Text = CommonGetTText("rest_activity");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.ActivityRest;

            chartdataActivityReportREST.AttachTo(chartActivityReport);
            chartdataActivityReportREST.RefreshChartViewer();

        }

        private void btnWalk_Click(object sender, EventArgs e)
        {
            // Same pattern as the rest button: select the button, set the title and colour, and
            // show the walk data on the shared chart.
            Button.SetSelected(btnWalk, btnRun, btnPlay, btnWalk, btnRest, btnSleep);

            tvActivityReportSelectedTitle.Text = CommonGetTText("walk_activity");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.ActivityWalk;

            chartdataActivityReportWALK.AttachTo(chartActivityReport);
            chartdataActivityReportWALK.RefreshChartViewer();

        }

        private void btnRun_Click(object sender, EventArgs e)
        {

            // Selects run, which is also the report attached by InitializeChartData.
            Button.SetSelected(btnRun, btnRun, btnPlay, btnWalk, btnRest, btnSleep);

            tvActivityReportSelectedTitle.Text = CommonGetTText("run_activity");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.ActivityRun;

            chartdataActivityReportRUN.AttachTo(chartActivityReport);
            chartdataActivityReportRUN.RefreshChartViewer();

        }

        private void btnPlay_Click(object sender, EventArgs e)
        {

            // Shows play data on the shared report chart with its own title and colour.
            Button.SetSelected(btnPlay, btnRun, btnPlay, btnWalk, btnRest, btnSleep);

            tvActivityReportSelectedTitle.Text = CommonGetTText("play_activity");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.ActivityPlay;

            chartdataActivityReportPLAY.AttachTo(chartActivityReport);
            chartdataActivityReportPLAY.RefreshChartViewer();

        }

        private void btnSleep_Click(object sender, EventArgs e)
        {

            // Shows sleep data on the shared report chart with its own title and colour.
            Button.SetSelected(btnSleep, btnRun, btnPlay, btnWalk, btnRest, btnSleep);

            tvActivityReportSelectedTitle.Text = CommonGetTText("sleep_activity");
            tvActivityReportSelectedTitle.Style.ForeColor = ColorsUtils.ActivitySleep;


            chartdataActivityReportSLEEP.AttachTo(chartActivityReport);
            chartdataActivityReportSLEEP.RefreshChartViewer();

        }

        private void btnBack_Click(object sender, EventArgs e)
        {

            CloseWindow();
        }


        public override void OnStart()
        {

            // Creates and attaches the chart data objects that UpdateUI fills.
            InitializeChartData();
        }

        public override void OnResume()
        {

            // Each resume reloads the current range with the loading panel shown, keeping the
            // charts current after the screen returns.
            StartActivityLoadTask(true);
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }

        #endregion



        #region GraficasInicio
        /// <summary>
        /// Each data object gets its owning view. The five reports differ only in colour and
        /// activity id.
        /// </summary>
        private void InitializeChartData()
        {

            chartdataActivityLevel = new KCDActivityLevel(this);
            chartdataCaloriesConsumed = new KCDCaloriesConsumed(this);
            chartdataTotalSteps = new KCDTotalSteps(this);

            chartdataActivityReportRUN = new KCDActivityReport(this, ColorsUtils.ActivityRun, ColorsUtils.ActivityRun, enumActivityID.Run);
            chartdataActivityReportPLAY = new KCDActivityReport(this, ColorsUtils.ActivityPlay, ColorsUtils.ActivityPlay, enumActivityID.Play);
            chartdataActivityReportWALK = new KCDActivityReport(this, ColorsUtils.ActivityWalk, ColorsUtils.ActivityWalk, enumActivityID.Walk);
            chartdataActivityReportREST = new KCDActivityReport(this, ColorsUtils.ActivityRest, ColorsUtils.ActivityRest, enumActivityID.Rest);
            chartdataActivityReportSLEEP = new KCDActivityReport(this, ColorsUtils.ActivitySleep, ColorsUtils.ActivitySleep, enumActivityID.Sleep);

            chartdataDeviceUsage = new KCDDeviceUsage(this);

            chartdataActivityLevel.AttachTo(chartActivityLevel);
            chartdataCaloriesConsumed.AttachTo(chartCaloriesConsumed);
            chartdataTotalSteps.AttachTo(chartTotalSteps);
            // Only the run report is attached at first; the activity buttons replace it on the
            // shared chart later.
            chartdataActivityReportRUN.AttachTo(chartActivityReport);
            chartdataDeviceUsage.AttachTo(chartDeviceUsage);
        }
        #endregion


    }
}
