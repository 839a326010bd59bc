/*
 * A map overlay widget that shows one metric value next to an icon. Tapping the icon switches
 * between a collapsed look, with only the small background, and an expanded look, with the wide
 * background and the value text. The constructor builds the four child views in code and then
 * looks each one up by instance name to fill the fields. OnCreate wires the tap, SetValue updates
 * the icon and text, and HideInfo forces the collapsed look.
 */
using System;
using System.IO;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;


namespace com.torverio.mobile
{
	public class livetrackingMetrics : CustomWidget
	{
		/// <summary>
		/// Starts false, which matches ivBG and tvMetricsValue being created Invisible, so the
		/// first tap expands the widget.
		/// </summary>
		private bool pTextIsVisible;

		protected ImageView ivBG;
		protected TextView tvMetricsValue;

		protected ImageView ivBGSmall;
		protected ImageView ivMetricsIcon;
	

		public override void OnCreate()
		{
			AttachEvents();
		}
		private void AttachEvents()
		{
			// Relies on the constructor having already filled ivMetricsIcon through
			// FindViewByInstanceName.
			this.ivMetricsIcon.Click += IvMetricsIcon_Click;
		}
		private void IvMetricsIcon_Click(object sender, EventArgs e)
		{
			Toggle();
		}

		public void SetValue(string value, LiveMetricsType type)
        {
            // Only Speed and Distance pick an icon. Any other type keeps whatever icon path was
            // set last, and the text is still replaced.
            switch (type)
            {
				case LiveMetricsType.Speed:
					ivMetricsIcon.Source.Path = $"Resources\\MapElements\\speed.png";
					break;
				case LiveMetricsType.Distance:
					ivMetricsIcon.Source.Path = $"Resources\\MapElements\\travel.png";
					break;
			}
			tvMetricsValue.Text = value;
		}
		/// <summary>
		/// A null argument flips the current state, while true or false sets it outright, as
		/// HideInfo does.
		/// </summary>
		private void Toggle(bool? switchTo = null)
		{
			if (switchTo != null)
				pTextIsVisible = (bool)switchTo;
			else
				pTextIsVisible = !pTextIsVisible;

			// The small and wide backgrounds are always shown in opposite states, and the text
			// always follows the wide one.
			if (pTextIsVisible)
			{
				ivBGSmall.Layout.Visibility = Visibility.Invisible;
				ivBG.Layout.Visibility = Visibility.Visible;
				tvMetricsValue.Layout.Visibility = Visibility.Visible;
			}
			else
			{
				ivBGSmall.Layout.Visibility = Visibility.Visible;
				ivBG.Layout.Visibility = Visibility.Invisible;
				tvMetricsValue.Layout.Visibility = Visibility.Invisible;
			}
		}
		public void HideInfo()
		{
			Toggle(false);
		}
		public livetrackingMetrics() : base()
		{
			// Must run before the lookups below, because they search the children by the
			// InstanceName values assigned in CreateViewComponents.
			CreateViewComponents();
			this.ivBG = this.FindViewByInstanceName<ImageView>("ivBG");
			this.tvMetricsValue = this.FindViewByInstanceName<TextView>("tvMetricsValue");
			this.ivBGSmall = this.FindViewByInstanceName<ImageView>("ivBGSmall");
			this.ivMetricsIcon = this.FindViewByInstanceName<ImageView>("ivMetricsIcon");
		}
		
