/*
 * Ordered list of points for one series; changes here raise no notifications and do not reach the
 * chart drawer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace com.zalvono.ui.Widgets
{
	public class ChartSerieValueCollection : IEnumerable
	{
		List<ChartSerieValue> lstValues = new List<ChartSerieValue>();

		private ChartSerie pParentSerie;

		public ChartSerieValueCollection(ChartSerie parentSerie)
		{
			pParentSerie = parentSerie;
		}

		#region IWidgetCollection Members

		public void Add(object widget)
		{
			Add((ChartSerieValue)widget);
		}

		public void Clear()
		{
			lstValues.Clear();
		}

		/// <summary>
		/// Builds, appends and returns the point, so the caller can set further fields such as
		/// SkipPoint.
		/// </summary>
		public ChartSerieValue CreateNew(string Key, string Category, double Value)
		{
			ChartSerieValue v = new ChartSerieValue();
			v.Key = Key;
			v.Category = Category;
			v.Value = Value;
			Add(v);
			return v;
		}

		#endregion

		public void Add(ChartSerieValue serieValue)
		{
			lstValues.Add(serieValue);
		}

		/// <summary>
		/// Removes the first matching reference; a point not in the list is ignored.
		/// </summary>
		public void Remove(ChartSerieValue serieValue)
		{
			lstValues.Remove(serieValue);
		}

		/// <summary>
		/// An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
		/// </summary>
		public void RemoveAt(int Index)
		{
			lstValues.RemoveAt(Index);
		}

		public Int32 Count
		{
			get
			{
				return lstValues.Count;
			}
		}

		public ChartSerieValue this[int Index]
		{
			get
			{
				return lstValues[Index];
			}
		}

		#region IEnumerable Members

		public IEnumerator GetEnumerator()
		{
			return lstValues.GetEnumerator();
		}

        #endregion
    }
}
