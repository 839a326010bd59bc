/*
 * Shows a pair of percentages and a ring built from two overlaid arcs, both worked out from the
 * selected PetRenronix's DeviceUsage values over the last seven calendar days, and also fills a
 * bar chart model covering 59 days. The constructor builds the whole widget tree in code and then
 * looks up the four widgets that change later by their instance names. OnCreate must run before
 * UpdateData, because UpdateData reads its data through the client that OnCreate stores.
 * UpdateData caches the selected activity info and redraws the ring and percentages.
 * UpdateChartDeviceUsage reads that cached info and hands two series to the chart model under the
 * keys "active" and "inactive".
 */
using System;
using System.Collections.Generic;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using com.zalvono.ui.Widgets.Charting;

namespace com.torverio.mobile
{
	public class activitySection3 : CustomWidget
	{
		#region Variables		   
		/// <summary>
		/// Set in OnCreate. UpdateData and UpdateArcDeviceUsage read the workspace through this
		/// field, so calling them before OnCreate dereferences null.
		/// </summary>
		KMClient pKMClient;
		/// <summary>
		/// Written by UpdateData and read by UpdateChartDeviceUsage, so the chart shows whatever
		/// info the most recent UpdateData call cached.
		/// </summary>
		PetRenronixActivityInfo pSelectedActivityInfo;
		/// <summary>
		/// Chart model that receives the series dictionary as the last step of
		/// UpdateChartDeviceUsage.
		/// </summary>
		usageChartActivityModel usageChartActivity;
        #endregion



        #region View Definition



        #region Variables
        /// <summary>
        /// Per-day usage series for the bottom chart. Its X values are date strings that are
        /// matched against the 59-day lookup, and only its Y values are rewritten here.
        /// </summary>
        private C2DataSerie<string, float> secondChartActivitiesSerie = new C2DataSerie<string, float>();
        /// <summary>
        /// Companion series whose Y values become 24 at every index except the last, which becomes
        /// 0.
        /// </summary>
        private C2DataSerie<string, float> secondChartNoActivitiesSerie = new C2DataSerie<string, float>();
        /// <summary>
        /// Rebuilt on each chart update with exactly two entries, "active" and "inactive", both of
        /// which point at the series fields above rather than at copies.
        /// </summary>
        private Dictionary<string, C2DataSerie<string, float>> BottomChartSeries = new Dictionary<string, C2DataSerie<string, float>>();
        #endregion

        #region Widgets
        /// <summary>
        /// Written on the UI thread by UpdateArcDeviceUsage. They are bound in the constructor by
        /// the instance names that CreateViewComponents assigns.
        /// </summary>
        protected TextView tvDeviceOn;
        protected TextView tvDeviceOFF;
        protected Arc bgInactiveArc;
        protected Arc bgArc;
        #endregion


		/// <summary>
		/// CreateViewComponents must run first because the lookups search the tree it builds. Each
		/// name string here has to match the InstanceName given in CreateViewComponents, or the
		/// lookup will not find that widget.
		/// </summary>
		public activitySection3():base()
        {
            CreateViewComponents();
            tvDeviceOn = FindViewByInstanceName<TextView>("tvDeviceOn");
            tvDeviceOFF = FindViewByInstanceName<TextView>("tvDeviceOFF");
            bgInactiveArc = FindViewByInstanceName<Arc>("bgInactiveArc");
            bgArc = FindViewByInstanceName<Arc>("bgArc");
        }

		/// <summary>
		/// Stores the client before anything else can use it. AttachEvents currently has an empty
		/// body.
		/// </summary>
		public override void OnCreate()
		{
			pKMClient = KMCore.GetClient();


			AttachEvents();
		}


		private void AttachEvents()
		{
        }


        private void SetDeviceUsageChart()
        {
        }

        public override void OnStart()
        {
        }

		/// <summary>
		/// Caches the selected activity info for the chart routine and then refreshes the ring. The
		/// ring routine rereads the same path through the workspace itself rather than using the
		/// cached field.
		/// </summary>
		public void UpdateData()
        {
            pSelectedActivityInfo = pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo;

            UpdateArcDeviceUsage();
        }

