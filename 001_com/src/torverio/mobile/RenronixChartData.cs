/*
 * Base class for an activity chart that shows one value per day, week or month as columns and a
 * spline, over categorized X and numeric Y axes. AttachTo installs its axes and both chart series
 * in a viewer. PrepareAxesX must run before a Fill method, because it records the range mode and
 * activity, clears the data series and builds the X categories. The Fill method then appends Y
 * values in the same order, keeping the two lists paired, and can rescale the Y axis. Each step
 * ends with RefreshChartViewer, which redraws only once a viewer is attached.
 */
using System;
using System.Linq;

using com.zalvono.ui;
using com.zalvono.ui.Widgets.Charting;
using System.Globalization;

namespace com.torverio.mobile
{
    public abstract class RenronixChartData
    {
        internal BaseView pBaseView;
        internal C2ChartViewer pChartViewer;

        public C2CategorizedAxes catAxes;
        public C2NumericAxes valAxes;

        /// <summary>
        /// XValues holds the category keys and YValues the plotted values, as parallel lists filled
        /// by PrepareAxesX and the Fill methods.
        /// </summary>
        public C2DataSerie<string, Single> dataSerie;
        public C2ColumnChart<string, Single> chartColumn;
        public C2SplineChart<string, Single> chartSpline;

        /// <summary>
        /// Set by PrepareAxesX; pActivityID decides how the Fill methods read and scale values.
        /// </summary>
        internal enumRangeMode pRangeMode;
        internal DateTime pStartDate;
        internal DateTime pEndDate;
        internal enumActivityID pActivityID;

        public RenronixChartData(BaseView BaseView)
        {
            pBaseView = BaseView;

            this.catAxes = new C2CategorizedAxes();

            this.valAxes = new C2NumericAxes();

            this.dataSerie = new C2DataSerie<string, Single>();
            this.chartColumn = new C2ColumnChart<string, Single>();
            this.chartSpline = new C2SplineChart<string, Single>();
        }

        /// <summary>
        /// Replaces any axes and series already in the viewer with this object's.
        /// </summary>
        public virtual void AttachTo(C2ChartViewer ChartViewer)
        {
            pChartViewer = ChartViewer;

            pChartViewer.AxesX.Clear();
            pChartViewer.AxesX.Add(this.catAxes);

            pChartViewer.AxesY.Clear();
            pChartViewer.AxesY.Add(this.valAxes);

            pChartViewer.Series.Clear();
            pChartViewer.Series.Add(this.chartColumn);
            pChartViewer.Series.Add(this.chartSpline);
        }

