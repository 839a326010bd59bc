/*
 * Configures a weekly column chart of activity level and turns target percentages into bar
 * heights. The constructor fills the inherited category axis, value axis, data series and column
 * chart. The three Fill methods then rebuild the series' Y values from a MergeableList and call
 * RefreshChartViewer once at the end. Each Fill method caps a percentage at 125 and scales it onto
 * the 0 to 4 label scale of the value axis.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets.Charting;
using System;

namespace com.torverio.mobile;

/// <summary>
/// Deve contenere i valori di livello di attività da inserire nel grafico
/// </summary>
public class KCDActivityLevel : RenronixChartData {
    /// <summary>
    /// Sets up the axes first, then the series, whose XValues keys D0 to D6 are the same as the
    /// category item keys. Only after that is the series placed in a new column chart.
    /// </summary>
    public KCDActivityLevel(BaseView BaseView) : base(BaseView) {
        // GridX
        catAxes.Alignment = AxesAlignment.Near;
        catAxes.Size = 50;
        catAxes.MaxValue = 8.5f;
        // The category range runs from -0.5 to 8.5, nine units wide, while only seven day items
        // are added below.
        catAxes.MinValue = -0.5f;
        catAxes.MaxVisibleValue = catAxes.MaxValue;
        catAxes.MinVisibleValue = catAxes.MinValue;
        catAxes.InternalLinesMarkers = false;
        catAxes.MarkersLength = 0.1f;
        catAxes.SpaceForTextValues = 5;
        catAxes.MarkersFrequencyPerUnit = 1;
        catAxes.MarkersSize = 1;
        catAxes.MarkersTextSize = 6f;
        catAxes.MarkersColor = ARGBColor.Gray;
        catAxes.MarkersTextColor = ARGBColor.Gray;
        catAxes.GridVisible = false;
        catAxes.Items.Add("D0", "Lun");
        catAxes.Items.Add("D1", "Mar");
        catAxes.Items.Add("D2", "mer");
        catAxes.Items.Add("D3", "Gio");
        catAxes.Items.Add("D4", "Ven");
        catAxes.Items.Add("D5", "Sab");
        catAxes.Items.Add("D6", "Dom");
        // ValAxes
        valAxes = new C2NumericAxes() {
            Alignment = AxesAlignment.Near,
            Size = 0,
            MaxValue = 4.3f,
            MaxVisibleValue = 4.3f,
            MinValue = 0,
            MinVisibleValue = 0,
            InternalLinesMarkers = false,
            MarkersLength = 0,
            SpaceForTextValues = 0.1f,
            MarkersFrequencyPerUnit = 1,
            MarkersSize = 0.1f,
            MarkersTextSize = 5f,
            VerticalTextMarkersMarginInYAxes = 15,
            NegativeNumbersVisible = false,
            MarkersColor = ARGBColor.Gray,
            MarkersTextColor = ARGBColor.Gray,
            MarkerTextHorizonalAlignment = MarkerTextHorizonalAlignment.LeftSide
        };
        // Labels come from pBaseView.CommonGetTText and sit on values 4 down to 0. The axis top of
        // 4.3 keeps the label at 4 inside the visible range.
        valAxes.Items.Add(4, pBaseView.CommonGetTText("VS_VERY_ACTIVE"));
        valAxes.Items.Add(3, pBaseView.CommonGetTText("VS_ACTIVE"));
        valAxes.Items.Add(2, pBaseView.CommonGetTText("VS_NORMAL"));
        valAxes.Items.Add(1, pBaseView.CommonGetTText("VS_QUIET"));
        valAxes.Items.Add(0, pBaseView.CommonGetTText("VS_VERY_QUIET"));
        dataSerie.Identifier = "Attività";
        dataSerie.DataSerieColorColumn = ColorsUtils.ChartColumActive2;
        dataSerie.DataSerieColorColumn2 = ColorsUtils.ChartColumActive;
        dataSerie.XValues.Add("D0");
        dataSerie.XValues.Add("D1");
        dataSerie.XValues.Add("D2");
        dataSerie.XValues.Add("D3");
        dataSerie.XValues.Add("D4");
        dataSerie.XValues.Add("D5");
        dataSerie.XValues.Add("D6");
        // Chart
        chartColumn = new C2ColumnChart<string, float>();
        chartColumn.Series.Add(dataSerie);
        chartColumn.BarWidthRatio = 0.8f;
    }

    public void FillDataForDay(DateTime FromDate, MergeableList<AnalyticsActivityDay> Activities) {
         // Clearing first keeps repeated calls from appending to old values. The single leading 0
         // makes eight values for seven days.
         dataSerie.YValues.Clear();
        dataSerie.YValues.Add(0);
        for (int i = 0; i < 7; i++) {
            // Each day is looked up by FromDate plus i, formatted as yyyyMMdd. The percentage is
            // capped at 125 and mapped so that 100 gives 3 (the VS_ACTIVE label), 50 gives 1.5,
            // and anything at or above 125 gives 3.75.
            var level = ((float)Math.Min(Activities[FromDate.AddDays(i).ToString("yyyyMMdd")].DailyTargetPercentage, 125)) / 100 * 3;
            dataSerie.YValues.Add(level);
        }   
        RefreshChartViewer();
   }

    public void FillDataForWeek(DateTime FromDate, MergeableList<AnalyticsActivityWeek> Activities) {
        dataSerie.YValues.Clear();
        dataSerie.YValues.Add(0);
        foreach (AnalyticsActivityWeek activity in Activities) {
            // Weeks are taken in list order, not by key, so the number of bars follows the list
            // length. The same cap and scale as the daily values apply.
            float level = Math.Min(activity.WeekTargetPercentageAVG, 125) / 100 * 3;
                dataSerie.YValues.Add(level);
        }   
        RefreshChartViewer();
    }
    
    public void FillDataForMonth(DateTime FromDate, MergeableList<AnalyticsActivityMonth> Activities) {
        dataSerie.YValues.Clear();
        // Months get two leading zeros, where days and weeks get one. Twelve months follow, keyed
        // yyyyMM from FromDate plus i.
        dataSerie.YValues.Add(0);
        dataSerie.YValues.Add(0);
        for (int i = 0; i < 12; i++) {
            DateTime month = FromDate.AddMonths(i);
            string key = month.ToString("yyyyMM");
            var level =  (Math.Min(Activities[key].MonthTargetPercentageAVG, 125) / 100) * 3;
            dataSerie.YValues.Add(level);
        }
        RefreshChartViewer();
    }
}
