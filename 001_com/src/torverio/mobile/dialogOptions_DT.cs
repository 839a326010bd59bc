/*
 * Plain data for dialogOptions. Both flags default to false, which leaves rows two and three
 * collapsed.
 */
using System;
using com.torverio.mobile;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public class dialogOptions_DT
	{
		public string Text1 { get; set; }
		public string Text2 { get; set; }
		public string Text3 { get; set; }
		public Boolean ShowSeparator2 { get; set; }
		public Boolean ShowSeparator3 { get; set; }

		public dialogOptions_DT() {
		}
	}
}
