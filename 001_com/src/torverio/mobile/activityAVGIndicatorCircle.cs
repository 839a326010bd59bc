/*
 * Builds a two-ring chart in code and fills it with a pet's activity values. The constructor
 * creates six value arcs, six average arcs and six legend lines, then finds each again by its
 * instance name. SetStyle picks the cat or dog activity names and colours and hides the segments
 * that are not used. SetCatValues and SetDogValues pack their arguments into arrays and hand them
 * to SetValues, which turns each value into a share of its ring and lays the segments end to end.
 * Both updates run on the UI thread. Call SetStyle(ktCAT) before SetCatValues, because the names
 * stay at the dog list of five until SetStyle changes them.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
	/// <summary>
	/// Two rings split by activity: the outer one is the pet's day, the inner one the average of
	/// similar pets; a legend lists each activity with both values. Cats have six activities, dogs
	/// five.
	/// </summary>
	public class activityAVGIndicatorCircle : CustomWidget
	{
		/// <summary>
		/// Cats have six activities, the most of any pet type, so every array and every set of
		/// created views is sized by this number.
		/// </summary>
		private const int SEGMENTS = 6;

		private static readonly string[] CatNames = { "high_movement", "walk_activity", "rest_activity", "grooming", "sleep_activity", "feed" };
		private static readonly string[] DogNames = { "walk_activity", "run_activity", "play_activity", "rest_activity", "sleep_activity" };

		/// <summary>
		/// The legend reads this array by the same position as the values, so the name order has to
		/// match the argument order of SetCatValues and SetDogValues.
		/// </summary>
		private string[] pNames = DogNames;

		protected Arc[] arcValue = new Arc[SEGMENTS];
		protected Arc[] arcAVG = new Arc[SEGMENTS];
		protected TextView[] tvLegend = new TextView[SEGMENTS];

		public activityAVGIndicatorCircle()
		{
			// The views must exist before the lookups below, which rely on the instance names
			// "arcValue", "arcAVG" and "tvLegend" plus the index that CreateViewComponents gives
			// them.
			CreateViewComponents();
			for (int i = 0; i < SEGMENTS; i++)
			{
				arcValue[i] = this.FindViewByInstanceName<Arc>("arcValue" + i);
				arcAVG[i] = this.FindViewByInstanceName<Arc>("arcAVG" + i);
				tvLegend[i] = this.FindViewByInstanceName<TextView>("tvLegend" + i);
			}
		}

		/// <summary>
		/// Picks the activities and their colours; the sixth segment is hidden for dogs.
		/// </summary>
		public void SetStyle(enumRenronixType renronixType)
		{
			bool isCat = renronixType == enumRenronixType.ktCAT;
			pNames = isCat ? CatNames : DogNames;
			// The colours are listed by position, in parallel with pNames. In the cat list the
			// last two segments both use ActivitySleep.
			ARGBColor[] colors = isCat
				? new ARGBColor[] { ColorsUtils.ActivityRun, ColorsUtils.ActivityWalk, ColorsUtils.ActivityRest, ColorsUtils.ActivityPlay, ColorsUtils.ActivitySleep, ColorsUtils.ActivitySleep }
				: new ARGBColor[] { ColorsUtils.ActivityWalk, ColorsUtils.ActivityRun, ColorsUtils.ActivityPlay, ColorsUtils.ActivityRest, ColorsUtils.ActivitySleep };

			RunOnUIThread(() =>
			{
				for (int i = 0; i < SEGMENTS; i++)
				{
					// For dogs only index 5 is collapsed. Its arcs keep their old colours.
					Visibility visibility = i < pNames.Length ? Visibility.Visible : Visibility.Collapse;
					arcValue[i].Layout.Visibility = visibility;
					arcAVG[i].Layout.Visibility = visibility;
					tvLegend[i].Layout.Visibility = visibility;
					if (i < pNames.Length)
					{
						arcValue[i].Style.ForeColor = colors[i];
						arcValue[i].Style.ForeColor2 = colors[i];
						arcAVG[i].Style.ForeColor = colors[i];
						arcAVG[i].Style.ForeColor2 = colors[i];
					}
				}
			});
		}

		public void SetCatValues(int? highMovement, int? walk, int? rest, int? grooming, int? sleep, int? feed,
			int avgHighMovement, int avgWalk, int avgRest, int avgGrooming, int avgSleep, int avgFeed)
		{
			SetValues(new int?[] { highMovement, walk, rest, grooming, sleep, feed },
				new int[] { avgHighMovement, avgWalk, avgRest, avgGrooming, avgSleep, avgFeed });
		}

		public void SetDogValues(int? walk, int? run, int? play, int? rest, int? sleep,
			int avgWalk, int avgRun, int avgPlay, int avgRest, int avgSleep)
		{
			SetValues(new int?[] { walk, run, play, rest, sleep }, new int[] { avgWalk, avgRun, avgPlay, avgRest, avgSleep });
		}

		/// <summary>
		/// Each segment's angle is its share of the ring's total, so a ring whose values are all
		/// missing or zero stays empty. A missing value reads "--" in the legend.
		/// </summary>
		private void SetValues(int?[] values, int[] avgs)
		{
			// A missing value counts as 0 toward its ring's total. The averages always have a
			// value.
			int total = 0, totalAVG = 0;
			for (int i = 0; i < values.Length; i++)
			{
				total += values[i] ?? 0;
				totalAVG += avgs[i];
			}

			RunOnUIThread(() =>
			{
				// Both rings start at -90 degrees, the same start angle CreateArc gives, and each
				// segment begins where the one before it ends.
				int start = -90, startAVG = -90;
				for (int i = 0; i < values.Length; i++)
				{
					// Integer division cuts off fractions, so the ring can fall a little short of
					// 360 degrees. For example, values 1, 2 and 4 (total 7) give 51, 102 and 205
					// degrees, which leaves a 2 degree gap.
					int angle = total == 0 ? 0 : (values[i] ?? 0) * 360 / total;
					int angleAVG = totalAVG == 0 ? 0 : avgs[i] * 360 / totalAVG;
					arcValue[i].StartAngle = start;
					arcValue[i].Angle = angle;
					arcAVG[i].StartAngle = startAVG;
					arcAVG[i].Angle = angleAVG;
					start += angle;
					startAVG += angleAVG;
					tvLegend[i].Text = CommonGetTText(pNames[i]) + ": " + (values[i].HasValue ? values[i].ToString() : "--") + " / " + avgs[i].ToString();
				}
			});
		}

		/// <summary>
		/// A new arc starts empty (Angle 0) at -90 degrees, with no animation and no shadow, so it
		/// stays invisible until SetValues gives it an angle.
		/// </summary>
		private static Arc CreateArc(string instanceName, int innerRay, int outerRay)
		{
			Arc arc = new Arc();
			arc.SuspendLayout();
			arc.InnerRay = innerRay;
			arc.OuterRay = outerRay;
			arc.StartAngle = -90;
			arc.Angle = 0;
			arc.Animated = false;
			arc.ShowShadow = false;
			arc.InstanceName = instanceName;
			arc.ResumeLayout(true);
			return arc;
		}

		/// <summary>
		/// Lays out the ring panel above the legend lines in a vertical stack.
		/// </summary>
		private void CreateViewComponents()
		{
			RootView.SuspendLayout();
			DesignOptions = new iViewDesignOptions();
			DesignOptions.LayoutName = "iPhone5S";
			DesignOptions.DesignWidth = 320;
			DesignOptions.DesignHeight = 568;
			DesignOptions.DesignOrientation = "Portrait";
			IsOnMeasureRunning = false;
			LastMeasuredWidth = 0;
			LastMeasuredHeight = 0;
			RootView.ClipChildren = true;

			LinearLayout content = new LinearLayout();
			content.SuspendLayout();
			content.Orientation = Orientation.Vertical;

			Panel rings = new Panel();
			rings.SuspendLayout();
			for (int i = 0; i < SEGMENTS; i++)
			{
				// All arcs share one 200x200 panel, so they overlap as concentric rings. The value
				// ring has radii 80 to 100 and sits outside the average ring, which has radii 55
				// to 75.
				rings.Children.Add(CreateArc("arcValue" + i, 80, 100));
				rings.Children.Add(CreateArc("arcAVG" + i, 55, 75));
			}
			rings.Layout.Width = 200;
			rings.Layout.Height = 200;
			rings.Layout.HorizontalAlignment = HorizontalAlignment.Center;
			rings.ResumeLayout(true);
			content.Children.Add(rings);

			for (int i = 0; i < SEGMENTS; i++)
			{
				TextView legend = new TextView();
				legend.SuspendLayout();
				legend.Text = "";
				legend.InstanceName = "tvLegend" + i;
				legend.Layout.Margin.Top = 5;
				legend.Style.TextAlignment = TextAlignment.Center;
				legend.Style.ClassName = "tv_standard_1";
				legend.ResumeLayout(true);
				content.Children.Add(legend);
			}

			content.ResumeLayout(true);
			RootView.Children.Add(content);
			RootView.ResumeLayout(true);
		}
	}
}