		private void CreateViewComponents()
		{
			// Suspending layout while the children are added and configured, and resuming it at
			// the end, batches the layout work.
			RootView.SuspendLayout();

			this.DesignOptions = new iViewDesignOptions();
			this.DesignOptions.LayoutName = "<Auto>";
			this.DesignOptions.DesignWidth = 0;
			this.DesignOptions.DesignHeight = 0;
			this.DesignOptions.DesignOrientation = "Portrait";
			this.IsOnMeasureRunning = false;
			this.LastMeasuredWidth = 0;
			this.LastMeasuredHeight = 0;
			RootView.ClipChildren = true;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;
			ImageView __ivBG = new ImageView();
			__ivBG.SuspendLayout();
			__ivBG.Source = new FileReference();
			__ivBG.Source.Path = "Resources\\MapElements\\MapButton\\proximity_bg_2.png";
			__ivBG.RenderBackColor = null;
			__ivBG.ScaleMode = enumScaleMode.smScale;
			__ivBG.InstanceName = "ivBG";
			// All four children are right-aligned. This 125-wide background spans both the 50-wide
			// icon slot and the text area beside it.
			__ivBG.Layout.Width = 125;
			__ivBG.Layout.Height = 50;
			__ivBG.Layout.Visibility = Visibility.Invisible;
			__ivBG.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			__ivBG.ResumeLayout(true);
			RootView.Children.Add(__ivBG);

			TextView __tvMetricsValue = new TextView();
			__tvMetricsValue.SuspendLayout();
			__tvMetricsValue.Text = "";
			__tvMetricsValue.AutoSize = false;
			__tvMetricsValue.InstanceName = "tvMetricsValue";
			__tvMetricsValue.Layout.Width = 75;
			__tvMetricsValue.Layout.Height = 50;
			// The 50 right margin keeps the 75-wide text clear of the 50-wide icon, so the text
			// runs from 50 to 125 measured from the right edge, exactly inside ivBG.
			__tvMetricsValue.Layout.Margin.Right = 50;
			__tvMetricsValue.Layout.Visibility = Visibility.Invisible;
			__tvMetricsValue.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			__tvMetricsValue.Style.ForeColor = new com.zalvono.ui.ARGBColor((byte)255, (byte)57, (byte)65, (byte)55);
			__tvMetricsValue.Style.ForeColor2 = null;
			__tvMetricsValue.Style.HintColor = null;
			__tvMetricsValue.Style.Opacity = 1;
			__tvMetricsValue.Style.TextAlignment = com.zalvono.ui.TextAlignment.Right;
			__tvMetricsValue.Style.FontSize = 7;
			__tvMetricsValue.Style.FontWeight = enumFontWeights.fwBold;			
			__tvMetricsValue.ResumeLayout(true);
			RootView.Children.Add(__tvMetricsValue);

			ImageView __ivBGSmall = new ImageView();
			__ivBGSmall.SuspendLayout();
			__ivBGSmall.Source = new FileReference();
			__ivBGSmall.Source.Path = "Resources\\MapElements\\MapButton\\proximity_bg_small.png";
			__ivBGSmall.RenderBackColor = null;
			__ivBGSmall.ScaleMode = enumScaleMode.smScale;
			__ivBGSmall.InstanceName = "ivBGSmall";
			__ivBGSmall.Layout.Width = 50;
			__ivBGSmall.Layout.Height = 50;			
			__ivBGSmall.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			__ivBGSmall.ResumeLayout(true);
			RootView.Children.Add(__ivBGSmall);

			ImageView __ivMetricsIcon = new ImageView();
			__ivMetricsIcon.SuspendLayout();
			__ivMetricsIcon.Source = new FileReference();
			// Speed is the icon until SetValue picks one for the given type.
			__ivMetricsIcon.Source.Path = "Resources\\MapElements\\speed.png";
			__ivMetricsIcon.RenderBackColor = null;
			__ivMetricsIcon.ScaleMode = enumScaleMode.smScale;
			__ivMetricsIcon.InstanceName = "ivMetricsIcon";
			__ivMetricsIcon.Layout.Width = 50;
			__ivMetricsIcon.Layout.Height = 50;
			__ivMetricsIcon.Layout.HorizontalAlignment = HorizontalAlignment.Right;
			__ivMetricsIcon.ResumeLayout(true);
			RootView.Children.Add(__ivMetricsIcon);

			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0;
			RootView.ResumeLayout(true);

		}
	}
}