        public virtual void PrepareAxesX(enumRangeMode rangeMode, DateTime startDate, DateTime endDate, enumActivityID activityID, bool AddLeftSpace)
        {
            this.pRangeMode = rangeMode;
            this.pStartDate = startDate;
            this.pEndDate = endDate;
            this.pActivityID = activityID;

            this.dataSerie.XValues.Clear();
            this.dataSerie.YValues.Clear();
            this.catAxes.Items.Clear();

            DateTime tDate = pStartDate;
            System.Globalization.CultureInfo hDic = ViewHelper.GetCultureInfoAccordingToDictionary();
            // Categories sit at integer positions, and each axis range runs half a unit beyond the
            // first and last, so n categories span -0.5 to n - 0.5.
            switch (pRangeMode)
            {
                case enumRangeMode.rmDaily:

                    // An empty leading category shifts the real ones right by one, so seven days
                    // span -0.5 to 7.5 instead of -0.5 to 6.5. The fixed ranges fit a seven-day
                    // span from startDate to endDate.
                    if (AddLeftSpace)
                    {
                        this.catAxes.Items.Add("DEMPTY", "");
                        this.dataSerie.XValues.Add("DEMPTY");
                        this.catAxes.MaxValue = 7.5F;
                        this.catAxes.MinValue = -0.5F;
                        this.catAxes.MaxVisibleValue = 7.5F;
                        this.catAxes.MinVisibleValue = -0.5F;
                    }
                    else
                    {
                        this.catAxes.MaxValue = 6.5F;
                        this.catAxes.MinValue = -0.5F;
                        this.catAxes.MaxVisibleValue = 6.5F;
                        this.catAxes.MinVisibleValue = -0.5F;
                    }

                    while (tDate <= endDate)
                    {
                        // The key carries day and month, so it is unique within the span; the
                        // label is the culture's abbreviated day name.
                        this.catAxes.Items.Add("D" + tDate.ToString("dd/MM"), hDic.DateTimeFormat.AbbreviatedDayNames[(int)tDate.DayOfWeek]);
                        this.dataSerie.XValues.Add("D" + tDate.ToString("dd/MM"));
                        tDate = tDate.AddDays(1);
                    }
                    this.chartColumn.BarWidthRatio = 0.45F;

                    break;
                case enumRangeMode.rmWeekly:

                    if (AddLeftSpace)
                    {
                        this.catAxes.Items.Add("WEMPTY", "");
                        this.dataSerie.XValues.Add("WEMPTY");
                    }

                    // Counts the weeks added, used afterwards to size the axis and the bar width.
                    Single hWeekIndex = 0;
                    while (tDate <= endDate)
                    {
                        hWeekIndex++;
                        DateTime hWeekEnd = tDate.AddDays(6);
                        // A week inside one month is labelled by its two day numbers. A week that
                        // crosses a month end adds the abbreviated month to its last day, using
                        // the culture's month-day pattern with MMMM shortened to MMM.
                        if (tDate.Month == hWeekEnd.Month)
                            this.catAxes.Items.Add("W" + tDate.ToString("dd/MM"),
                                            tDate.ToString("dd", hDic) +
                                            " - " +
                                            hWeekEnd.ToString("dd", hDic));
                        else
                            this.catAxes.Items.Add("W" + tDate.ToString("dd/MM"), 
                                            tDate.ToString("dd", hDic) +
                                            " - " +
                                            hWeekEnd.ToString(hDic.DateTimeFormat.MonthDayPattern.Replace("MMMM", "MMM"), hDic));
                        this.dataSerie.XValues.Add("W" + tDate.ToString("dd/MM"));
                        tDate = tDate.AddDays(7);
                    }
                    // For four weeks, the leading empty category gives five positions and a
                    // maximum of 4.5; without it, four positions give 3.5.
                    if (AddLeftSpace)
                    {
                        this.catAxes.MaxValue = hWeekIndex + 0.5F;
                        this.catAxes.MinValue = -0.5F;
                        this.catAxes.MaxVisibleValue = hWeekIndex + 0.5F;
                        this.catAxes.MinVisibleValue = -0.5F;
                    }
                    else
                    {
                        this.catAxes.MaxValue = hWeekIndex - 1 + 0.5F;
                        this.catAxes.MinValue = -0.5F;
                        this.catAxes.MaxVisibleValue = hWeekIndex - 1 + 0.5F;
                        this.catAxes.MinVisibleValue = -0.5F;
                    }

                    // Exactly four weeks get narrower bars than any other count.
                    if (hWeekIndex == 4)
                        this.chartColumn.BarWidthRatio = 0.25F;
                    else
                        this.chartColumn.BarWidthRatio = 0.35F;

                    break;
                case enumRangeMode.rmMonthly:

                    // Two empty leading categories are added here, so the range grows from 11.5 to
                    // 13.5.
                    if (AddLeftSpace)
                    {
                        this.catAxes.Items.Add("MEMPTY1", "");
                        this.dataSerie.XValues.Add("MEMPTY1");

                        this.catAxes.Items.Add("MEMPTY2", "");
                        this.dataSerie.XValues.Add("MEMPTY2");

                        this.catAxes.MaxValue = 13.5F;
                        this.catAxes.MinValue = -0.5F;
                        this.catAxes.MaxVisibleValue = 13.5F;
                        this.catAxes.MinVisibleValue = -0.5F;
                    }
                    else
                    {
                        this.catAxes.MaxValue = 11.5F;
                        this.catAxes.MinValue = -0.5F;
                        this.catAxes.MaxVisibleValue = 11.5F;
                        this.catAxes.MinVisibleValue = -0.5F;
                    }

                    // Adds months from startDate up to December of its year, at least one; endDate
                    // is not used here. Starting in January gives the twelve categories the range
                    // is sized for. Keys carry only the month number.
                    do
                    {
                        this.catAxes.Items.Add("M" + tDate.Month.ToString(), hDic.DateTimeFormat.AbbreviatedMonthNames[tDate.Month - 1]);
                        this.dataSerie.XValues.Add("M" + tDate.Month.ToString());
                        tDate = tDate.AddMonths(1);
                    } while (tDate.Year == pStartDate.Year);
                    this.chartColumn.BarWidthRatio = 0.6F;

                    break;
                default:
                    break;
            }

            this.RefreshChartViewer();
        }