        /// <summary>
        /// Builds a lookup from formatted date to DeviceUsage for today and the 58 days before it,
        /// using 0 for days with no entry. It then writes usage/60 into each active-series point
        /// whose X string is found in the lookup, leaving unmatched points at their reset value.
        /// For example, a stored usage of 90 on a matched date gives a Y value of 1.5.
        /// </summary>
        private void UpdateChartDeviceUsage()
        {
            secondChartActivitiesSerie.ResetY();
            secondChartNoActivitiesSerie.ResetY();
            Dictionary<string, float> newData = new Dictionary<string, float>();

            // The return comes after both ResetY calls, so with no activity days the series stay
            // reset and BottomSeriesModel is not reassigned.
            if (pSelectedActivityInfo.ActivitiesDays.Count == 0)
                return;

            // i runs from 0 to 58: today and the 58 days before it, 59 keys in all.
            for (int i = 0; i < 59; i++)
            {
                DateTime dateTime = DateTime.Today - TimeSpan.FromDays(i);

                var key = ActivityDay.MergeableKeyFromDateTime(dateTime);
                if (pSelectedActivityInfo.ActivitiesDays.ContainsKey(key))
                {
                    // Dictionary.Add throws on a repeated key, so the date format must give each
                    // of the 59 days a distinct string. These strings must also equal the series'
                    // X values to be matched later.
                    newData.Add(dateTime.ToString(ColorsUtils.BottomActivitySummaryChartDataFormat), pSelectedActivityInfo.ActivitiesDays[key].DeviceUsage());
                }
                else
                {
                    newData.Add(dateTime.ToString(ColorsUtils.BottomActivitySummaryChartDataFormat), 0);
                }
            }

            // Fills every index with 24 except the final one, which gets 0. With five points the
            // result is 24, 24, 24, 24, 0.
            for (int i = 0; i < secondChartNoActivitiesSerie.YValues.Count; i++)
            {
                if (i == secondChartNoActivitiesSerie.YValues.Count-1)
                {
                    secondChartNoActivitiesSerie.YValues[i] = 0;
                }
                else
                {
                    secondChartNoActivitiesSerie.YValues[i] = 24;
                }
            }

            // IndexOf returns the first match, so if the X values repeat a date string, all copies
            // update the first index.
            foreach (var fecha in secondChartActivitiesSerie.XValues)
            {
                var index = secondChartActivitiesSerie.XValues.IndexOf(fecha);
                float usage=0;
                if (newData.TryGetValue(fecha, out usage)) 
                {
                    if (index >= 0)
                    {
                        // Dividing by 60 puts the value on the same scale as the 24 used in the
                        // companion series; 1440 becomes 24.
                        secondChartActivitiesSerie.YValues[index] = (usage / 60);
                        // Only the point at index 59 also zeroes the companion series at that
                        // index, and that requires the series to have at least 60 points.
                        if (index == 59)
                            secondChartNoActivitiesSerie.YValues[index] = 0;
                    }
                }
            }

            // Clearing first avoids the duplicate-key exception that Add would otherwise raise on
            // the second and later updates.
            BottomChartSeries.Clear();
            BottomChartSeries.Add("active", secondChartActivitiesSerie);
            BottomChartSeries.Add("inactive", secondChartNoActivitiesSerie);

            usageChartActivity.BottomSeriesModel = BottomChartSeries;
        }

