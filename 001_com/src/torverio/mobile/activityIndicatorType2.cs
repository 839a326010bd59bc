/*
 * Shows one activity's icon, translated name, formatted value with unit, a progress bar scaled
 * around a target range, and the gap to that range. The constructor builds the view tree and then
 * looks the named child views up into the protected fields. OnCreate subscribes to events and
 * prepares the two-part formatted text that SetValue later fills. SetActivityID records which
 * activity the widget shows and swaps its icon and name, and a dictionary change replays it so the
 * name is translated again. SetValue formats numbers for whatever activity was last recorded,
 * which is the enum's default before any SetActivityID call, and both methods push their view
 * changes through RunOnUIThread.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class activityIndicatorType2 : com.zalvono.ui.Widgets.CustomWidget
    {
        /// <summary>
        /// Last activity passed to SetActivityID. The dictionary handler reads it to refresh the
        /// name, and SetValue reads it to choose how values are formatted.
        /// </summary>
        private enumActivityID AssignedActivityId;
        /// <summary>
        /// Two-part formatted text, with the value in part 0 and the unit in part 1, created in
        /// OnCreate. SetValue indexes both parts, so it relies on OnCreate having run first.
        /// </summary>
        private com.zalvono.ui.Widgets.FText measureText;
		// ExtModelerClassVariablesStart
		protected com.zalvono.ui.Widgets.ImageView ivIcon;
		protected com.zalvono.ui.Widgets.TextView tvActivityName;
		protected com.zalvono.ui.Widgets.FormattedTextView tvValueUnit;
		protected com.zalvono.ui.Widgets.ProgressBar pbValue;
		/// <summary>
		/// Shows the signed distance to the nearest range bound, "-" when there is no value or
		/// target, or the good job text when inside the range.
		/// </summary>
		protected com.zalvono.ui.Widgets.TextView tvReachDiff;
		/// <summary>
		/// Made visible only when SetValue finds the value inside the target range.
		/// </summary>
		protected com.zalvono.ui.Widgets.ImageView ivGoalReached;
		protected com.zalvono.ui.Widgets.ImageView ivInfo;
		// ExtModelerClassVariablesEnd
		public override void OnCreate()
        {
            // Runs on an already constructed instance, so ivInfo has been bound by the
            // constructor's lookups that AttachEvents needs.
            AttachEvents();
            measureText = new com.zalvono.ui.Widgets.FText();
            measureText.FontName = "Roboto";
            measureText.FontSize = 10;

            // Parts are created in AddText order, so the value style becomes Parts[0] and the unit
            // style Parts[1]. The empty strings are overwritten by SetValue.
            measureText.AddStyle("valueStyle", "Avenir", enumFontWeights.fwNormal, 13, ARGBColor.DarkGray);
            measureText.AddStyle("unitStyle", "Avenir", enumFontWeights.fwNormal, 5, ARGBColor.DarkGray);
            measureText.AddText("", "valueStyle");
            measureText.AddText("", "unitStyle");
        }
        private void AttachEvents()
        {
            // The application singleton holds this handler until OnDestroy removes it. Without
            // that removal the instance would stay referenced and keep receiving dictionary
            // changes.
            ZALVONOApplication.GetInstance().DictionaryChanged += ActivityIndicatorSmall_DictionaryChanged;
            ivInfo.Click += IvInfo_Click;
        }

        private void IvInfo_Click(object? sender, EventArgs e)
        {
        }

        public override void OnDestroy()
        {
            ZALVONOApplication.GetInstance().DictionaryChanged -= ActivityIndicatorSmall_DictionaryChanged;
        }
        private void ActivityIndicatorSmall_DictionaryChanged(object? sender, EventArgs e)
        {
            // Replaying the stored id reads the translated name again from the new dictionary.
            SetActivityID(AssignedActivityId);
        }
        public void SetActivityID(enumActivityID ActivityID)
        {
            // Stored before the UI-thread block, so SetValue and the dictionary handler see the
            // new id even if that block has not run yet.
            AssignedActivityId = ActivityID;
            RunOnUIThread(() =>
            {
                // Each case sets an icon path and a translated name key. Run, and any value
                // without a case, leave both as they were, which on first use is the design-time
                // run icon and "--".
                switch (ActivityID)
                {
                    case enumActivityID.Walk:
                        ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\walk.png";
                        tvActivityName.Text = CommonGetTText("walk_activity");
                        break;
                    case enumActivityID.Relax:
                        ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\rest.png";
                        tvActivityName.Text = CommonGetTText("rest_activity");
                        break;
                    case enumActivityID.Grooming:
                        ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\grooming.png";
                        tvActivityName.Text = CommonGetTText("grooming");
                        break;
                    case enumActivityID.Sleep:
                        ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\sleep.png";
                        tvActivityName.Text = CommonGetTText("sleep_activity");
                        break;
                    case enumActivityID.Steps:
                        ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\steps.png";
                        tvActivityName.Text = CommonGetTText("steps");
                        break;
                    case enumActivityID.Jumps:
                        ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\jump.png";
                        tvActivityName.Text = CommonGetTText("jumps");
                        break;
                    case enumActivityID.Calorie:
                        ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\calories.png";
                        tvActivityName.Text = CommonGetTText("calories");
                        break;
                    case enumActivityID.HighMovement:
                        ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\high_movement.png";
                        tvActivityName.Text = CommonGetTText("high_movement");
                        break;
                    case enumActivityID.Feed:
                        ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\feed.png";
                        tvActivityName.Text = CommonGetTText("feed");
                        break;
                    case enumActivityID.Run:
                        break;
                }
            });
        }

        public bool SetValue(int? Value, CatActivityHealthWeekTargets target)
        {
            // Computed on the calling thread so it can be returned at once. Both bounds are
            // inclusive: with a range of 60 to 100, a value of 60 or 100 counts as reached. A null
            // value or a null target is never reached.
            bool reached = Value != null && target != null && Value >= target.TargetMin && Value <= target.TargetMax;
            RunOnUIThread(() =>
            {
                if (reached)
                    ivGoalReached.Layout.Visibility = Visibility.Visible;
                else
                    ivGoalReached.Layout.Visibility = Visibility.Invisible;

                // Without a value the bar is emptied, but its color is left from the previous
                // call.
                if (!Value.HasValue)
                {
                    measureText.Parts[0].Text = "--";
                    measureText.Parts[1].Text = "";
                    pbValue.Value = 0;
                    tvReachDiff.Text = "-";

                }
                else
                {
                    // Element 0 goes into the value-styled part and element 1 into the unit-styled
                    // part, both formatted for the stored activity.
                    string[] Values = com.torverio.mobile.Activity.StandardValueAndUnit(AssignedActivityId, Value.Value);
                    measureText.Parts[0].Text = Values[0];
                    measureText.Parts[1].Text = Values[1];
                    // With a value but no target, the number is still shown and only the bar and
                    // the difference text are blanked.
                    if (target == null)
                    {
                        pbValue.Value = 0;
                        tvReachDiff.Text = "-";
                    }
                    else
                    {
                        // The bar runs from 0 to 75 below the range, sits at 75 inside it and
                        // climbs from 75 to 100 above it, so 75 marks the target range.
                        if (Value < target.TargetMin)
                        {
                            pbValue.Style.ForeColor = ColorsUtils.Orange;
                            // Example: a value of 30 with TargetMin 60 gives 0.5, so the bar is
                            // set to 37 after 37.5 is truncated, and the text shows minus the
                            // formatted 30 still missing.
                            float percentOfMin = Value.Value / (float)target.TargetMin; //0-1
                            pbValue.Value = (int)(75 * percentOfMin);
                            string[] InvValues = com.torverio.mobile.Activity.StandardValueAndUnit(AssignedActivityId, target.TargetMin - Value.Value);
                            tvReachDiff.Text = "-" + InvValues[0] + InvValues[1];
                        }
                        else if (Value > target.TargetMax)
                        {
                            pbValue.Style.ForeColor = ColorsUtils.Orange;
                            // Overshoot is measured in thirds of TargetMin and capped at 1. With
                            // TargetMin 60, TargetMax 100 and a value of 110, this gives 10 / 20 =
                            // 0.5 and a bar of 87; from 120 upward it stays at 100. With TargetMin
                            // 0 the float division yields infinity, which the cap turns into 100.
                            float percentMinusMax = (Value.Value - target.TargetMax) / (target.TargetMin / 3f);
                            pbValue.Value = (int)(75 + 25 * Math.Min(percentMinusMax, 1));

                            string[] InvValues = com.torverio.mobile.Activity.StandardValueAndUnit(AssignedActivityId, Value.Value - target.TargetMax);
                            tvReachDiff.Text = "+" + InvValues[0] + InvValues[1];
                        }
                        else
                        {
                            // Inside the range the bar takes the secondary color at exactly 75,
                            // matching the case where the reached icon is shown.
                            pbValue.Style.ForeColor = ColorsUtils.Secondary;
                            pbValue.Value = 75;
                            tvReachDiff.Text = CommonGetTText("good_job");

                        }
                    }
                }
                // The same FText instance is handed back to the view after its parts were edited.
                tvValueUnit.FormattedText = measureText;


            });
            // Returns the precomputed result, independent of when the UI-thread block runs.
            return reached;
        }

        public activityIndicatorType2()
        {
            // Builds the tree first. The lookups below find the children by the InstanceName
            // values set there, so renaming an InstanceName breaks the matching lookup.
            CreateViewComponents();
			// ExtModelerBindVariablesStart
			ivIcon = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivIcon");
			tvActivityName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvActivityName");
			tvValueUnit = this.FindViewByInstanceName<com.zalvono.ui.Widgets.FormattedTextView>("tvValueUnit");
			pbValue = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ProgressBar>("pbValue");
			tvReachDiff = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvReachDiff");
			ivGoalReached = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivGoalReached");
			ivInfo = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivInfo");
		}
        // ExtModelerCreateViewComponnets 
		private void CreateViewComponents()
		{
			// The locals declared below shadow the protected fields of the same names, so the
			// fields stay unset until the constructor's lookups run.
			RootView.SuspendLayout();
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "<Auto>";
			DesignOptions.DesignWidth = 0;
			DesignOptions.DesignHeight = 0;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			// The widget layout and the root view are both fixed at 100 by 127.
			Layout.Width = 100;
			Layout.Height = 127;
			RootView.ClipChildren = false;
			RootView.IsLoading = false;
			RootView.CloseKeyboardOnTap = true;
			RootView.LoadingPerc = 0;
			com.zalvono.ui.Widgets.LinearLayout LinearLayout1 = new com.zalvono.ui.Widgets.LinearLayout();
			LinearLayout1.SuspendLayout();
			LinearLayout1.ClipChildren = true;
			LinearLayout1.Orientation = Orientation.Vertical;
			LinearLayout1.IsLoading = false;
			LinearLayout1.CloseKeyboardOnTap = true;
			LinearLayout1.LoadingPerc = 0;
			// Design-time icon, shown until SetActivityID sets a path for a handled activity.
			com.zalvono.ui.Widgets.ImageView ivIcon = new com.zalvono.ui.Widgets.ImageView();
			ivIcon.SuspendLayout();
			ivIcon.Source = new FileReference();
			ivIcon.Source.Path = "Resources\\Icons\\Activity\\run_icon.png";
			ivIcon.RenderBackColor = null;
			ivIcon.ScaleMode = enumScaleMode.smScale;
			ivIcon.InstanceName = "ivIcon";
			ivIcon.Layout.Width = 32;
			ivIcon.Layout.Height = 20;
			ivIcon.ResumeLayout(true);
			LinearLayout1.Children.Add(ivIcon);
			com.zalvono.ui.Widgets.TextView tvActivityName = new com.zalvono.ui.Widgets.TextView();
			tvActivityName.SuspendLayout();
			tvActivityName.Text = "--";
			tvActivityName.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
			tvActivityName.AutoSize = false;
			tvActivityName.InstanceName = "tvActivityName";
			tvActivityName.Layout.Col = 1;
			tvActivityName.Layout.Height = 15;
			tvActivityName.Layout.Margin.Top = 3;
			tvActivityName.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			tvActivityName.Style.ForeColor2 = null;
			tvActivityName.Style.HintColor = null;
			tvActivityName.Style.Opacity = 1;
			tvActivityName.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			tvActivityName.Style.FontSize = 6;
			tvActivityName.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
			tvActivityName.ResumeLayout(true);
			LinearLayout1.Children.Add(tvActivityName);
			com.zalvono.ui.Widgets.FormattedTextView tvValueUnit = new com.zalvono.ui.Widgets.FormattedTextView();
			tvValueUnit.SuspendLayout();
			tvValueUnit.AutoSize = false;
			tvValueUnit.InstanceName = "tvValueUnit";
			tvValueUnit.Layout.Height = 25;
			tvValueUnit.Layout.Margin.Top = 4;
			tvValueUnit.Layout.Margin.Bottom = 4;
			tvValueUnit.Style.ForeColor2 = null;
			tvValueUnit.Style.HintColor = null;
			tvValueUnit.Style.Opacity = 1;
			tvValueUnit.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			tvValueUnit.ResumeLayout(true);
			LinearLayout1.Children.Add(tvValueUnit);
			com.zalvono.ui.Widgets.Panel Panel1 = new com.zalvono.ui.Widgets.Panel();
			Panel1.SuspendLayout();
			Panel1.ClipChildren = true;
			Panel1.IsLoading = false;
			Panel1.CloseKeyboardOnTap = true;
			Panel1.LoadingPerc = 0;
			// Unnamed full bar with an almost transparent foreground, placed in the same panel as
			// pbValue. It has no InstanceName, so no field is bound to it.
			com.zalvono.ui.Widgets.ProgressBar pb100 = new com.zalvono.ui.Widgets.ProgressBar();
			pb100.SuspendLayout();
			pb100.Animated = true;
			pb100.LabelStyle = new Style();
			pb100.LabelStyle.ForeColor = new com.zalvono.ui.ARGBColor(255, 192, 192, 192);
			pb100.LabelStyle.ForeColor2 = null;
			pb100.LabelStyle.HintColor = null;
			pb100.LabelStyle.Opacity = 1;
			pb100.LabelStyle.FontSize = 6;
			pb100.ProgressStyle = com.zalvono.ui.Widgets.enumProgressStyle.pbsRounded;
			pb100.MinValue = 0;
			pb100.Value = 100;
			pb100.RenderedValue = 100;
			pb100.InstanceName = "";
			pb100.Layout.Col = 1;
			pb100.Layout.Height = 8;
			pb100.Style.ForeColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
			pb100.Style.ForeColor2 = null;
			pb100.Style.HintColor = null;
			pb100.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
			pb100.Style.Opacity = 1;
			pb100.ResumeLayout(true);
			Panel1.Children.Add(pb100);
			com.zalvono.ui.Widgets.ProgressBar pbValue = new com.zalvono.ui.Widgets.ProgressBar();
			pbValue.SuspendLayout();
			pbValue.Animated = true;
			pbValue.SectionNumber = 3;
			pbValue.LabelStyle = new Style();
			pbValue.LabelStyle.ForeColor = new com.zalvono.ui.ARGBColor(255, 192, 192, 192);
			pbValue.LabelStyle.ForeColor2 = null;
			pbValue.LabelStyle.HintColor = null;
			pbValue.LabelStyle.Opacity = 1;
			pbValue.LabelStyle.FontSize = 6;
			pbValue.ProgressStyle = com.zalvono.ui.Widgets.enumProgressStyle.pbsRounded;
			pbValue.MinValue = 0;
			pbValue.Value = 0;
			pbValue.RenderedValue = 0;
			pbValue.InstanceName = "pbValue";
			pbValue.Layout.Col = 1;
			pbValue.Layout.Height = 8;
			// Starting color only; SetValue replaces it with orange or the secondary color
			// whenever a target is present.
			pbValue.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 213, 66);
			pbValue.Style.ForeColor2 = null;
			pbValue.Style.HintColor = null;
			pbValue.Style.Opacity = 1;
			pbValue.ResumeLayout(true);
			Panel1.Children.Add(pbValue);
			// Image loaded from 75_perc.png inside the bar's panel; SetValue keeps an in-range
			// value at 75.
			com.zalvono.ui.Widgets.ImageView ImageView1a = new com.zalvono.ui.Widgets.ImageView();
			ImageView1a.SuspendLayout();
			ImageView1a.Source = new FileReference();
			ImageView1a.Source.Path = "Resources\\Images\\Activity\\75_perc.png";
			ImageView1a.RenderBackColor = null;
			ImageView1a.ScaleMode = enumScaleMode.smScale;
			ImageView1a.Layout.Height = 10;
			ImageView1a.ResumeLayout(true);
			Panel1.Children.Add(ImageView1a);
			Panel1.Layout.Height = 12;
			Panel1.Layout.Margin.Top = 2;
			Panel1.ResumeLayout(true);
			LinearLayout1.Children.Add(Panel1);
			com.zalvono.ui.Widgets.TextView tvReachDiff = new com.zalvono.ui.Widgets.TextView();
			tvReachDiff.SuspendLayout();
			tvReachDiff.Text = "-";
			tvReachDiff.InstanceName = "tvReachDiff";
			tvReachDiff.Layout.Height = 12;
			tvReachDiff.Layout.Margin.Top = 2;
			tvReachDiff.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
			tvReachDiff.Style.ForeColor2 = null;
			tvReachDiff.Style.HintColor = null;
			tvReachDiff.Style.Opacity = 1;
			tvReachDiff.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
			tvReachDiff.Style.FontSize = 6;
			tvReachDiff.ResumeLayout(true);
			LinearLayout1.Children.Add(tvReachDiff);
			LinearLayout1.Layout.Margin.Top = 15;
			LinearLayout1.Layout.Margin.Right = 10;
			LinearLayout1.Layout.Margin.Bottom = 15;
			LinearLayout1.Layout.Margin.Left = 10;
			LinearLayout1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
			LinearLayout1.ResumeLayout(true);
			RootView.Children.Add(LinearLayout1);
			com.zalvono.ui.Widgets.ImageView ivGoalReached = new com.zalvono.ui.Widgets.ImageView();
			ivGoalReached.SuspendLayout();
			// Loaded by resource id rather than by file path, and invisible until SetValue reports
			// the goal reached.
			ivGoalReached.Source = null;
			ivGoalReached.RenderBackColor = null;
			ivGoalReached.SourceID = "activity_reached";
			ivGoalReached.ScaleMode = enumScaleMode.smScale;
			ivGoalReached.InstanceName = "ivGoalReached";
			ivGoalReached.Layout.Col = 2;
			ivGoalReached.Layout.Width = 24;
			ivGoalReached.Layout.Height = 24;
			ivGoalReached.Layout.Visibility = com.zalvono.ui.Visibility.Invisible;
			ivGoalReached.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
			ivGoalReached.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
			ivGoalReached.ResumeLayout(true);
			RootView.Children.Add(ivGoalReached);
			com.zalvono.ui.Widgets.ImageView ivInfo = new com.zalvono.ui.Widgets.ImageView();
			ivInfo.SuspendLayout();
			ivInfo.Source = new FileReference();
			ivInfo.Source.Path = "Resources\\Icons\\Activity\\activity_info_arrow.png";
			ivInfo.RenderBackColor = null;
			ivInfo.ScaleMode = enumScaleMode.smScale;
			ivInfo.InstanceName = "ivInfo";
			ivInfo.Layout.Col = 2;
			ivInfo.Layout.Width = 16;
			ivInfo.Layout.Height = 16;
			ivInfo.Layout.Margin.Top = 4;
			ivInfo.Layout.Margin.Right = 6;
			ivInfo.Layout.Margin.Bottom = 4;
			ivInfo.Layout.Margin.Left = 6;
			// Starts collapsed, and this class never changes its visibility.
			ivInfo.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
			ivInfo.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
			ivInfo.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
			ivInfo.ResumeLayout(true);
			RootView.Children.Add(ivInfo);
			RootView.Layout.Width = 100;
			RootView.Layout.Height = 127;
			CloseKeyboardOnTap = true;
			IsLoading = false;
			LoadingPerc = 0;
			RootView.ResumeLayout(true);
		}
	}
}
