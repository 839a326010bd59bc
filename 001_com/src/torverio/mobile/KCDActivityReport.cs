/*
 * Builds a seven-day column chart whose bar colours come from the caller, with a numeric value
 * axis from 0 to 120. The constructor only configures the inherited axes, series and chart, and
 * the class declares no method that loads values.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets.Charting;

namespace com.torverio.mobile;

/// <summary>
/// Deve contenere i valori di activity da inserire nel grafico
/// </summary>
public class KCDActivityReport : RenronixChartData {
    /// <summary>
    /// The two colours passed to the constructor. They are kept here and copied onto the series'
    /// first and second column colours.
    /// </summary>
    ARGBColor pbaseColor1;
    ARGBColor pbaseColor2;
    public KCDActivityReport(BaseView BaseView, ARGBColor baseColor1, ARGBColor baseColor2, enumActivityID activityID) : base(BaseView) {
        // GridX
        pbaseColor1 = baseColor1;
        pbaseColor2 = baseColor2;
        catAxes.Alignment = AxesAlignment.Near;
        catAxes.Size = 50;
        // The category axis starts at 0 here, not -0.5, and ends at 8.5, with seven day items D0
        // to D6.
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
            MaxValue = 120,
            MaxVisibleValue = 120,
            MinValue = 0,
            MinVisibleValue = 0,
            InternalLinesMarkers = true,
            MarkersLength = 0,
            SpaceForTextValues = 0.1f,
            MarkersFrequencyPerUnit = 15,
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
        // The value axis above has MarkersFrequencyPerUnit 15 over a 0 to 120 range. ShowCaption
        // is on with an empty Caption, and the series Identifier is also empty.
        dataSerie.Identifier = "";
        dataSerie.DataSerieColorColumn = pbaseColor1;
        dataSerie.DataSerieColorColumn2 = pbaseColor2;
        // These keys are the same D0 to D6 as the category items added above.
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
        // Bars use a width ratio of 0.8 here; KCDDeviceUsage and KCDHealthRate use 0.6.
        chartColumn.BarWidthRatio = 0.8f;
    }
}