        /// <summary>
        /// Adds up DeviceUsage for the seven calendar days ending today, divides by 60, and
        /// compares the result with the hours elapsed since midnight six days ago. It then turns
        /// the ratio into an angle out of 360 and a percentage out of 100.
        /// </summary>
        private void UpdateArcDeviceUsage() 
        {
            float totalSecondUsage = 0;

            // i = 0 is today and i = 6 is six days back; days with no entry add nothing.
            for (int i = 0; i < 7; i++)
            {
                DateTime fecha = DateTime.Today - TimeSpan.FromDays(i);
                if (pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.ActivitiesDays.ContainsKey(ActivityDay.MergeableKeyFromDateTime(fecha)))
                {
                    totalSecondUsage += pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.ActivitiesDays[ActivityDay.MergeableKeyFromDateTime(fecha)].DeviceUsage();
                }
            }



            // This is the hour count from the start of the day six days ago up to now. At 12:00 it
            // is 144 + 12 = 156.
            var seconds=6*24+DateTime.Now.TimeOfDay.TotalHours;


            // Traced at 12:00 with a total of 4680: 4680/60 = 78, and 78/156 = 0.5, giving an
            // angle of 180, 50 for usage and 50 for inactive. The int casts truncate toward zero.
            int usageAngle = (int)(360 * (totalSecondUsage/60) / seconds);
            int usagePerc= (int)(100 * (totalSecondUsage / 60) / seconds);
            // This is 100 minus the same truncated value used for usagePerc, so the two displayed
            // percentages always add up to 100.
            int inactivePerc = 100-(int)(100 * (totalSecondUsage / 60) / seconds);


            // The text and arc values are set inside RunOnUIThread, while the summing above runs
            // on whichever thread called UpdateData.
            RunOnUIThread(new Action(() =>
            {
                tvDeviceOn.Text = usagePerc.ToString()+"%";
                tvDeviceOFF.Text = inactivePerc.ToString()+"%";
                // Both arcs start at 90 with identical rays. The inactive arc is given 359 each
                // time, and the usage arc gets the computed angle with its sign negated.
                bgInactiveArc.Angle = 359;
                bgArc.Angle = -usageAngle;
            }));
        }

        /// <summary>
        /// Builds the tree RootView → vertical mainLayout → title and a 240-high panel, which holds
        /// the label grid, the two arcs and the two period captions. Every widget is configured
        /// between SuspendLayout and ResumeLayout(true), and children are resumed before they are
        /// added. RootView is resumed last.
        /// </summary>
        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            Style.ForeColor2 = null;
            Style.HintColor = null;
            Style.BackColor = new ARGBColor(255, 255, 255, 255);
            Style.Opacity = 1;

            LinearLayout mainLayout = new LinearLayout();
            mainLayout.SuspendLayout();
            mainLayout.Orientation = Orientation.Vertical;

            TextView tvTitle = new TextView();
            tvTitle.SuspendLayout();
            tvTitle.Text = "activity_usage_title";
            tvTitle.TextCase = enumTextCase.tcUpper;
            tvTitle.AutoSize = false;
            tvTitle.MultiLanguage = true;
            tvTitle.Layout.Margin.Bottom = 15;
            tvTitle.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            tvTitle.Style.ForeColor2 = null;
            tvTitle.Style.HintColor = null;
            tvTitle.Style.Opacity = 1;
            tvTitle.Style.TextAlignment = TextAlignment.Center;
            tvTitle.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            tvTitle.Style.FontSize = 11;
            tvTitle.ResumeLayout(true);
            mainLayout.Children.Add(tvTitle);

            // The grid, both arcs and the caption layout are added to one Panel. Their placement
            // inside it comes from each child's own height, margins and alignment.
            Panel arcPanel = new Panel();
            arcPanel.SuspendLayout();

            // Three columns (Auto, Star, Auto) push the "on" block to the left edge and the "off"
            // block to the right, with the middle column taking the remaining width.
            GridView labelsGrid = new GridView();
            labelsGrid.SuspendLayout();
            labelsGrid.ShowCellGrid = false;
            ColDefinition leftCol = new ColDefinition();
            leftCol.Width = new GridLength(1, GridLengthType.Auto);
            labelsGrid.ColDefinitions.Add(leftCol);
            ColDefinition middleCol = new ColDefinition();
            middleCol.Width = new GridLength(1, GridLengthType.Star);
            labelsGrid.ColDefinitions.Add(middleCol);
            ColDefinition rightCol = new ColDefinition();
            rightCol.Width = new GridLength(1, GridLengthType.Auto);
            labelsGrid.ColDefinitions.Add(rightCol);

