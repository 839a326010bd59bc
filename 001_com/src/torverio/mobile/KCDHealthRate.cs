/*
 * Shows health levels as columns on a 0 to 4 scale labelled 0 to 100. The constructor sets up the
 * inherited axes and a series with three column colours. FillDataForWeek adds one bar per week in
 * list order. FillDataForMonth groups a week list into twelve calendar months and keeps each
 * month's highest level. Both methods clear the series, add leading zeros and call
 * RefreshChartViewer once at the end.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets.Charting;
using System;

namespace com.torverio.mobile;

/// <summary>
/// Deve contenere i valori di HealthRate da inserire nel grafico
/// </summary>
public class KCDHealthRate : RenronixChartData {
    public KCDHealthRate(BaseView BaseView) : base(BaseView) {
        // GridX
        catAxes.Alignment = AxesAlignment.Near;
        catAxes.Size = 50;
        catAxes.MaxValue = 8.5f;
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
            MaxValue = 4.4f,
            MaxVisibleValue = 4.4f,
            MinValue = 0,
            MinVisibleValue = 0,
            InternalLinesMarkers = true,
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
        // The labels sit on the values 0 to 4, so HealthLevel (0-100) is drawn divided by 25.
        valAxes.Items.Add(4, "100");
        valAxes.Items.Add(3, "75");
        valAxes.Items.Add(2, "50");
        valAxes.Items.Add(1, "25");
        valAxes.Items.Add(0, "0");
        dataSerie.Identifier = "HealthRate";
        // Three column colours are set here; this is the only chart among these classes that fills
        // a third colour slot.
        dataSerie.DataSerieColorColumn = ColorsUtils.Secondary;
        dataSerie.DataSerieColorColumn2 = ColorsUtils.Orange;
        dataSerie.DataSerieColorColumn3 = ColorsUtils.Red;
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
        chartColumn.BarWidthRatio = 0.6f;
    }

    public void FillDataForWeek(DateTime FromDate, MergeableList<CatActivityHealthWeek> healtWeeks) {
        dataSerie.YValues.Clear();
        // A leading 0 comes first, then HealthLevel divided by 25, so 60 becomes 2.4 on the axis
        // whose labels read 0 to 100.
        dataSerie.YValues.Add(0);
        foreach(CatActivityHealthWeek healtWeek in healtWeeks) {
            dataSerie.YValues.Add(healtWeek.HealthLevel / 25f);
        }
        RefreshChartViewer();
    }
    
    /// <summary>
    /// A week is counted in the month of its Monday; a month shows the highest level of its weeks.
    /// Months with no weeks show 0.
    /// </summary>
    public void FillDataForMonth(DateTime FromDate, MergeableList<CatActivityHealthWeek> healtWeeks) {
        dataSerie.YValues.Clear();
        // Two leading zeros come first, then twelve slots for months 1 to 12. Only the month
        // number is compared, so any week in the list whose Monday falls in month i counts toward
        // slot i, whatever its year.
        dataSerie.YValues.Add(0);
        dataSerie.YValues.Add(0);
        for (int i = 1; i < 13; i++) {
            // -1 marks a month with no weeks yet, because 0 is itself a valid HealthLevel. The
            // first matching week sets max and later ones keep the larger value, so levels 40 and
            // 70 give 70 and a bar of 2.8.
            int max = -1;
            foreach(CatActivityHealthWeek healtWeek in healtWeeks) {
                // Each month scans the whole list again, so the work is twelve passes over the
                // weeks.
                if (ViewHelper.ToDateTime(healtWeek.Year, healtWeek.Week, DayOfWeek.Monday).Month == i) {
                    if (max == -1) {
                        max = healtWeek.HealthLevel;
                    }
                    else {
                        max = Math.Max(max, healtWeek.HealthLevel);
                    }
                }
            }
            dataSerie.YValues.Add(max == -1 ? 0 : max / 25f);
        }
        RefreshChartViewer();
    }
}
