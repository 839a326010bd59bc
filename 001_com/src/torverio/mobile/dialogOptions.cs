/*
 * Shows a menu-style dialog with up to three text rows separated by thin panels, and a separate
 * back row below them that dismisses the dialog. The constructor builds the widget tree in code,
 * then looks up the named widgets by InstanceName and stores them in fields. OnCreate then
 * attaches the back row's click handler. Assigning a dialogOptions_DT to DataContext sets the
 * first row's text and shows or hides the second and third rows together with their separators.
 */
using System;
using com.torverio.mobile;
using com.zalvono.ui.Widgets;
using com.zalvono.ui;
using Android.Util;

namespace com.torverio.mobile
{
	public class dialogOptions : CustomWidget
	{
		/// <summary>
		/// Runs after the constructor has filled tvBack, and the click subscription depends on that
		/// field.
		/// </summary>
		public override void OnCreate() {
			AttachEvents();
		}

		private void AttachEvents()
		{
			tvBack.Click += TvBack_Click;
		}

		/// <summary>
		/// Dismisses the hosting dialog without reading or changing the data.
		/// </summary>
		private void TvBack_Click(object sender, EventArgs e)
		{
			Dialog.Dismiss();
		}

		/// <summary>
		/// Assigning the same reference again does nothing. Any other value is cast to
		/// dialogOptions_DT, which throws InvalidCastException for an object of another type. Null
		/// is stored without touching the widgets, so they keep the text and visibility they last
		/// had.
		/// </summary>
		public override Object DataContext {
			get {
				return pItem;
			}
			set {
				if( pItem == value ) 
				{
					 return;
				}
				pItem = (dialogOptions_DT) value;
				if(pItem != null) 
				{ 
					UpdateUI();
				}
			}
		}

		/// <summary>
		/// Row one always gets Text1. For rows two and three, each flag shows or hides the
		/// separator and the text together. The text is written only when the row is shown, so a
		/// hidden row keeps its earlier text. Example: ShowSeparator2 true and ShowSeparator3 false
		/// gives two visible rows with one separator between them.
		/// </summary>
		private void UpdateUI()
		{
			tv1.Text = pItem.Text1;
			if (pItem.ShowSeparator2)
			{
				separator2.Layout.Visibility = Visibility.Visible;
				tv2.Layout.Visibility = Visibility.Visible;
				tv2.Text = pItem.Text2;
			}
			else
			{
				separator2.Layout.Visibility = Visibility.Collapse;
				tv2.Layout.Visibility = Visibility.Collapse;
			}
			if (pItem.ShowSeparator3)
			{
				separator3.Layout.Visibility = Visibility.Visible;
				tv3.Layout.Visibility = Visibility.Visible;
				tv3.Text = pItem.Text3;
			}
			else
			{
				separator3.Layout.Visibility = Visibility.Collapse;
				tv3.Layout.Visibility = Visibility.Collapse;
			}
		}

		/// <summary>
		/// Holds the last dialogOptions_DT given to DataContext, or null until one is assigned.
		/// </summary>
		private dialogOptions_DT pItem;
		protected com.zalvono.ui.Widgets.TextView tv1;
		protected com.zalvono.ui.Widgets.Panel separator2;
		protected com.zalvono.ui.Widgets.TextView tv2;
		protected com.zalvono.ui.Widgets.Panel separator3;
		protected com.zalvono.ui.Widgets.TextView tv3;
		protected com.zalvono.ui.Widgets.TextView tvBack;