            LinearLayout deviceOnLayout = new LinearLayout();
            deviceOnLayout.SuspendLayout();
            deviceOnLayout.Orientation = Orientation.Vertical;

            TextView tvDeviceOnLabel = new TextView();
            tvDeviceOnLabel.SuspendLayout();
            tvDeviceOnLabel.Text = "device_on";
            tvDeviceOnLabel.AutoSize = false;
            tvDeviceOnLabel.MultiLanguage = true;
            tvDeviceOnLabel.Style.ForeColor = new ARGBColor(255, 189, 209, 45);
            tvDeviceOnLabel.Style.ForeColor2 = null;
            tvDeviceOnLabel.Style.HintColor = null;
            tvDeviceOnLabel.Style.Opacity = 1;
            tvDeviceOnLabel.Style.TextAlignment = TextAlignment.Left;
            tvDeviceOnLabel.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            tvDeviceOnLabel.Style.FontSize = 7;
            tvDeviceOnLabel.Style.FontWeight = enumFontWeights.fwBold;
            tvDeviceOnLabel.ResumeLayout(true);
            deviceOnLayout.Children.Add(tvDeviceOnLabel);

            TextView tvDeviceOnValue = new TextView();
            tvDeviceOnValue.SuspendLayout();
            // Shows "--%" until UpdateArcDeviceUsage writes the first real value.
            tvDeviceOnValue.Text = "--%";
            tvDeviceOnValue.AutoSize = false;
            // Must match the name looked up in the constructor; the same rule applies to
            // "tvDeviceOFF", "bgInactiveArc" and "bgArc" below.
            tvDeviceOnValue.InstanceName = "tvDeviceOn";
            tvDeviceOnValue.Style.ForeColor = new ARGBColor(255, 189, 209, 45);
            tvDeviceOnValue.Style.ForeColor2 = null;
            tvDeviceOnValue.Style.HintColor = null;
            tvDeviceOnValue.Style.Opacity = 1;
            tvDeviceOnValue.Style.FontSize = 12;
            tvDeviceOnValue.Style.FontWeight = enumFontWeights.fwBold;
            tvDeviceOnValue.ResumeLayout(true);
            deviceOnLayout.Children.Add(tvDeviceOnValue);
            deviceOnLayout.ResumeLayout(true);
            labelsGrid.Children.Add(deviceOnLayout);

            LinearLayout deviceOffLayout = new LinearLayout();
            deviceOffLayout.SuspendLayout();
            deviceOffLayout.Orientation = Orientation.Vertical;

            TextView tvDeviceOffLabel = new TextView();
            tvDeviceOffLabel.SuspendLayout();
            tvDeviceOffLabel.Text = "device_off";
            tvDeviceOffLabel.AutoSize = false;
            tvDeviceOffLabel.MultiLanguage = true;
            // The off label, off value and inactive arc share one colour; the on label, on value
            // and usage arc share another.
            tvDeviceOffLabel.Style.ForeColor = new ARGBColor(30, 57, 65, 55);
            tvDeviceOffLabel.Style.ForeColor2 = null;
            tvDeviceOffLabel.Style.HintColor = null;
            tvDeviceOffLabel.Style.Opacity = 1;
            tvDeviceOffLabel.Style.TextAlignment = TextAlignment.Right;
            tvDeviceOffLabel.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            tvDeviceOffLabel.Style.FontSize = 7;
            tvDeviceOffLabel.Style.FontWeight = enumFontWeights.fwBold;
            tvDeviceOffLabel.ResumeLayout(true);
            deviceOffLayout.Children.Add(tvDeviceOffLabel);

