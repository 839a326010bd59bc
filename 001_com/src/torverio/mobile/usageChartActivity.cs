/*
 * Shows a horizontally scrollable column chart of the last 60 days, seven days visible at a time.
 * Assigning a model as DataContext builds two column layers, the day and numeric axes, and two
 * series with one zero-valued point per day, then subscribes to the model's PropertyChanged. A
 * "SerieChanged" notification takes the Y values from the model's BottomSeriesModel entries
 * "active" and "inactive", reattaches both layers to chartSummaryBottom and redraws. A model must
 * be assigned before any "SerieChanged" arrives, because the handler uses the series and layers
 * that the setter creates.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;
using System;
using System.ComponentModel;
using System.Globalization;
using static System.Runtime.CompilerServices.RuntimeHelpers;

namespace com.torverio.mobile
{
    public partial class usageChartActivity : com.zalvono.ui.Widgets.CustomWidget
    {
        #region Variable and objects declaration 
        /// <summary>
        /// Model currently bound through DataContext, kept so its PropertyChanged handler can be
        /// removed when another model is assigned.
        /// </summary>
        private usageChartActivityModel model;
        private C2CategorizedAxes secondChartCatAxes;
        /// <summary>
        /// Far-aligned twin of secondChartCatAxes, filled with the same day labels in the same
        /// loop.
        /// </summary>
        private C2CategorizedAxes secondChartCatAxesTop;
        private C2NumericAxes secondChartNumAxes;
        /// <summary>
        /// Series for the "active" entry; its XValues are the 60 day labels and its YValues come
        /// from the model on each "SerieChanged".
        /// </summary>
        private C2DataSerie<string, float> secondChartActivitiesSerie;
        private C2DataSerie<string, float> secondChartNoActivitiesSerie;

        /// <summary>
        /// Column layer that holds the active series; it is added to the viewer after
        /// chartBottomInactive.
        /// </summary>
        private C2ColumnChart<string, float> chartBottomActive;
        private C2ColumnChart<string, float> chartBottomInactive;
        protected com.zalvono.ui.Widgets.Charting.C2ChartViewer chartSummaryBottom;
        protected com.zalvono.ui.Widgets.TextView nodataSummaryBottom;
        #endregion

        #region Init
        /// <summary>
        /// CreateViewComponents runs first, so the named views exist for the two lookups that
        /// follow.
        /// </summary>
        public usageChartActivity()
        {
            CreateViewComponents();
            chartSummaryBottom = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Charting.C2ChartViewer>("chartSummaryBottom");
            nodataSummaryBottom = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("nodataSummaryBottom");
        }

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
        }

        public override object DataContext
        {
            get => base.DataContext;
            set
            {
                
                // A null value is ignored, so the current model, axes and series stay bound and
                // base.DataContext is left unchanged.
                if (value != null)
                {
                    // Unsubscribe from the previous model so its notifications no longer update
                    // this chart.
                    if (model != null)
                    {
                        model.PropertyChanged -= Model_PropertyChanged;
                    }
                    base.DataContext = value;
                    // A value of another type throws InvalidCastException here, after
                    // base.DataContext has already been replaced.
                    model = (usageChartActivityModel)value;
                    model.PropertyChanged += Model_PropertyChanged;

                    // Chart bottom 
                    chartBottomActive = new C2ColumnChart<string, float>();
                    chartBottomActive.BarWidthRatio = 0.6f;
                    chartBottomActive.StartingPosition = com.zalvono.ui.Widgets.Charting.ShapeStartingPosition.Center;
                    chartBottomActive.RoundedCorner = false;
                    chartBottomActive.CornerRadius = 6;

                    chartBottomInactive = new C2ColumnChart<string, float>();
                    chartBottomInactive.BarWidthRatio = 0.6f;
                    chartBottomInactive.StartingPosition = com.zalvono.ui.Widgets.Charting.ShapeStartingPosition.Center;
                    chartBottomInactive.RoundedCorner = false;
                    chartBottomInactive.CornerRadius = 6;

                    secondChartCatAxes = new C2CategorizedAxes();
                    secondChartCatAxes.Alignment = com.zalvono.ui.Widgets.Charting.AxesAlignment.Near;
                    secondChartCatAxes.Size = 20F;
                    secondChartCatAxes.Margin.Bottom = 0;
                    secondChartCatAxes.MaxValue = 59.5f;    //number of days from today (inclusive i.e. because days start from 0)
                    // Days occupy category indices 0 to 59, and the half-unit padding centres each
                    // column on its index. The visible window from 52.5 to 59.5 shows indices 53
                    // to 59, the last seven days including today.
                    secondChartCatAxes.MinValue = -0.5f;
                    secondChartCatAxes.MaxVisibleValue = 59.5f;
                    secondChartCatAxes.MinVisibleValue = 52.5f;
                    secondChartCatAxes.InternalLinesMarkers = false;
                    secondChartCatAxes.MarkersLength = 0.1f;
                    secondChartCatAxes.SpaceForTextValues = 5f;
                    secondChartCatAxes.MarkersFrequencyPerUnit = 1;
                    secondChartCatAxes.MarkersSize = 0.1f;
                    secondChartCatAxes.MarkersTextSize = 6f;
                    secondChartCatAxes.MarkersColor = ARGBColor.Gray;
                    secondChartCatAxes.MarkersTextColor = ARGBColor.Gray;
                    secondChartCatAxes.GridVisible = false;

                    secondChartCatAxesTop = new C2CategorizedAxes();
                    secondChartCatAxesTop.Alignment = com.zalvono.ui.Widgets.Charting.AxesAlignment.Far;
                    secondChartCatAxesTop.Size = 20F;
                    secondChartCatAxesTop.Margin.Bottom = 0;
                    secondChartCatAxesTop.MaxValue = 59.5f;    //number of days from today (inclusive i.e. because days start from 0)
                    secondChartCatAxesTop.MinValue = -0.5f;
                    secondChartCatAxesTop.MaxVisibleValue = 59.5f;
                    secondChartCatAxesTop.MinVisibleValue = 52.5f;
                    secondChartCatAxesTop.InternalLinesMarkers = false;
                    secondChartCatAxesTop.MarkersLength = 0.1f;
                    secondChartCatAxesTop.SpaceForTextValues = 5f;
                    secondChartCatAxesTop.MarkersFrequencyPerUnit = 1;
                    secondChartCatAxesTop.MarkersSize = 0.1f;
                    secondChartCatAxesTop.MarkersTextSize = 6f;
                    secondChartCatAxesTop.MarkersColor = ARGBColor.Gray;
                    secondChartCatAxesTop.MarkersTextColor = ARGBColor.Gray;
                    secondChartCatAxesTop.GridVisible = false;

                    secondChartNumAxes = new C2NumericAxes();
                    // Y range runs from -0.5 to 27 with negative labels hidden, and the caption is
                    // the localized "hours_upcase" text.
                    secondChartNumAxes.Alignment = com.zalvono.ui.Widgets.Charting.AxesAlignment.Near;
                    secondChartNumAxes.Size = 20F;
                    secondChartNumAxes.Margin.Left = 0;
                    secondChartNumAxes.Margin.Bottom = 0;
                    secondChartNumAxes.MaxValue = 27f;
                    secondChartNumAxes.MaxVisibleValue = 27f;
                    secondChartNumAxes.MinValue = -0.5f;
                    secondChartNumAxes.MinVisibleValue = -0.5f;
                    secondChartNumAxes.InternalLinesMarkers = true;
                    secondChartNumAxes.MarkersLength = 10f;
                    secondChartNumAxes.SpaceForTextValues = 0.1f;
                    secondChartNumAxes.MarkersFrequencyPerUnit = 12;
                    secondChartNumAxes.MarkersSize = 1F;
                    secondChartNumAxes.MarkersTextSize = 5F;
                    secondChartNumAxes.VerticalTextMarkersMarginInYAxes = 5F;
                    secondChartNumAxes.ShowCaption = true;
                    secondChartNumAxes.Caption = CommonGetTText("hours_upcase");
                    secondChartNumAxes.NegativeNumbersVisible = false;
                    secondChartNumAxes.MarkersColor = ARGBColor.Gray;
                    secondChartNumAxes.MarkersTextColor = ARGBColor.Gray;

                    // Only the bottom-aligned day axis and the numeric axis are attached to the
                    // viewer. With zoom off, horizontal scrolling moves the seven-day window
                    // across the 60 days.
                    chartSummaryBottom.AxesX.Add(secondChartCatAxes);
                    chartSummaryBottom.AxesY.Add(secondChartNumAxes);
                    chartSummaryBottom.ZoomType = ChartingZoomType.None;
                    chartSummaryBottom.ScrollType = ChartingScrollType.Horizontal;

                    // Column colours come from ColorsUtils: the active series has two colours, the
                    // inactive series one.
                    secondChartActivitiesSerie = new C2DataSerie<string, float>();
                    secondChartActivitiesSerie.Identifier = "Attività";
                    secondChartActivitiesSerie.DataSerieColorColumn = ColorsUtils.ChartColumActive;
                    secondChartActivitiesSerie.DataSerieColorColumn2 = ColorsUtils.ChartColumActive2;

                    secondChartNoActivitiesSerie = new C2DataSerie<string, float>();
                    secondChartNoActivitiesSerie.Identifier = "No attività";
                    secondChartNoActivitiesSerie.DataSerieColorColumn = ColorsUtils.ChartColumNotActive;

                    // Counting i down from 59 puts the oldest day first: i = 59 gives
                    // DateTime.Today.AddDays(-59) at index 0, and i = 0 gives today at index 59.
                    for (int i = 59; i >= 0; i--) //We show last 60 days of activity data
                    {
                        // The label uses ColorsUtils.BottomActivitySummaryChartDataFormat under
                        // the Italian culture. The same string serves as category key, category
                        // text and X value, so series points match categories by label.
                        var Day = DateTime.Today.AddDays(-i).ToString(ColorsUtils.BottomActivitySummaryChartDataFormat, CultureInfo.CreateSpecificCulture("it"));
                        secondChartCatAxes.Items.Add(Day, Day);
                        secondChartCatAxesTop.Items.Add(Day, Day);
                        secondChartActivitiesSerie.XValues.Add(Day);
                        // Every day starts at zero until the model supplies values.
                        secondChartActivitiesSerie.YValues.Add(0);
                        secondChartNoActivitiesSerie.XValues.Add(Day);
                        if (i == (60 - 1))
                            secondChartNoActivitiesSerie.YValues.Add(0);// 0 is the minimum non visible value in chart to avoid the empty column with the border scrollbar to be visible     
                        else
                            secondChartNoActivitiesSerie.YValues.Add(0);// 0 is the minimum non visible value in chart to avoid the empty column with hidden  scrollbar to be visible 
                    }
                    // The series are not attached to the viewer yet, so no columns appear until
                    // the first "SerieChanged" notification.
                    chartSummaryBottom.Invalidate();
                }
            }
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Notifications for other property names are ignored.
            if (e.PropertyName == "SerieChanged")
            {
                

                // Only the keys "active" and "inactive" are used and other keys are skipped. If a
                // key is absent, that series keeps the Y values it already had.
                foreach (string attr in model.BottomSeriesModel.Keys)
                {
                    switch (attr)
                    {
                        case "active":
                            model.BottomSeriesModel.TryGetValue("active", out C2DataSerie<string, float> serie);
                            secondChartActivitiesSerie.YValues = serie.YValues;
                            break;
                        case "inactive":
                            model.BottomSeriesModel.TryGetValue("inactive", out C2DataSerie<string, float> serie2);
                            secondChartNoActivitiesSerie.YValues = serie2.YValues;
                            break;
                    }
                }
                // Clearing each list before adding keeps repeated notifications from stacking
                // duplicate series or layers. The inactive layer is added to the viewer before the
                // active one.
                chartBottomActive.Series.Clear();
                chartBottomActive.Series.Add(secondChartActivitiesSerie);
                chartBottomInactive.Series.Clear();
                chartBottomInactive.Series.Add(secondChartNoActivitiesSerie);
                chartSummaryBottom.Series.Clear();
                chartSummaryBottom.Series.Add(chartBottomInactive);
                chartSummaryBottom.Series.Add(chartBottomActive);
                // Both the widget and the chart viewer are invalidated so the new values are
                // drawn.
                Invalidate();
                chartSummaryBottom.Invalidate();
                
			}
        }
        #endregion
    }
}