		/// <summary>
		/// CreateViewComponents must run first, because the lookups below find each widget by the
		/// InstanceName it assigns.
		/// </summary>
		public dialogOptions() {
			CreateViewComponents();
tv1 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tv1");
separator2 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("separator2");
tv2 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tv2");
separator3 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Panel>("separator3");
tv3 = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tv3");
tvBack = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvBack");
		}

		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			DesignOptions = new com.zalvono.ui.iViewDesignOptions();
			DesignOptions.LayoutName = "<Row>";
			DesignOptions.DesignWidth = 350;
			DesignOptions.DesignHeight = 0;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			// linearLayout8 stacks the rounded box of rows above the back row and puts a margin of
			// 20 on every side of the whole group.
			com.zalvono.ui.Widgets.LinearLayout linearLayout8 = new com.zalvono.ui.Widgets.LinearLayout();
			linearLayout8.SuspendLayout();
			linearLayout8.Orientation = com.zalvono.ui.Orientation.Vertical;
			com.zalvono.ui.Widgets.LinearLayout linearLayout9 = new com.zalvono.ui.Widgets.LinearLayout();
			linearLayout9.SuspendLayout();
			linearLayout9.Orientation = com.zalvono.ui.Orientation.Vertical;
			com.zalvono.ui.Widgets.TextView textView1 = new com.zalvono.ui.Widgets.TextView();
			textView1.SuspendLayout();
			// The texts set here are shown until DataContext is set. MultiLanguage is set on tv1,
			// tv2 and tvBack, but not on tv3.
			textView1.Text = "block";
			textView1.AutoSize = false;
			textView1.MultiLanguage = true;
			textView1.InstanceName = "tv1";
			textView1.Layout.Height = 40;
			textView1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			textView1.Style.ForeColor2 = null;
			textView1.Style.HintColor = null;
			textView1.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			textView1.Style.Opacity = 1;
			textView1.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			textView1.ResumeLayout(true);
			linearLayout9.Children.Add(textView1);
			com.zalvono.ui.Widgets.Panel panel29 = new com.zalvono.ui.Widgets.Panel();
			panel29.SuspendLayout();
			panel29.InstanceName = "separator2";
			// Each separator is one unit high with a white back colour, placed between rows inside
			// the box.
			panel29.Layout.Height = 1;
			panel29.Style.ForeColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			panel29.Style.ForeColor2 = null;
			panel29.Style.HintColor = null;
			panel29.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			panel29.Style.Opacity = 1;
			panel29.ResumeLayout(true);
			linearLayout9.Children.Add(panel29);
			com.zalvono.ui.Widgets.TextView textView2 = new com.zalvono.ui.Widgets.TextView();
			textView2.SuspendLayout();
			textView2.Text = "report";
			textView2.AutoSize = false;
			textView2.MultiLanguage = true;
			textView2.InstanceName = "tv2";
			textView2.Layout.Height = 40;
			textView2.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			textView2.Style.ForeColor2 = null;
			textView2.Style.HintColor = null;
			textView2.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			textView2.Style.Opacity = 1;
			textView2.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			textView2.ResumeLayout(true);
			linearLayout9.Children.Add(textView2);
			com.zalvono.ui.Widgets.Panel panel30 = new com.zalvono.ui.Widgets.Panel();
			panel30.SuspendLayout();
			panel30.InstanceName = "separator3";
			panel30.Layout.Height = 1;
			// separator3 and tv3 start collapsed while separator2 and tv2 start visible, and
			// UpdateUI later sets both pairs from the data.
			panel30.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
			panel30.Style.ForeColor2 = null;
			panel30.Style.HintColor = null;
			panel30.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
			panel30.Style.Opacity = 1;
			panel30.ResumeLayout(true);
			linearLayout9.Children.Add(panel30);
			com.zalvono.ui.Widgets.TextView textView3 = new com.zalvono.ui.Widgets.TextView();
			textView3.SuspendLayout();
			textView3.Text = "Text";
			textView3.InstanceName = "tv3";
			textView3.Layout.Height = 40;
			textView3.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
			textView3.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			textView3.Style.ForeColor2 = null;
			textView3.Style.HintColor = null;
			textView3.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			textView3.Style.Opacity = 1;
			textView3.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			textView3.ResumeLayout(true);
			linearLayout9.Children.Add(textView3);
			linearLayout9.Style.ForeColor2 = null;
			linearLayout9.Style.HintColor = null;
			linearLayout9.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 229, 225, 220);
			linearLayout9.Style.Opacity = 1;
			// The box of rows gets corner radius 8, the same as the back row, which sits outside
			// the box with 20 above and below.
			linearLayout9.Style.CornerRadius = 8;
			linearLayout9.ResumeLayout(true);
			linearLayout8.Children.Add(linearLayout9);
			com.zalvono.ui.Widgets.TextView textView4 = new com.zalvono.ui.Widgets.TextView();
			textView4.SuspendLayout();
			textView4.Text = "evo_cancel";
			textView4.AutoSize = false;
			textView4.MultiLanguage = true;
			textView4.InstanceName = "tvBack";
			textView4.Layout.Height = 40;
			textView4.Layout.Margin.Top = 20;
			textView4.Layout.Margin.Bottom = 20;
			textView4.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			textView4.Style.ForeColor2 = null;
			textView4.Style.HintColor = null;
			textView4.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 229, 225, 220);
			textView4.Style.Opacity = 1;
			textView4.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			textView4.Style.CornerRadius = 8;
			textView4.ResumeLayout(true);
			linearLayout8.Children.Add(textView4);
			linearLayout8.Layout.Margin.Top = 20;
			linearLayout8.Layout.Margin.Right = 20;
			linearLayout8.Layout.Margin.Bottom = 20;
			linearLayout8.Layout.Margin.Left = 20;
			linearLayout8.ResumeLayout(true);
			RootView.Children.Add(linearLayout8);
			RootView.ResumeLayout(true);
		}
	}

}