        /// <summary>
        /// Without an attached viewer there is nothing to redraw.
        /// </summary>
        public void RefreshChartViewer()
        {
            if (pChartViewer == null)
                return;
            pChartViewer.Invalidate();
        }

        /// <summary>
        /// Reads exactly seven consecutive days from FromDate, each looked up by its yyyyMMdd key.
        /// Their values are appended after the optional leading zero that matches PrepareAxesX's
        /// empty category. YValues are not cleared here, so PrepareAxesX must have run first.
        /// </summary>
        public virtual void FillDataForDay(DateTime FromDate, MergeableList<AnalyticsActivityDay> Activities, bool AutoScale, bool AddLeftSpace)
        {
            int hMinValue = 0;
            int hMaxValue = 0;

            this.valAxes.Items.Clear();

            if (AddLeftSpace)
                dataSerie.YValues.Add(0);

            for (Int32 hIndex = 0; hIndex < 7; hIndex++)
            {
                 float hAIValue = Activities[FromDate.AddDays(hIndex).ToString("yyyyMMdd")].GetValue(pActivityID);
                // Relax and Sleep values are minutes, as Activity.StandardValueAndUnit reads them;
                // dividing by 60 charts hours, so 90 becomes 1.5.
                if (this.pActivityID == enumActivityID.Relax || this.pActivityID == enumActivityID.Sleep)
                {
                    hAIValue = hAIValue / 60;
                    hMaxValue = 24;
                }

                // Min starts at 0, so the scale always includes zero. The cast truncates, so 1.5
                // counts as 1.
                hMinValue = Math.Min((int)hAIValue, hMinValue);
                hMaxValue = Math.Max((int)hAIValue, hMaxValue);
                dataSerie.YValues.Add(hAIValue);
            }
            
            if (this.pActivityID == enumActivityID.Relax || this.pActivityID == enumActivityID.Sleep)
            {
                // Hour-based charts use a fixed 0 to 25 axis instead of autoscaling.
                this.valAxes.MinValue = 0;
                this.valAxes.MinVisibleValue = 0;
                this.valAxes.MaxValue = 25;
                this.valAxes.MaxVisibleValue = 25;
                this.valAxes.MarkersFrequencyPerUnit = 6;
            }
            else
            {
                if (AutoScale)
                {
                    this.SetAutoScale(hMinValue, hMaxValue);
                }
            }

            this.RefreshChartViewer();
        }

