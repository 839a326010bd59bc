/*
 * Shows one activity as an icon, a localized name, a colored progress bar toward an average, and a
 * formatted value and unit. SetActivityID stores the activity and sets the visuals. SetValue then
 * formats numbers with that stored activity, so SetActivityID should be called first. OnCreate
 * subscribes to the application's dictionary-change event and OnDestroy unsubscribes; each change
 * re-applies the stored activity so the name text is fetched again.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System;


namespace com.torverio.mobile
{
	public partial class activityIndicatorType1: CustomWidget
	{
		/// <summary>
		/// Kept so the dictionary-change handler and SetValue can reuse the last activity passed to
		/// SetActivityID.
		/// </summary>
		private enumActivityID AssignedActivityId;
		/// <summary>
		/// Two-part formatted text: part 0 holds the value and part 1 the unit, in the order the
		/// AddText calls create them.
		/// </summary>
		private FText measureText;

		public override void OnCreate()
		{
			AttachEvents();
		
		
			measureText = new FText();
			measureText.FontName = "Roboto";
			measureText.FontSize = 10;
			measureText.AddStyle("valueStyle", "Avenir", enumFontWeights.fwNormal, 12, ARGBColor.DarkGray);
			measureText.AddStyle("unitStyle", "Avenir", enumFontWeights.fwNormal, 5, ARGBColor.DarkGray);
			// SetValue writes Parts[0] and Parts[1] by index, so these two calls must stay in this
			// order.
			measureText.AddText("","valueStyle");
			measureText.AddText("","unitStyle");
		}

		private void AttachEvents()
		{
			ZALVONOApplication.GetInstance().DictionaryChanged += ActivityIndicatorSmall_DictionaryChanged;
		}


		public override void OnDestroy()
		{
			ZALVONOApplication.GetInstance().DictionaryChanged -= ActivityIndicatorSmall_DictionaryChanged;
		}

		private void ActivityIndicatorSmall_DictionaryChanged(object sender, EventArgs e)
		{
			// Re-applying the stored activity reloads the name through CommonGetTText after the
			// dictionary changes.
			SetActivityID(AssignedActivityId);
		}

		public void SetActivityID(enumActivityID ActivityID)
		{
			// Stored before the UI-thread work is queued, so a SetValue call right after this
			// formats with the new activity. An activity not matched below leaves the widgets
			// unchanged.
			this.AssignedActivityId = ActivityID;
			RunOnUIThread(() =>
			{
				switch (ActivityID)
				{
					case enumActivityID.Run:
						ivIcon.Source.Path = "Resources\\Icons\\Activity\\run_icon.png";	
						ivGoalReached.Source.Path = "Resources\\Icons\\Activity\\goal_reached_run.png";
						tvActivityName.Text = CommonGetTText("run_activity");
						pbValue.Style.ForeColor = ColorsUtils.ActivityRun;
						break;

					case enumActivityID.Play:
						ivIcon.Source.Path = "Resources\\Icons\\Activity\\play_icon.png";	
						ivGoalReached.Source.Path = "Resources\\Icons\\Activity\\goal_reached_play.png";
						tvActivityName.Text = CommonGetTText("play_activity");
						pbValue.Style.ForeColor = ColorsUtils.ActivityPlay;
						break;

					case enumActivityID.Walk:
						ivIcon.Source.Path = "Resources\\Icons\\Activity\\walk_icon.png";	
						ivGoalReached.Source.Path = "Resources\\Icons\\Activity\\goal_reached_walk.png";
						tvActivityName.Text = CommonGetTText("walk_activity");
						pbValue.Style.ForeColor = ColorsUtils.ActivityWalk;
						break;

					case enumActivityID.Relax:
						ivIcon.Source.Path = "Resources\\Icons\\Activity\\rest_icon.png";	
						ivGoalReached.Source.Path = "Resources\\Icons\\Activity\\goal_reached_relax.png";
						tvActivityName.Text = CommonGetTText("rest_activity");
						pbValue.Style.ForeColor = ColorsUtils.ActivityRest;
						break;

					case enumActivityID.Sleep:
						ivIcon.Source.Path = "Resources\\Icons\\Activity\\sleep_icon.png";	
						ivGoalReached.Source.Path = "Resources\\Icons\\Activity\\goal_reached_sleep.png";
						tvActivityName.Text = CommonGetTText("sleep_activity");
						pbValue.Style.ForeColor = ColorsUtils.ActivitySleep;
						break;

					case enumActivityID.Calorie:
						ivIcon.Source.Path = "Resources\\Icons\\Activity\\kcal.png";	
						ivGoalReached.Source.Path = "Resources\\Icons\\Activity\\goal_reached_calories.png";
						tvActivityName.Text = CommonGetTText("calories");
						pbValue.Style.ForeColor = ColorsUtils.ActivityCalories;
						break;
				}
			});
		}

		public bool SetValue(int? Value, bool HaveAVG, int AVG)
		{
			bool GoalReached = false;

			// The goal is reached only with an average and a non-null value at or above it. For
			// example, Value 8000 with AVG 6000 shows the goal image and returns true.
			ivGoalReached.Layout.Visibility = Visibility.Invisible;

			if (HaveAVG && Value != null)
			{
				if (Value >= AVG)
				{
					ivGoalReached.Layout.Visibility = Visibility.Visible;
					GoalReached = true;
				}
			}

			RunOnUIThread(() =>
			{
				// Without an average the target shows "--" and the bar is set to 0. MaxValue is
				// left as it was.
				if (!HaveAVG)
				{
					tvTarget.Text = "--";
					pbValue.Value = 0;

					if (Value == null)
					{
						measureText.Parts[0].Text = "--";
						measureText.Parts[1].Text = "";
					}
					else
					{
						string[] StandardValueAndUnit = Activity.StandardValueAndUnit(AssignedActivityId, Value.Value);
					
						measureText.Parts[0].Text = StandardValueAndUnit[0];
						measureText.Parts[1].Text = StandardValueAndUnit[1];
					}

				}
				else
				{
					string[] StandardValueAndUnit = Activity.StandardValueAndUnit(AssignedActivityId, AVG);
					tvTarget.Text = StandardValueAndUnit[0] + " " + StandardValueAndUnit[1];

					// The average becomes the bar's maximum, so the bar shows progress toward it.
					pbValue.MaxValue = AVG;

					if (Value == null)
					{
						measureText.Parts[0].Text = "--";
						measureText.Parts[1].Text = "";
						pbValue.Value = 0;
					}
					else
					{
						StandardValueAndUnit = Activity.StandardValueAndUnit(AssignedActivityId, Value.Value);
						measureText.Parts[0].Text = StandardValueAndUnit[0];
						measureText.Parts[1].Text = StandardValueAndUnit[1];
						// Clamped to the maximum. For example, Value 8000 with AVG 6000 sets the
						// bar to 6000, which is full.
						pbValue.Value = Math.Min((int)Value, AVG);
					}

				}

				// Assigned after both parts are updated so the view gets the new value and unit
				// together.
				tvValueUnit.FormattedText = measureText;
				
			});
			
			return GoalReached;
		}
	}
}
