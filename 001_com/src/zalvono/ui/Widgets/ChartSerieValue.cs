/*
 * Plain data holder for one chart point: key, category, numeric value and a skip flag.
 */
using System;
using System.ComponentModel;

namespace com.zalvono.ui.Widgets
{
	[Serializable]
	public class ChartSerieValue
	{
		public String Key { get; set; }
		public String Category { get; set; }
		public double Value { get; set; }

		public bool SkipPoint { get; set; }

		public ChartSerieValue()
		{
		}
	}
}