        /// <summary>
        /// Sets the Y range from the data and picks a marker step from the span. A flat range gets
        /// a span of 1, and the top is raised to at least 10 before the span is measured. The axis
        /// is then drawn with 10% headroom.
        /// </summary>
        private void SetAutoScale(float minValue, float maxValue)
        {
            if (maxValue-minValue == 0)
                maxValue = minValue+1;

            if (maxValue < 10)
                maxValue = 10;
            float hSpace = maxValue-minValue;

            this.valAxes.MinValue = minValue;
            this.valAxes.MinVisibleValue = minValue;

            this.valAxes.MaxValue = (float)maxValue * 1.1F;
            this.valAxes.MaxVisibleValue = (float)maxValue * 1.1F;
            int hMarkersFrequencyPerUnit = 0;
            // Picks the largest power of ten strictly below the span, from 1 to 100000. For min 0
            // and max 350, span 350 picks 100, and 350 / 100 = 3.5 is under 5, so the step halves
            // to 50 and the axis tops out at 385. For max 0, the top becomes 10 and span 10 picks
            // 1; 10 / 1 is not under 5, so the step stays 1.
            if (hSpace > 100000)
                hMarkersFrequencyPerUnit = 100000;
            else
                if (hSpace > 10000)
                    hMarkersFrequencyPerUnit = 10000;
                else
                    if (hSpace > 1000)
                        hMarkersFrequencyPerUnit = 1000;
                    else
                        if (hSpace > 100)
                            hMarkersFrequencyPerUnit = 100;
                        else
                            if (hSpace > 10)
                                hMarkersFrequencyPerUnit = 10;
                            else
                                hMarkersFrequencyPerUnit = 1;
            if (hSpace / hMarkersFrequencyPerUnit < 5)
                hMarkersFrequencyPerUnit = hMarkersFrequencyPerUnit / 2;

            this.valAxes.MarkersFrequencyPerUnit = hMarkersFrequencyPerUnit;
        }

        /// <summary>
        /// Takes one value per item in the list's own order and ignores dates, so the list must
        /// hold one entry per week category for the values to line up. A null value plots as 0 and
        /// is left out of the scale.
        /// </summary>
        public virtual void FillDataForWeek(DateTime dateTime, MergeableList<AnalyticsActivityWeek> Activities, bool AutoScale, bool AddLeftSpace)
        {
            int hMinValue = 0;
            int hMaxValue = 0;

            this.valAxes.Items.Clear();

            if (AddLeftSpace)
                dataSerie.YValues.Add(0);

            foreach (AnalyticsActivityWeek hAIValue in Activities)
            {
                int? hValue = hAIValue.GetValue(pActivityID);
                if (hValue == null)
                {
                    dataSerie.YValues.Add(0);
                    continue;
                }

                hMinValue = Math.Min(hValue.Value, hMinValue);
                hMaxValue = Math.Max(hValue.Value, hMaxValue);
                dataSerie.YValues.Add(hValue.Value);
            }

            if (AutoScale)
            {
                this.SetAutoScale(hMinValue, hMaxValue);
            }
            this.RefreshChartViewer();
        }

        /// <summary>
        /// Reads twelve months from FromDate by their yyyyMM keys; unlike the daily chart, Relax
        /// and Sleep values are not converted here.
        /// </summary>
        public virtual void FillDataForMonth(DateTime FromDate, MergeableList<AnalyticsActivityMonth> Activities, bool AutoScale, bool AddLeftSpace)
        {
            int hMinValue = 0;
            int hMaxValue = 0;

            this.valAxes.Items.Clear();

            if (AddLeftSpace)
            {
                dataSerie.YValues.Add(0); dataSerie.YValues.Add(0);
            }

            for (int i = 0; i < 12; i++)
            {
                var hValue = Activities[FromDate.AddMonths(i).ToString("yyyyMM")].GetValue(pActivityID);

                hMinValue = Math.Min(hValue, hMinValue);
                hMaxValue = Math.Max(hValue, hMaxValue);
                dataSerie.YValues.Add(hValue);
            }

            if (AutoScale)
            {
                this.SetAutoScale(hMinValue, hMaxValue);
            }

            this.RefreshChartViewer();
        }
    }
}
