/*
 * Keeps the ordered list of series for one Chart and keeps the chart's EChartDrawer in step. Add
 * and Remove update the list, pass the series to the drawer and raise Series on the chart. The
 * Move methods reorder only the local list, without calling the drawer or raising a change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
	[Serializable]
	public class ChartSerieCollection : IEnumerableWithCreate, IEnumerable
	{
		List<ChartSerie> lstSeries = new List<ChartSerie>();

		private Chart pParentChart;

		public ChartSerieCollection(Chart parent)
		{
			pParentChart = parent;
		}

		#region IWidgetCollection Members

		/// <summary>
		/// The object overloads cast and delegate to the typed versions; a non-ChartSerie argument
		/// throws InvalidCastException.
		/// </summary>
		public void Add(object widget)
		{
			Add((ChartSerie)widget);
		}

		public void Clear()
		{
			// Removing from the end keeps the lower indexes valid. Each removal reaches the drawer
			// and raises Series once, so clearing three series gives three notifications.
			for (int i = Count - 1; i >= 0; i--)
				Remove(this[i]);
		}

		public void CreateNew()
		{
			ChartSerie s = new ChartSerie(enumChartType.Column);
			Add(s);
		}

		public void Remove(object item)
		{
			ChartSerie s = (ChartSerie)item;
			lstSeries.Remove(s);
			((EChartDrawer)(pParentChart.NativeControl)).RemoveSerie(s);
			pParentChart.NotifyPropertyChanged("Series");
		}

		#endregion

		public void Add(ChartSerie serie)
		{
			lstSeries.Add(serie);
			((EChartDrawer)(pParentChart.NativeControl)).AddSerie(serie);
			pParentChart.NotifyPropertyChanged("Series");
		}

		public void Remove(ChartSerie serie)
		{
			lstSeries.Remove(serie);
			((EChartDrawer)(pParentChart.NativeControl)).RemoveSerie(serie);
			pParentChart.NotifyPropertyChanged("Series");
		}

		public Int32 Count
		{
			get
			{
				return lstSeries.Count;
			}
		}

		public ChartSerie this[int Index]
		{
			get
			{
				return lstSeries[Index];
			}
		}

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return lstSeries.GetEnumerator();
		}

		public void MoveUp(ChartSerie serie)
		{
			// IndexOf gives -1 for a missing series, so ind becomes -2 and the method returns; the
			// first series also stays where it is.
			Int32 ind = lstSeries.IndexOf(serie);
			ind--;
			if (ind < 0)
				return;

			lstSeries.Remove(serie);
			lstSeries.Insert(ind, serie);
		}

		public void MoveDown(ChartSerie serie)
		{
			Int32 ind = lstSeries.IndexOf(serie);
			ind++;
			if (ind >= lstSeries.Count)
				return;

			lstSeries.Remove(serie);
			lstSeries.Insert(ind, serie);
		}

		public void MoveFirst(ChartSerie serie)
		{
			Int32 ind = lstSeries.IndexOf(serie);
			ind = 0;
			if (ind >= lstSeries.Count)
				return;

			lstSeries.Remove(serie);
			lstSeries.Insert(ind, serie);
		}

		public void MoveLast(ChartSerie serie)
		{
			Int32 ind = lstSeries.IndexOf(serie);
			ind = this.lstSeries.Count - 1;
			if (ind >= lstSeries.Count)
				return;

			lstSeries.Remove(serie);
			lstSeries.Insert(ind, serie);
		}

    #endregion
	}
}
