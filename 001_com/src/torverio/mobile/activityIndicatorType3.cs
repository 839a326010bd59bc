/*
 * Shows one activity as a row: an icon and translated name, a value with its unit, a goal-reached
 * badge, and a circular progress ring with a percentage. The constructor builds the widget tree in
 * code, then looks up each named child. OnCreate prepares a two-part formatted text and subscribes
 * to application-wide dictionary and theme events, which OnDestroy removes. SetActivityID picks
 * the icon and label and remembers the activity, so the event handlers can reapply it. SetValue
 * fills the value, percentage and ring against a weekly target, and both setters defer their
 * widget changes to the UI thread through RunOnUIThread.
 */
using com.zalvono.ui;
using Android.OS;
using System;
using System.Linq;
using System.Runtime;
using com.zalvono.ui.Widgets;
namespace com.torverio.mobile{
            public class activityIndicatorType3:global::com.zalvono.ui.Widgets.CustomWidget{
                  #region ui globals
            //widgets
            protected global::com.zalvono.ui.Widgets.ImageView ivIcon;
            protected global::com.zalvono.ui.Widgets.TextView tvActivityName;
            /// <summary>
            /// Displays measureText, so the value and its unit can carry different font styles
            /// within one view.
            /// </summary>
            protected global::com.zalvono.ui.Widgets.FormattedTextView tvValueUnit;
            protected global::com.zalvono.ui.Widgets.ImageView ivGoalReached;
            /// <summary>
            /// Progress ring drawn over a fixed full background ring; SetValue keeps its Angle
            /// between 0 and 360.
            /// </summary>
            protected global::com.zalvono.ui.Widgets.Arc arcPerc;
            protected global::com.zalvono.ui.Widgets.TextView tvPerc;
                        #endregion
            #region ui vars
            //other globals
            private enumActivityID AssignedActivityId;
            #endregion
            #region ui methods
            #region Template Methods
            /// <summary>
            /// Must run before SetValue, which writes into measureText.Parts. The two AddText calls
            /// create Parts[0] in the large value style and Parts[1] in the small unit style, and
            /// SetValue depends on that order.
            /// </summary>
            public override void OnCreate(){
                  AttachEvents();
                  measureText = new FText();
                  measureText.FontName = "Roboto";
                  measureText.FontSize = 10;
                  measureText.AddStyle("valueStyle", "Avenir", enumFontWeights.fwNormal, 13, ARGBColor.DarkGray);
                  measureText.AddStyle("unitStyle", "Avenir", enumFontWeights.fwNormal, 5, ARGBColor.DarkGray);
                  measureText.AddText("", "valueStyle");
                  measureText.AddText("", "unitStyle");
            }//OnCreate
            private void AttachEvents() {
                  // Subscribing to the application singleton keeps this widget reachable from it,
                  // which is why OnDestroy must remove both handlers.
                  com.zalvono.ui.ZALVONOApplication.GetInstance().DictionaryChanged += ActivityIndicatorSmall_DictionaryChanged;
                  com.zalvono.ui.ZALVONOApplication.GetInstance().ThemaChanged += ActivityIndicatorType3_ThemaChanged;
            }
            public override void OnDestroy() {
                  com.zalvono.ui.ZALVONOApplication.GetInstance().DictionaryChanged -= ActivityIndicatorSmall_DictionaryChanged;
                  com.zalvono.ui.ZALVONOApplication.GetInstance().ThemaChanged -= ActivityIndicatorType3_ThemaChanged;
            }
            /// <summary>
            /// Reapplying the stored activity resets the ring colour to the current
            /// ColorsUtils.Secondary, so a theme change recolours the widget.
            /// </summary>
            private void ActivityIndicatorType3_ThemaChanged(object sender, EventArgs e)
            {
                  SetActivityID(AssignedActivityId);
            }
            /// <summary>
            /// Reapplying the stored activity calls CommonGetTText again, so the name follows a
            /// dictionary change.
            /// </summary>
            private void ActivityIndicatorSmall_DictionaryChanged(object sender, EventArgs e) {
                  SetActivityID(AssignedActivityId);
            }
            public void SetActivityID(enumActivityID ActivityID) {
                  // Stored before the UI-thread work is queued, so the handlers and SetValue's
                  // unit formatting see the new activity.
                  AssignedActivityId = ActivityID;
                  RunOnUIThread(() =>
                  {
                        // An activity with no case here leaves the previous icon and label
                        // unchanged, but the ring colour below is still reset.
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
                        }
                        // Replaces the fixed colour set in CreateViewComponents with the theme
                        // colour each time the activity is set or the theme changes.
                        arcPerc.Style.ForeColor = ColorsUtils.Secondary;
                  });
            }
            private FText measureText;
            /// <summary>
            /// Returns whether Value lies within TargetMin to TargetMax, bounds included. The
            /// result is computed at call time, while the display update runs later on the UI
            /// thread. For example, Value 150 with TargetMin 100 and TargetMax 200 returns true,
            /// but Value 250 returns false even though its percentage is above 100.
            /// </summary>
            public bool SetValue(int? Value, CatActivityHealthWeekTargets target)
            {
                  // A null Value or a null target always counts as not reached.
                  bool reached = Value != null && target != null && Value >= target.TargetMin && Value <= target.TargetMax;
                  RunOnUIThread(() =>
                  {
                        // The badge starts Invisible in the layout, so it shows only while the
                        // latest call reached the target.
                        if (reached)
                        {
                              ivGoalReached.Layout.Visibility = Visibility.Visible;
                        }
                        else
                        {
                              ivGoalReached.Layout.Visibility = Visibility.Invisible;
                        }
                        if (Value == null)
                        {

                              // Placeholders for a missing reading; the unit part is emptied so no
                              // unit from an earlier value remains.
                              measureText.Parts[0].Text = "--";
                              measureText.Parts[1].Text = "";
                              tvPerc.Text = "-";
                              arcPerc.Angle = 0;
                        }
                        else
                        {
                              // AssignedActivityId is read when this lambda runs, so SetActivityID
                              // should be called first. vu[0] goes to the value style and vu[1] to
                              // the unit style.
                              string[] vu = Activity.StandardValueAndUnit(AssignedActivityId, Value.Value);
                              measureText.Parts[0].Text = vu[0];
                              measureText.Parts[1].Text = vu[1];
                              // With a reading but no target, the value is still shown, but the
                              // percentage and ring are cleared.
                              if (target == null)
                              {
                                    tvPerc.Text = "-";
                                    arcPerc.Angle = 0;

                              }
                              else
                              {
                                    // The percentage is measured against TargetMin only. For Value
                                    // 150 and TargetMin 200, perc is 0.75, giving "75%" and an
                                    // angle of 270.
                                    float perc = (float)Value.Value / target.TargetMin;
                                    tvPerc.Text = (int)(perc * 100.0f) + "%";
                                    // The text is not capped but the ring is. Value 500 against
                                    // TargetMin 200 gives perc 2.5, so the text reads "250%" and
                                    // Math.Min(360, 900) yields 360, a full ring.
                                    arcPerc.Angle = Math.Min(360, (int)(perc * 360.0f));

                              }
                        }
                        // Assigned after the parts are edited, so the view receives the finished
                        // text on every branch, including the placeholder one.
                        tvValueUnit.FormattedText = measureText;
                  });
                  return reached;
            }
            /// <summary>
            /// Preloading constructor method, the instance is initialized but not bound to a widget, it is useful to extract info about the control.
            /// </summary>
            public activityIndicatorType3()
            {
                  // The tree must exist before the lookups below, which find children by the
                  // InstanceName strings set there. Renaming one side without the other breaks the
                  // lookup.
                  CreateViewComponents();
                  ivIcon = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivIcon");
                  tvActivityName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvActivityName");
                  tvValueUnit = this.FindViewByInstanceName<com.zalvono.ui.Widgets.FormattedTextView>("tvValueUnit");
                  ivGoalReached = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("ivGoalReached");
                  arcPerc = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Arc>("arcPerc");
                  tvPerc = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvPerc");

            }
            //This method is used to define Views and properties of the User Control itself.
            //If you add ui components using drag&drop you will have to edit manually this method and set the proper instanceNames.
            //If you add an event to the body of this method, it will be overridden by the next serialization.
            private void CreateViewComponents()
            {
// Builds three root children: a vertical stack holding a header grid and the value text, a goal
// badge, and a panel with two stacked rings and the percentage label. Each widget is configured
// between SuspendLayout and ResumeLayout(true) before it is added to its parent.
RootView.SuspendLayout();
DesignOptions = new iViewDesignOptions();
DesignOptions.LayoutName = "<Row>";
DesignOptions.DesignWidth = 350;
DesignOptions.DesignHeight = 0;
DesignOptions.DesignOrientation = "Portrait";
IsOnMeasureRunning = false;
LastMeasuredWidth = 0;
LastMeasuredHeight = 0;
Layout.Height = 83;
RootView.ClipChildren = true;
RootView.IsLoading = false;
RootView.CloseKeyboardOnTap = true;
RootView.LoadingPerc = (double)(0.00);
global::com.zalvono.ui.Widgets.LinearLayout tmpPar_1 = new global::com.zalvono.ui.Widgets.LinearLayout();
tmpPar_1.SuspendLayout();
tmpPar_1.ClipChildren = true;
tmpPar_1.Orientation = global::com.zalvono.ui.Orientation.Vertical;
tmpPar_1.IsLoading = false;
tmpPar_1.CloseKeyboardOnTap = true;
tmpPar_1.LoadingPerc = (double)(0.00);
global::com.zalvono.ui.Widgets.GridView tmpPar_2 = new global::com.zalvono.ui.Widgets.GridView();
tmpPar_2.SuspendLayout();
tmpPar_2.ShowCellGrid = false;
    global::com.zalvono.ui.ColDefinition tmpCol_3 = new global::com.zalvono.ui.ColDefinition();
        // Three columns of 22 and 10 dependent pixels, then one star column that takes the rest.
        // The icon sits in the first column and the name in column 2, leaving column 1 as a gap.
        tmpCol_3.Width = new global::com.zalvono.ui.GridLength(22,global::com.zalvono.ui.GridLengthType.DependantPixel);
tmpPar_2.ColDefinitions.Add(tmpCol_3);
    global::com.zalvono.ui.ColDefinition tmpCol_4 = new global::com.zalvono.ui.ColDefinition();
        tmpCol_4.Width = new global::com.zalvono.ui.GridLength(10,global::com.zalvono.ui.GridLengthType.DependantPixel);
tmpPar_2.ColDefinitions.Add(tmpCol_4);
    global::com.zalvono.ui.ColDefinition tmpCol_5 = new global::com.zalvono.ui.ColDefinition();
        tmpCol_5.Width = new global::com.zalvono.ui.GridLength(1,global::com.zalvono.ui.GridLengthType.Star);
tmpPar_2.ColDefinitions.Add(tmpCol_5);
tmpPar_2.ClipChildren = true;
tmpPar_2.IsLoading = false;
tmpPar_2.CloseKeyboardOnTap = true;
tmpPar_2.LoadingPerc = (double)(0.00);
global::com.zalvono.ui.Widgets.ImageView tmpPar_6 = new global::com.zalvono.ui.Widgets.ImageView();
tmpPar_6.SuspendLayout();
tmpPar_6.Source = new global::com.zalvono.ui.FileReference();
// Placeholder image, replaced whenever SetActivityID receives an activity that has a case in its
// switch.
tmpPar_6.Source.Path = "Resources\\Dialogs\\Alert.png";
tmpPar_6.RenderBackColor = null;
tmpPar_6.ScaleMode = global::com.zalvono.ui.Widgets.enumScaleMode.smScale;
tmpPar_6.InstanceName = "ivIcon";
tmpPar_6.Layout.Width = 20;
tmpPar_6.Layout.Height = 20;
tmpPar_6.ResumeLayout(true);
tmpPar_2.Children.Add(tmpPar_6);
global::com.zalvono.ui.Widgets.TextView tmpPar_7 = new global::com.zalvono.ui.Widgets.TextView();
tmpPar_7.SuspendLayout();
tmpPar_7.Text = "steps";
// Shown upper-cased; SetActivityID overwrites this placeholder text with a translated name.
tmpPar_7.TextCase = global::com.zalvono.ui.Widgets.enumTextCase.tcUpper;
tmpPar_7.AutoSize = false;
tmpPar_7.MultiLanguage = true;
tmpPar_7.InstanceName = "tvActivityName";
tmpPar_7.Layout.Col = 2;
tmpPar_7.Layout.Height = 15;
tmpPar_7.Layout.Margin.Top = 3;
tmpPar_7.Style.ForeColor = new global::com.zalvono.ui.ARGBColor(255,57,65,55);
tmpPar_7.Style.ForeColor2 = null;
tmpPar_7.Style.HintColor = null;
tmpPar_7.Style.Opacity = (double)(1.00);
tmpPar_7.Style.TextAlignment = global::com.zalvono.ui.TextAlignment.Left;
tmpPar_7.Style.FontSize = 6;
tmpPar_7.Style.FontWeight = global::com.zalvono.ui.enumFontWeights.fwBold;
tmpPar_7.ResumeLayout(true);
tmpPar_2.Children.Add(tmpPar_7);
tmpPar_2.ResumeLayout(true);
tmpPar_1.Children.Add(tmpPar_2);
global::com.zalvono.ui.Widgets.FormattedTextView tmpPar_8 = new global::com.zalvono.ui.Widgets.FormattedTextView();
tmpPar_8.SuspendLayout();
tmpPar_8.InstanceName = "tvValueUnit";
// MinHeight keeps room for the value line before SetValue has assigned any formatted text.
tmpPar_8.Layout.MinHeight = 25;
tmpPar_8.Layout.Margin.Top = 4;
tmpPar_8.Layout.Margin.Bottom = 4;
tmpPar_8.ResumeLayout(true);
tmpPar_1.Children.Add(tmpPar_8);
    tmpPar_1.Layout.Margin.Top = 15;
    tmpPar_1.Layout.Margin.Right = 15;
    tmpPar_1.Layout.Margin.Bottom = 15;
    tmpPar_1.Layout.Margin.Left = 15;

tmpPar_1.ResumeLayout(true);
RootView.Children.Add(tmpPar_1);
global::com.zalvono.ui.Widgets.ImageView tmpPar_9 = new global::com.zalvono.ui.Widgets.ImageView();
tmpPar_9.SuspendLayout();
tmpPar_9.Source = null;
tmpPar_9.RenderBackColor = null;
// This image comes from a resource id rather than a file path. It starts Invisible, and SetValue
// toggles it.
tmpPar_9.SourceID = "activity_reached";
tmpPar_9.ScaleMode = global::com.zalvono.ui.Widgets.enumScaleMode.smScale;
tmpPar_9.InstanceName = "ivGoalReached";
tmpPar_9.Layout.Col = 2;
tmpPar_9.Layout.Width = 24;
tmpPar_9.Layout.Height = 24;
tmpPar_9.Layout.Visibility = global::com.zalvono.ui.Visibility.Invisible;
tmpPar_9.Layout.HorizontalAlignment = global::com.zalvono.ui.HorizontalAlignment.Left;
tmpPar_9.Layout.VerticalAlignment = global::com.zalvono.ui.VerticalAlignment.Top;
tmpPar_9.ResumeLayout(true);
RootView.Children.Add(tmpPar_9);
global::com.zalvono.ui.Widgets.Panel tmpPar_10 = new global::com.zalvono.ui.Widgets.Panel();
tmpPar_10.SuspendLayout();
tmpPar_10.ClipChildren = true;
tmpPar_10.IsLoading = false;
tmpPar_10.CloseKeyboardOnTap = true;
tmpPar_10.LoadingPerc = (double)(0.00);
global::com.zalvono.ui.Widgets.Arc tmpPar_11 = new global::com.zalvono.ui.Widgets.Arc();
tmpPar_11.SuspendLayout();
tmpPar_11.CaptionAngle = 0;
tmpPar_11.CaptionWidth = 0;
tmpPar_11.LabelStyle = new global::com.zalvono.ui.Style();
tmpPar_11.LabelStyle.ForeColor2 = null;
tmpPar_11.LabelStyle.HintColor = null;
tmpPar_11.LabelStyle.Opacity = (double)(1.00);
tmpPar_11.RoundedCap = true;
tmpPar_11.GradientSweepAngle = 0;
tmpPar_11.MiddleGradientColor = null;
// Background ring: a full 360 degrees, with colour alpha 15 of 255 so it stays faint behind
// arcPerc. It uses the same radii, 85 and 100, so the two rings overlap exactly. Its empty
// InstanceName means the constructor never looks it up.
tmpPar_11.InnerRay = 85;
tmpPar_11.OuterRay = 100;
tmpPar_11.StartAngle = 0;
tmpPar_11.RenderedAngle = 360;
tmpPar_11.Angle = 360;
tmpPar_11.Animated = false;
tmpPar_11.ShowShadow = false;
tmpPar_11.InstanceName = "";
tmpPar_11.Style.ForeColor = new global::com.zalvono.ui.ARGBColor(15,57,65,55);
tmpPar_11.Style.ForeColor2 = null;
tmpPar_11.Style.HintColor = null;
tmpPar_11.Style.Opacity = (double)(1.00);
tmpPar_11.ResumeLayout(true);
tmpPar_10.Children.Add(tmpPar_11);
global::com.zalvono.ui.Widgets.Arc tmpPar_12 = new global::com.zalvono.ui.Widgets.Arc();
tmpPar_12.SuspendLayout();
tmpPar_12.CaptionAngle = 0;
tmpPar_12.CaptionWidth = 0;
tmpPar_12.LabelStyle = new global::com.zalvono.ui.Style();
tmpPar_12.LabelStyle.ForeColor2 = null;
tmpPar_12.LabelStyle.HintColor = null;
tmpPar_12.LabelStyle.Opacity = (double)(1.00);
tmpPar_12.RoundedCap = true;
tmpPar_12.GradientSweepAngle = 0;
tmpPar_12.MiddleGradientColor = null;
tmpPar_12.InnerRay = 85;
tmpPar_12.OuterRay = 100;
tmpPar_12.StartAngle = 0;
tmpPar_12.RenderedAngle = 0;
tmpPar_12.Angle = 0;
// The progress ring starts empty at angle 0 and is the animated one of the two rings; SetValue
// moves its Angle.
tmpPar_12.Animated = true;
tmpPar_12.ShowShadow = false;
tmpPar_12.InstanceName = "arcPerc";
tmpPar_12.Style.ForeColor = new global::com.zalvono.ui.ARGBColor(255,189,209,45);
tmpPar_12.Style.ForeColor2 = null;
tmpPar_12.Style.HintColor = null;
tmpPar_12.Style.Opacity = (double)(1.00);
tmpPar_12.ResumeLayout(true);
tmpPar_10.Children.Add(tmpPar_12);
global::com.zalvono.ui.Widgets.TextView tmpPar_13 = new global::com.zalvono.ui.Widgets.TextView();
tmpPar_13.SuspendLayout();
// Initial text until SetValue writes a percentage or a dash.
tmpPar_13.Text = "0%";
tmpPar_13.InstanceName = "tvPerc";
tmpPar_13.Style.ForeColor = new global::com.zalvono.ui.ARGBColor(255,57,65,55);
tmpPar_13.Style.ForeColor2 = null;
tmpPar_13.Style.HintColor = null;
tmpPar_13.Style.Opacity = (double)(1.00);
tmpPar_13.Style.TextAlignment = global::com.zalvono.ui.TextAlignment.Center;
tmpPar_13.Style.FontSize = 7;
tmpPar_13.Style.FontWeight = global::com.zalvono.ui.enumFontWeights.fwBold;
tmpPar_13.ResumeLayout(true);
tmpPar_10.Children.Add(tmpPar_13);
// A fixed 60 by 60 box keeps the rings at a constant size, aligned to the right edge of the row.
tmpPar_10.Layout.Width = 60;
tmpPar_10.Layout.Height = 60;
    tmpPar_10.Layout.Margin.Right = 20;
    tmpPar_10.Layout.Margin.Left = 20;

tmpPar_10.Layout.HorizontalAlignment = global::com.zalvono.ui.HorizontalAlignment.Right;
tmpPar_10.ResumeLayout(true);
RootView.Children.Add(tmpPar_10);
// Repeats the 83 set on Layout.Height at the start of this method, so the row keeps a fixed
// height.
RootView.Layout.Height = 83;
CloseKeyboardOnTap = true;
IsLoading = false;
LoadingPerc = (double)(0.00);
RootView.ResumeLayout(true);
            }
            #endregion
            #endregion
      }
}//Namespace
