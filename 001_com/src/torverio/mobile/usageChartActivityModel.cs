/*
 * Holds chart data for an activity usage view: a dictionary of named string-to-float data series
 * and a current date.
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;
using System.ComponentModel;
using Laerdal.Dfu;


namespace com.torverio.mobile
{
  public class usageChartActivityModel : INotifyPropertyChanged
  {
    public event PropertyChangedEventHandler PropertyChanged;

    DateTime pCurrentDateTime;
    public Dictionary<String, C2DataSerie<String, Single>> BottomSeriesModel
    {
      // Raises PropertyChanged with the name "SerieChanged" rather than the property name, so
      // listeners must match that string; setting CurrentDate raises nothing.
      set { pBottomSeriesModel = value; NotifyProperyChanged("SerieChanged"); }
      get { return pBottomSeriesModel; }
    }

    Dictionary<String, C2DataSerie<String, Single>> pBottomSeriesModel;

    public DateTime CurrentDate { get => pCurrentDateTime; set => pCurrentDateTime = value; }

    internal void NotifyProperyChanged(string propertyName)
    {
      if (PropertyChanged != null)
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
  }
}
