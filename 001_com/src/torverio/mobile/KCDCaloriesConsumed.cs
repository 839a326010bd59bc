/*
 * Configures a seven-day calories chart with a value axis from 0 to 15000 and
 * MarkersFrequencyPerUnit 2500. The series is drawn as a spline: it is added to chartSpline, while
 * the chartColumn created beside it receives no series. No method here loads values.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets.Charting;

namespace com.torverio.mobile;

/// <summary>
/// Deve contenere i valori di calorie da inserire nel grafico
/// </summary>
public class KCDCaloriesConsumed : RenronixChartData {
    public KCDCaloriesConsumed(BaseView BaseView) : base(BaseView) {
        // GridX
        catAxes.Alignment = AxesAlignment.Near;
        catAxes.Size = 50;
        // The category axis runs from 0 to 8.5 and holds seven day items, D0 to D6, with the grid
        // hidden.
        catAxes.MaxValue = 8.5f;
        catAxes.MinValue = 0;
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
            MaxValue = 15000,
            MaxVisibleValue = 15000,
            MinValue = 0,
            MinVisibleValue = 0,
            InternalLinesMarkers = true,
            MarkersLength = 0,
            SpaceForTextValues = 0.1f,
            MarkersFrequencyPerUnit = 2500,
            MarkersSize = 0.1f,
            MarkersTextSize = 5f,
            VerticalTextMarkersMarginInYAxes = 15,
            ShowCaption = true,
            Caption = "",
            NegativeNumbersVisible = false,
            MarkersColor = ARGBColor.Gray,
            MarkersTextColor = ARGBColor.Gray,
            MarkerTextHorizonalAlignment = MarkerTextHorizonalAlignment.LeftSide
        };
        dataSerie.Identifier = "Calories";
        // Both column colour slots get the same ActivityCalories value.
        dataSerie.DataSerieColorColumn = ColorsUtils.ActivityCalories;
        dataSerie.DataSerieColorColumn2 = ColorsUtils.ActivityCalories;
        // These keys are the same D0 to D6 as the category items above.
        dataSerie.XValues.Add("D0");
        dataSerie.XValues.Add("D1");
        dataSerie.XValues.Add("D2");
        dataSerie.XValues.Add("D3");
        dataSerie.XValues.Add("D4");
        dataSerie.XValues.Add("D5");
        dataSerie.XValues.Add("D6");
        // Chart
        chartColumn = new C2ColumnChart<string, float>();
        chartSpline = new C2SplineChart<string, float>();
        chartSpline.Series.Add(dataSerie);
    }
}
