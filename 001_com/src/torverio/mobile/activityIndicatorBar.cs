/*
 * Shows one activity reading, either steps or calories, as a number with its unit, a progress bar
 * measured against an average, min and max labels, and a goal-reached icon. OnCreate builds the
 * two-part text that SetValue fills in again on each call. SetActivityID should run before
 * SetValue, because SetValue picks the unit label from the id stored there. SetValue returns
 * whether the value reached the average.
 */
using System;
using System.IO;
using System.Linq;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	public partial class activityIndicatorBar : CustomWidget
	{
		private enumActivityID AssignedActivityId;
		/// <summary>
		/// SetValue reuses this text each time, putting the number in part 0 and the unit in part
		/// 1.
		/// </summary>
		private FText measureText;

		protected ImageView ivIcon;
		protected FormattedTextView ftvValue;
		protected ImageView ivBar;
		protected ProgressBar pbValue;
		protected TextView tvMinValue;
		protected TextView tvMaxValue;
		protected ImageView ivGoalReached;
		
		public override void OnCreate()
		{
			AttachEvents();
			
			measureText = new FText();
			measureText.FontName = "Roboto";
			measureText.FontSize = 10;
			measureText.AddStyle("valueStyle", "Avenir", enumFontWeights.fwNormal, 10, ARGBColor.DarkGray);
			measureText.AddStyle("unitStyle", "Avenir", enumFontWeights.fwNormal, 7, ARGBColor.DarkGray);
			
			// Parts[0] and Parts[1] in SetValue depend on these two AddText calls and on their
			// order.
			measureText.AddText("", "valueStyle");
			measureText.AddText("", "unitStyle");
		}

		private void AttachEvents()
		{
		}

		/// <summary>
		/// The Calorie case hides the bar image, and only Steps shows it, with its own picture.
		/// </summary>
		public void SetActivityID(enumActivityID ActivityID)
		{
			AssignedActivityId = ActivityID;

			RunOnUIThread(() => {
				switch (ActivityID)
				{
				case enumActivityID.Steps:
					ivIcon.Source.Path = "Resources\\Icons\\Activity\\steps.png";
					ivGoalReached.Source.Path = "Resources\\Icons\\Activity\\goal_reached_steps.png";
					ivBar.Layout.Visibility = Visibility.Visible;
					ivBar.Source.Path = "Resources\\Images\\bar_steps.png";
					tvMinValue.Text = "0 ";
					break;
				case enumActivityID.Calorie:
					ivIcon.Source.Path = "Resources\\Icons\\Activity\\kcal.png";
					ivGoalReached.Source.Path = "Resources\\Icons\\Activity\\goal_reached_calories.png";
					ivBar.Layout.Visibility = Visibility.Invisible;
					tvMinValue.Text = "0 " + CommonGetTText("calories").ToLower();
					break;
				}
			});

		}

		//ritorna TRUE se il valore ha superato la avg
		public bool SetValue(int? Value, bool HaveAVG, int AVG)
		{
			// This sets the return value. For example, Value 800 with AVG 500 gives true, while a
			// null Value or a false HaveAVG gives false.
			bool avgReached = HaveAVG && Value != null && Value.Value >= AVG;
			// This is set outside RunOnUIThread, and avgReached is worked out before it, so the
			// return value does not depend on when that block runs.
			ivGoalReached.Layout.Visibility = Visibility.Invisible;

			RunOnUIThread(() => {
				if (!HaveAVG)
				{
					tvMaxValue.Text = "--";

					// MaxValue stays as it was, so only the zero value affects the bar here.
					pbValue.Value = 0;

					if (Value == null)
						measureText.Parts[0].Text = "--";
					else
						measureText.Parts[0].Text = Value.ToString() + " ";
				}
				else
				{
					tvMaxValue.Text = AVG.ToString();

					pbValue.MaxValue = AVG;

					if (Value == null)
					{
						measureText.Parts[0].Text = "--";
						pbValue.Value = 0;
					}
					else
					{
						measureText.Parts[0].Text = Value.ToString() + " ";
						// The bar is capped at AVG, so Value 800 with AVG 500 sets 500 and the bar
						// shows full.
						pbValue.Value = Math.Min(Value.Value, AVG);
						
						if (Value >= AVG)
						{
							ivGoalReached.Layout.Visibility = Visibility.Visible;
							avgReached = true;
						}
					}
				}

				switch (AssignedActivityId)
				{
				case enumActivityID.Steps:
					measureText.Parts[1].Text = CommonGetTText("STEPS").ToUpper(); 
					break;
				case enumActivityID.Calorie:
					measureText.Parts[1].Text = CommonGetTText("calories").ToUpper();
					// Appending does not build up over calls, because both branches above assign
					// tvMaxValue.Text first.
					tvMaxValue.Text += " " + CommonGetTText("calories");
					break;
				}

				ftvValue.FormattedText = measureText;

			});

			return avgReached;
		}
	}
}
