/*
 * Draws device usage as a percentage of available time, next to a second column series whose
 * entries are 100. The constructor builds the inherited axes and series plus dataSerieDeviceOff
 * and chartDeviceOff, and AttachTo puts both column charts on the viewer. PrepareAxesX stores the
 * range and activity id and rebuilds the device-off labels. The Fill methods then add one
 * percentage per day, week or month. PrepareAxesX must run before a Fill method, because the Fill
 * methods read the activity through pActivityID, which PrepareAxesX sets.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets.Charting;
using System;

namespace com.torverio.mobile;

/// <summary>
/// Deve contenere i valori di utilizzo del dispositivo da inserire nel grafico
/// </summary>
public class KCDDeviceUsage : RenronixChartData {
  /// <summary>
  /// Series for the device-off bars. Each Fill method adds 100 to it for every period, after the
  /// leading zeros.
  /// </summary>
  public C2DataSerie<string, float> dataSerieDeviceOff;
  public C2ColumnChart<string, float> chartDeviceOff;
  public KCDDeviceUsage(BaseView BaseView) : base(BaseView) {
    // GridX
    catAxes.Alignment = AxesAlignment.Near;
    catAxes.Size = 50;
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
      MaxValue = 110,
      MaxVisibleValue = 110,
      MinValue = 0,
      MinVisibleValue = 0,
      InternalLinesMarkers = true,
      MarkersLength = 0,
      SpaceForTextValues = 0.1f,
      MarkersFrequencyPerUnit = 25,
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
    chartColumn.BarWidthRatio = 0.8f;
    // The device-off series gets the not-active colour in both slots and the same D0 to D6 keys as
    // dataSerie.
    dataSerieDeviceOff = new C2DataSerie<string, float> {
      Identifier = "Device Off",
      DataSerieColorColumn = ColorsUtils.ChartColumNotActive,
      DataSerieColorColumn2 = ColorsUtils.ChartColumNotActive
    };
    dataSerieDeviceOff.XValues.Add("D0");
    dataSerieDeviceOff.XValues.Add("D1");
    dataSerieDeviceOff.XValues.Add("D2");
    dataSerieDeviceOff.XValues.Add("D3");
    dataSerieDeviceOff.XValues.Add("D4");
    dataSerieDeviceOff.XValues.Add("D5");
    dataSerieDeviceOff.XValues.Add("D6");
    chartDeviceOff = new C2ColumnChart<string, float>();
    chartDeviceOff.Series.Add(dataSerieDeviceOff);
    chartDeviceOff.BarWidthRatio = 0.6f;
    dataSerie.Identifier = "Device Usage";
    dataSerie.DataSerieColorColumn = ColorsUtils.Secondary;
    dataSerie.DataSerieColorColumn2 = ColorsUtils.Secondary;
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

  /// <summary>
  /// Calls the base first, then clears the viewer's series and adds chartDeviceOff before
  /// chartColumn. The viewer therefore ends with exactly these two charts, whatever the base added.
  /// </summary>
  public override void AttachTo(C2ChartViewer ChartViewer) {
    base.AttachTo(ChartViewer);
    pChartViewer.Series.Clear();
    pChartViewer.Series.Add(chartDeviceOff);
    pChartViewer.Series.Add(chartColumn);
  }

  /// <summary>
  /// Records the range, dates and activity id in the inherited fields, then rebuilds the device-off
  /// XValues. Daily ranges get one DEMPTY key, then D followed by dd/MM for each day from startDate
  /// to endDate inclusive. Weekly ranges use WEMPTY and step seven days at a time.
  /// </summary>
  public override void PrepareAxesX(enumRangeMode rangeMode, DateTime startDate, DateTime endDate, enumActivityID activityID, bool AddLeftSpace) {
    base.PrepareAxesX(rangeMode, startDate, endDate, activityID, AddLeftSpace);
    pRangeMode = rangeMode;
    pStartDate = startDate;
    pEndDate = endDate;
    pActivityID = activityID;
    dataSerieDeviceOff.XValues.Clear();
    dataSerieDeviceOff.YValues.Clear();
    DateTime currDate = pStartDate;
    switch(pRangeMode) {
      case enumRangeMode.rmDaily:
        dataSerieDeviceOff.XValues.Add("DEMPTY");
        while(currDate <= endDate) {
          dataSerieDeviceOff.XValues.Add("D" + currDate.ToString("dd/MM"));
          currDate = currDate.AddDays(1);
        }
        break;
      case enumRangeMode.rmWeekly:
        dataSerieDeviceOff.XValues.Add("WEMPTY");
        while(currDate <= endDate) {
          dataSerieDeviceOff.XValues.Add("W" + currDate.ToString("dd/MM"));
          currDate = currDate.AddDays(7);
        }
        break;
      case enumRangeMode.rmMonthly:
        // Monthly keys ignore endDate: two empty keys, then M keys from the start month until the
        // year changes. A range starting in month 10 yields MEMPTY1, MEMPTY2, M10, M11, M12.
        dataSerieDeviceOff.XValues.Add("MEMPTY1");
        dataSerieDeviceOff.XValues.Add("MEMPTY2");
        while(currDate.Year == pStartDate.Year) {
          dataSerieDeviceOff.XValues.Add("M" + currDate.Month.ToString());
          currDate = currDate.AddMonths(1);
        }
        break;
    }
    chartColumn.BarWidthRatio = 0.6f;
    chartDeviceOff.BarWidthRatio = 0.6f;
    RefreshChartViewer();
  }

  public void FillDataForDay(DateTime FromDate, MergeableList<AnalyticsActivityDay> Activities) {
    valAxes.Items.Clear();
    // The leading 0 in each series pairs with the DEMPTY slot that PrepareAxesX puts first.
    dataSerie.YValues.Add(0);
    dataSerieDeviceOff.YValues.Add(0);
    for(int i = 0; i < 7; i++) {
      var minutes = Activities[FromDate.AddDays(i).ToString("yyyyMMdd")].GetValue(pActivityID);
      // Minutes are taken as a percentage of the 1440 minutes in a day: 360 minutes gives 25 and
      // 1440 gives 100.
      dataSerie.YValues.Add((float)minutes * 100 / 1440);
      dataSerieDeviceOff.YValues.Add(100);
    }
    RefreshChartViewer();
  }

  public void FillDataForWeek(DateTime dateTime, MergeableList<AnalyticsActivityWeek> Activities) {
    dataSerie.YValues.Clear();
    dataSerie.YValues.Add(0);
    dataSerieDeviceOff.YValues.Add(0);
    foreach(AnalyticsActivityWeek activity in Activities) {
      // 10080 is the number of minutes in seven days, so 5040 minutes gives 50. One value is added
      // per list item, in list order.
      float minutes = activity.GetValue(pActivityID) * 100f / 10080;
      dataSerie.YValues.Add(minutes);
      dataSerieDeviceOff.YValues.Add(100);
    }
    RefreshChartViewer();
  }
  
  public void FillDataForMonth(DateTime FromDate, MergeableList<AnalyticsActivityMonth> Activities) {
    valAxes.Items.Clear();
    dataSerie.YValues.Add(0);
    dataSerie.YValues.Add(0);
    dataSerieDeviceOff.YValues.Add(0);
    dataSerieDeviceOff.YValues.Add(0);
    for(int i = 0; i < 12; i++) {
      DateTime month = FromDate.AddMonths(i);
      string key = month.ToString("yyyyMM");
      var minutes = Activities[key].GetValue(pActivityID);
      // The month's minutes are divided by its own day count times 1440. A 30-day month has 43200
      // minutes, so 21600 gives 50, while a 31-day month needs 22320 for the same value.
      float percForMonth = minutes * 100f / (DateTime.DaysInMonth(month.Year, month.Month) * 1440);
      dataSerie.YValues.Add(percForMonth);
      dataSerieDeviceOff.YValues.Add(100);
    }
    RefreshChartViewer();
  }
}