            TextView tvDeviceOffValue = new TextView();
            tvDeviceOffValue.SuspendLayout();
            tvDeviceOffValue.Text = "--%";
            tvDeviceOffValue.AutoSize = false;
            tvDeviceOffValue.InstanceName = "tvDeviceOFF";
            tvDeviceOffValue.Style.ForeColor = new ARGBColor(30, 57, 65, 55);
            tvDeviceOffValue.Style.ForeColor2 = null;
            tvDeviceOffValue.Style.HintColor = null;
            tvDeviceOffValue.Style.Opacity = 1;
            tvDeviceOffValue.Style.TextAlignment = TextAlignment.Right;
            tvDeviceOffValue.Style.FontSize = 12;
            tvDeviceOffValue.Style.FontWeight = enumFontWeights.fwBold;
            tvDeviceOffValue.ResumeLayout(true);
            deviceOffLayout.Children.Add(tvDeviceOffValue);
            // Column 2 is the right-hand Auto column. The "on" block has no Col set, so it stays
            // in the default column.
            deviceOffLayout.Layout.Col = 2;
            deviceOffLayout.ResumeLayout(true);
            labelsGrid.Children.Add(deviceOffLayout);

            labelsGrid.Layout.Margin.Right = 20;
            labelsGrid.Layout.Margin.Left = 20;
            labelsGrid.ResumeLayout(true);
            arcPanel.Children.Add(labelsGrid);

            // Background ring. UpdateArcDeviceUsage resets its Angle to 359.
            Arc inactiveArc = new Arc();
            inactiveArc.SuspendLayout();
            inactiveArc.CaptionAngle = 0;
            inactiveArc.CaptionWidth = 0;
            inactiveArc.LabelStyle = new Style();
            inactiveArc.LabelStyle.ForeColor = new ARGBColor(255, 255, 255, 255);
            inactiveArc.LabelStyle.ForeColor2 = null;
            inactiveArc.LabelStyle.HintColor = null;
            inactiveArc.LabelStyle.Opacity = 1;
            inactiveArc.LabelStyle.TextAlignment = TextAlignment.Center;
            inactiveArc.LabelStyle.FontSize = 10;
            inactiveArc.LabelStyle.FontWeight = enumFontWeights.fwBold;
            inactiveArc.InnerRay = 75;
            inactiveArc.OuterRay = 100;
            inactiveArc.StartAngle = 90;
            inactiveArc.RenderedAngle = 0;
            inactiveArc.Angle = 360;
            inactiveArc.Animated = false;
            inactiveArc.ShowShadow = false;
            inactiveArc.InstanceName = "bgInactiveArc";
            inactiveArc.Layout.Height = 200;
            inactiveArc.Layout.Margin.Top = 15;
            inactiveArc.Style.ForeColor = new ARGBColor(30, 57, 65, 55);
            inactiveArc.Style.ForeColor2 = null;
            inactiveArc.Style.HintColor = null;
            inactiveArc.Style.Opacity = 1;
            inactiveArc.ResumeLayout(true);
            arcPanel.Children.Add(inactiveArc);

            // Same InnerRay, OuterRay, StartAngle, Height and top margin as the background ring,
            // so the two arcs occupy the same ring inside the panel. Only the colour and the
            // runtime Angle differ.
            Arc usageArc = new Arc();
            usageArc.SuspendLayout();
            usageArc.CaptionAngle = 0;
            usageArc.CaptionWidth = 0;
            usageArc.LabelStyle = new Style();
            usageArc.LabelStyle.ForeColor = new ARGBColor(255, 255, 255, 255);
            usageArc.LabelStyle.ForeColor2 = null;
            usageArc.LabelStyle.HintColor = null;
            usageArc.LabelStyle.Opacity = 1;
            usageArc.LabelStyle.TextAlignment = TextAlignment.Center;
            usageArc.LabelStyle.FontSize = 10;
            usageArc.LabelStyle.FontWeight = enumFontWeights.fwBold;
            usageArc.InnerRay = 75;
            usageArc.OuterRay = 100;
            usageArc.StartAngle = 90;
            usageArc.RenderedAngle = 0;
            usageArc.Angle = 360;
            usageArc.Animated = false;
            usageArc.ShowShadow = false;
            usageArc.InstanceName = "bgArc";
            usageArc.Layout.Height = 200;
            usageArc.Layout.Margin.Top = 15;
            usageArc.Style.ForeColor = new ARGBColor(255, 189, 209, 45);
            usageArc.Style.ForeColor2 = null;
            usageArc.Style.HintColor = null;
            usageArc.Style.Opacity = 1;
            usageArc.Style.TextAlignment = TextAlignment.Center;
            usageArc.ResumeLayout(true);
            arcPanel.Children.Add(usageArc);

            // A caption block of two text lines, centred horizontally and vertically, with its
            // height fixed at 54.
            LinearLayout periodLayout = new LinearLayout();
            periodLayout.SuspendLayout();
            periodLayout.Orientation = Orientation.Vertical;

            TextView tvLastPerc = new TextView();
            tvLastPerc.SuspendLayout();
            tvLastPerc.Text = "last_perc";
            tvLastPerc.AutoSize = false;
            tvLastPerc.MultiLanguage = true;
            tvLastPerc.Layout.Height = 17;
            tvLastPerc.Layout.Margin.Top = 10;
            tvLastPerc.Layout.Margin.Bottom = 2;
            tvLastPerc.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            tvLastPerc.Layout.VerticalAlignment = VerticalAlignment.Center;
            tvLastPerc.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            tvLastPerc.Style.ForeColor2 = null;
            tvLastPerc.Style.HintColor = null;
            tvLastPerc.Style.Opacity = 1;
            tvLastPerc.Style.TextAlignment = TextAlignment.Center;
            tvLastPerc.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            tvLastPerc.Style.FontSize = 7;
            tvLastPerc.ResumeLayout(true);
            periodLayout.Children.Add(tvLastPerc);

            TextView tvSevenDays = new TextView();
            tvSevenDays.SuspendLayout();
            tvSevenDays.Text = "seven_days";
            tvSevenDays.AutoSize = false;
            tvSevenDays.MultiLanguage = true;
            tvSevenDays.Layout.Height = 17;
            tvSevenDays.Layout.Margin.Top = 2;
            tvSevenDays.Layout.Margin.Bottom = 5;
            tvSevenDays.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            tvSevenDays.Layout.VerticalAlignment = VerticalAlignment.Center;
            tvSevenDays.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
            tvSevenDays.Style.ForeColor2 = null;
            tvSevenDays.Style.HintColor = null;
            tvSevenDays.Style.Opacity = 1;
            tvSevenDays.Style.TextAlignment = TextAlignment.Center;
            tvSevenDays.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            tvSevenDays.Style.FontWeight = enumFontWeights.fwBold;
            tvSevenDays.ResumeLayout(true);
            periodLayout.Children.Add(tvSevenDays);

            periodLayout.Layout.Height = 54;
            periodLayout.Layout.Margin.Top = 15;
            periodLayout.Layout.HorizontalAlignment = HorizontalAlignment.Center;
            periodLayout.Layout.VerticalAlignment = VerticalAlignment.Center;
            periodLayout.Style.ForeColor2 = null;
            periodLayout.Style.HintColor = null;
            periodLayout.Style.Opacity = 1;
            periodLayout.Style.TextAlignment = TextAlignment.Center;
            periodLayout.Style.TextVerticalAlignment = TextVerticalAlignment.Center;
            periodLayout.ResumeLayout(true);
            arcPanel.Children.Add(periodLayout);

            arcPanel.Layout.Height = 240;
            arcPanel.ResumeLayout(true);
            mainLayout.Children.Add(arcPanel);

            mainLayout.Layout.Margin.Top = 10;
            mainLayout.Layout.Margin.Bottom = 10;
            mainLayout.ResumeLayout(true);
            // mainLayout is added only after its whole subtree is built and resumed, just before
            // RootView itself resumes.
            RootView.Children.Add(mainLayout);

            RootView.Style.ForeColor2 = null;
            RootView.Style.HintColor = null;
            RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
            RootView.Style.Opacity = 1;
            RootView.ResumeLayout(true);
        }

        #endregion

    }
}
