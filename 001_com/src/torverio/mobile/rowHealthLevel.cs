/*
 * Shows a health-level gauge row for an ActivitySection. An animated arc is filled over a
 * 240-degree sweep, the rounded value is coloured along a red-orange-Secondary scale, a caption
 * names the week or the last seven days, and an overlay appears when the weekly value is not
 * reliable. The constructor builds the view tree and then looks up the named controls; OnCreate
 * fetches the client and wires the info taps. Assigning DataContext subscribes to the section's
 * UpdateData event. Both that assignment and every event re-read the workspace's selected day and
 * redraw through UpdateUI, which makes all view changes inside RunOnUIThread.
 */
using System;
using Android.OS;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.Globalization;
using System.IO;
using Android.Content;
using Newtonsoft.Json;
using System.Linq;
using AndroidX.Core.Content;

namespace com.torverio.mobile 
{
  public class rowHealthLevel : CustomWidget
  {
    /// <summary>
    /// Set in OnCreate and read by every refresh and by the info tap; it is null until OnCreate has
    /// run.
    /// </summary>
    private KMClient pKMClient;
    /// <summary>
    /// The day copied from the workspace at each refresh. UpdateUI reads it both for the week
    /// lookup and for the caption, so it must be set before UpdateUI runs.
    /// </summary>
    private ActivityDay pLastActivityDay;

    #region Controls declaration

    /// <summary>
    /// These fields are filled by name lookup in the constructor. arcValue is the animated
    /// foreground arc, and panelLowData is the overlay that the reliability flag toggles.
    /// </summary>
    protected Arc arcValue;
    protected TextView tvReferenceDays;
    protected TextView tvValue;
    protected ImageView ivInfo;
    protected TextView tvInfo;
    protected Panel panelLowData;

    #endregion

    #region Events

    public override void OnCreate()
    {
      // The DataContext setter depends on this client, so a DataContext assigned before OnCreate
      // would reach UpdateUI without one.
      pKMClient = KMCore.GetClient();
      this.AttachEvents();
    }

    private void AttachEvents()
    {
      // The icon and its underlined caption share one handler, so tapping either opens the same
      // page.
      ivInfo.Click += IvInfo_Click;
      tvInfo.Click += IvInfo_Click;
    }

    public override void OnPause()
    {
      base.OnPause();
    }

    public override void OnDestroy()
    {
      base.OnDestroy();
    }

    private void IvInfo_Click(object sender, EventArgs e)
    {
      // The content choice is written to the workspace before the page is opened.
      pKMClient.WorkSpace.SelectedAppContent = AppContent.WHAT_IS_HEALTH_RATE;

      OpenPageInNewWindow(typeof(vcWebView));
    }

    #endregion

    /// <summary>
    /// The current section, kept so its UpdateData handler can be removed when another section
    /// replaces it.
    /// </summary>
    private ActivitySection pItem;
    public override object DataContext
    {
      get
      {
        return this.pItem;
      }

      set
      {
        // Assigning the same reference returns early, so reassigning the current section neither
        // subscribes twice nor redraws.
        if (this.pItem == value)
          return;

        // Detach from the old section first; otherwise its later updates would still redraw this
        // row.
        if (this.pItem != null)
          this.pItem.UpdateData -= PItem_UpdateData;

        // A non-null value that is not an ActivitySection throws InvalidCastException here, after
        // the old handler has already been removed.
        this.pItem = (ActivitySection)value;

        // Assigning null leaves the views showing the last drawn values; only a real section
        // triggers an immediate redraw.
        if (this.pItem != null)
        {
          this.pItem.UpdateData += PItem_UpdateData;
          UpdateDayAndUI();
        }
      }
    }

    /// <summary>
    /// The sender is ignored; the row redraws from the workspace state.
    /// </summary>
    private void PItem_UpdateData(object sender, EventArgs e)
    {
      UpdateDayAndUI();
    }

    private void UpdateDayAndUI()
    {
      // The section supplies no day itself; the day selected in the workspace decides which week
      // is drawn.
      pLastActivityDay = pKMClient.WorkSpace.SelectedActivityDay;

      UpdateUI();
    }

    private void UpdateUI()
    {
      // Looks up, on the workspace's selected pet, the week whose key MergeableKeyFromDate derives
      // from the selected day.
      CatActivityHealthWeek healthweek = pKMClient.WorkSpace.SelectedPetRenronix.ActivityInfo.CatHealthWeeks[CatActivityHealthWeek.MergeableKeyFromDate(pLastActivityDay.Day)];


      float activityPerc = healthweek.HealthLevel;

      double angle = 0;
      // Only the upper bound is clamped. A level of 130 becomes 100 for the arc and the colour,
      // while tvValue below still shows 130.
      double Percentage = Math.Min(activityPerc, 100);
      // Maps 0–100 onto the 240-degree sweep that the background track draws from StartAngle 150.
      // For example, 75 gives 0.75 × 240 = 180 degrees.
      angle = (Percentage / 100) * 240;


      // All view changes happen inside this callback; the values it uses are computed before it.
      RunOnUIThread(() =>
      {
        // The three gradient colours are set again at every redraw, replacing the ones given in
        // CreateViewComponents.
        arcValue.Style.ForeColor = ColorsUtils.Red;
        arcValue.Style.ForeColor2 = ColorsUtils.Secondary;
        arcValue.MiddleGradientColor = ColorsUtils.Orange;
        // The int cast truncates, so 179.9 degrees becomes 179.
        arcValue.Angle = (int)angle;
        // Math.Round rounds halves to the nearest even number by default, so 72.5 shows as 72 and
        // 73.5 as 74.
        tvValue.Text = Math.Round(activityPerc).ToString();

        double interpolateColorPerc = Percentage / 100;

        // Below half the scale, the number's colour blends from red toward orange; from half
        // upward it blends from orange toward Secondary. Both blends use the same fraction, so 30
        // gives Interpolate(Red, Orange, 0.3) and 80 gives Interpolate(Orange, Secondary, 0.8).
        if (interpolateColorPerc < 0.5)
        {
          tvValue.Style.ForeColor = ARGBColor.Interpolate(ColorsUtils.Red, ColorsUtils.Orange, interpolateColorPerc);
        }
        else
        {
          tvValue.Style.ForeColor = ARGBColor.Interpolate(ColorsUtils.Orange, ColorsUtils.Secondary, interpolateColorPerc);
        }

        // monday is the start of the current week as ViewHelper computes it; any earlier day falls
        // in a previous week.
        DateTime monday = ViewHelper.GetMondayFromDateTime(DateTime.Today);
        CultureInfo ci = ViewHelper.GetCultureInfoAccordingToDictionary();
        // Shortens the culture's month-day pattern to abbreviated month names, so "MMMM d" becomes
        // "MMM d". A pattern without "MMMM" is left unchanged.
        string format = ci.DateTimeFormat.MonthDayPattern.Replace("MMMM", "MMM");

        // A day from an earlier week is labelled with that week's Monday and the sixth day after
        // it. A day in the current week gets the translated last_7_days text instead.
        if (pLastActivityDay.Day < monday)
        {
          DateTime mondayLast = ViewHelper.GetMondayFromDateTime(pLastActivityDay.Day);
          tvReferenceDays.Text = $"{mondayLast.ToString(format, ci)} - {mondayLast.AddDays(6).ToString(format, ci)}";
        }
        else
          tvReferenceDays.Text = CommonGetTText("last_7_days");

        // The arc and the number are drawn either way. The overlay, which starts Invisible from
        // CreateViewComponents, is shown only when the week's level is flagged unreliable.
        if (healthweek.HealthLevelIsReliable)
          panelLowData.Layout.Visibility = Visibility.Invisible;
        else
          panelLowData.Layout.Visibility = Visibility.Visible;
      });
    }

    #region CreateViewComponents

    /// <summary>
    /// The views must be built before the lookups, because each name passed to
    /// FindViewByInstanceName is an InstanceName assigned in CreateViewComponents; the two sides
    /// must stay in sync.
    /// </summary>
    public rowHealthLevel()
    {
      this.CreateViewComponents();


      this.arcValue = this.FindViewByInstanceName<Arc>("arcValue");
      this.tvReferenceDays = this.FindViewByInstanceName<TextView>("tvReferenceDays");
      this.tvValue = this.FindViewByInstanceName<TextView>("tvValue");
      this.ivInfo = this.FindViewByInstanceName<ImageView>("ivInfo");
      this.tvInfo = this.FindViewByInstanceName<TextView>("tvInfo");
      this.panelLowData = this.FindViewByInstanceName<Panel>("panelLowData");
    }

    /// <summary>
    /// Builds a vertical layout holding panel2. panel2's children are the faint track arc, the
    /// value arc, a centred column of title, period, value and BETA badge, the 0 and 100 end
    /// labels, the info link, and finally the low-data overlay.
    /// </summary>
    private void CreateViewComponents()
    {
this.RootView.SuspendLayout();
this.DesignOptions = new iViewDesignOptions();
this.DesignOptions.LayoutName = "<Row>";
this.DesignOptions.DesignWidth = 350;
this.DesignOptions.DesignHeight = 0;
this.DesignOptions.DesignOrientation = "Portrait";
this.IsOnMeasureRunning = false;
this.LastMeasuredWidth = 0;
this.LastMeasuredHeight = 0;
this.RowInteraction = true;
this.RowDynamicHeight = true;
this.RootView.ClipChildren = false;
this.RootView.IsLoading = false;
this.RootView.CloseKeyboardOnTap = true;
this.RootView.LoadingPerc = 0;
LinearLayout linearLayout1 = new LinearLayout();
linearLayout1.SuspendLayout();
linearLayout1.ClipChildren = true;
linearLayout1.Orientation = Orientation.Vertical;
linearLayout1.IsLoading = false;
linearLayout1.CloseKeyboardOnTap = true;
linearLayout1.LoadingPerc = 0;
Panel panel2 = new Panel();
panel2.SuspendLayout();
panel2.ClipChildren = true;
panel2.IsLoading = false;
panel2.CloseKeyboardOnTap = true;
panel2.LoadingPerc = 0;
// The background track: a full 240-degree sweep at an alpha of 15, not animated and not looked up.
Arc arc2 = new Arc();
arc2.SuspendLayout();
arc2.CaptionAngle = 0;
arc2.CaptionWidth = 0;
arc2.Caption = "RUN";
arc2.LabelStyle = new Style();
arc2.LabelStyle.ForeColor = new ARGBColor(255, 160, 160, 160);
arc2.LabelStyle.ForeColor2 = null;
arc2.LabelStyle.HintColor = null;
arc2.LabelStyle.Opacity = 1;
arc2.LabelStyle.FontSize = 5;
arc2.RoundedCap = true;
arc2.GradientSweepAngle = 0;
arc2.MiddleGradientColor = null;
arc2.InnerRay = 90;
arc2.OuterRay = 100;
arc2.StartAngle = 150;
arc2.RenderedAngle = 240;
arc2.Angle = 240;
arc2.Animated = false;
arc2.ShowShadow = false;
arc2.InstanceName = "";
arc2.Layout.Height = 300;
arc2.Style.ForeColor = new ARGBColor(15, 57, 65, 55);
arc2.Style.ForeColor2 = new ARGBColor(15, 57, 65, 55);
arc2.Style.HintColor = null;
arc2.Style.Opacity = 1;
arc2.Style.CornerRadius = 12;
arc2.ResumeLayout(true);
panel2.Children.Add(arc2);
// The value arc (arcValue). It starts at Angle 0 and is animated, and its sweep gradient uses the
// same 150 start and 240 sweep as the track.
Arc arc1 = new Arc();
arc1.SuspendLayout();
arc1.CaptionAngle = 0;
arc1.CaptionWidth = 0;
arc1.Caption = "RUN";
arc1.LabelStyle = new Style();
arc1.LabelStyle.ForeColor = new ARGBColor(255, 160, 160, 160);
arc1.LabelStyle.ForeColor2 = null;
arc1.LabelStyle.HintColor = null;
arc1.LabelStyle.Opacity = 1;
arc1.LabelStyle.FontSize = 5;
arc1.GradientStyle = enumGradientStyle.gsSweep;
arc1.RoundedCap = true;
arc1.GradientSweepStartAngle = 150;
arc1.GradientSweepAngle = 240;
arc1.MiddleGradientColor = new ARGBColor(255, 255, 213, 66);
// The inner and outer rays (90 and 100) match the track, so both arcs have the same radii and
// thickness.
arc1.InnerRay = 90;
arc1.OuterRay = 100;
arc1.StartAngle = 150;
arc1.RenderedAngle = 0;
arc1.Angle = 0;
arc1.Animated = true;
arc1.ShowShadow = false;
arc1.InstanceName = "arcValue";
arc1.Layout.Height = 300;
arc1.Style.ForeColor = new ARGBColor(255, 221, 100, 85);
arc1.Style.ForeColor2 = new ARGBColor(255, 189, 209, 45);
arc1.Style.HintColor = null;
arc1.Style.Opacity = 1;
arc1.Style.CornerRadius = 12;
arc1.ResumeLayout(true);
panel2.Children.Add(arc1);
LinearLayout linearLayout2 = new LinearLayout();
linearLayout2.SuspendLayout();
linearLayout2.ClipChildren = true;
linearLayout2.Orientation = Orientation.Vertical;
linearLayout2.IsLoading = false;
linearLayout2.CloseKeyboardOnTap = true;
linearLayout2.LoadingPerc = 0;
TextView textView1 = new TextView();
textView1.SuspendLayout();
textView1.Text = "health_rate";
textView1.AutoSize = false;
textView1.MultiLanguage = true;
textView1.InstanceName = "";
textView1.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
textView1.Style.ForeColor2 = null;
textView1.Style.HintColor = null;
textView1.Style.Opacity = 1;
textView1.Style.TextAlignment = TextAlignment.Center;
textView1.Style.FontSize = 12;
textView1.Style.FontWeight = enumFontWeights.fwBold;
textView1.ResumeLayout(true);
linearLayout2.Children.Add(textView1);
TextView textView2 = new TextView();
textView2.SuspendLayout();
// Placeholder text; UpdateUI replaces it with a date range or the translated last_7_days text.
textView2.Text = "health_rate";
textView2.AutoSize = false;
textView2.MultiLanguage = true;
textView2.InstanceName = "tvReferenceDays";
textView2.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
textView2.Style.ForeColor2 = null;
textView2.Style.HintColor = null;
textView2.Style.Opacity = 1;
textView2.Style.TextAlignment = TextAlignment.Center;
textView2.Style.FontSize = 10;
textView2.Style.FontWeight = enumFontWeights.fwBold;
textView2.ResumeLayout(true);
linearLayout2.Children.Add(textView2);
TextView textView3 = new TextView();
textView3.SuspendLayout();
// Placeholder; UpdateUI replaces both this text and its colour at every redraw.
textView3.Text = "0";
textView3.AutoSize = false;
textView3.InstanceName = "tvValue";
textView3.Style.ForeColor = new ARGBColor(255, 255, 213, 66);
textView3.Style.ForeColor2 = null;
textView3.Style.HintColor = null;
textView3.Style.Opacity = 1;
textView3.Style.TextAlignment = TextAlignment.Center;
textView3.Style.FontSize = 40;
textView3.Style.FontWeight = enumFontWeights.fwBold;
textView3.ResumeLayout(true);
linearLayout2.Children.Add(textView3);
TextView textView4 = new TextView();
textView4.SuspendLayout();
textView4.Text = "BETA";
textView4.Layout.Width = 70;
textView4.Layout.Height = 22;
textView4.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
textView4.Style.ForeColor2 = null;
textView4.Style.HintColor = null;
textView4.Style.BackColor = new ARGBColor(255, 255, 213, 66);
textView4.Style.Opacity = 1;
textView4.Style.TextAlignment = TextAlignment.Center;
textView4.Style.FontSize = 7;
textView4.Style.FontWeight = enumFontWeights.fwBold;
textView4.Style.CornerRadius = 11;
textView4.ResumeLayout(true);
linearLayout2.Children.Add(textView4);
linearLayout2.Layout.Margin.Right = 20;
linearLayout2.Layout.Margin.Bottom = 20;
linearLayout2.Layout.Margin.Left = 20;
linearLayout2.Layout.VerticalAlignment = VerticalAlignment.Center;
linearLayout2.ResumeLayout(true);
panel2.Children.Add(linearLayout2);
TextView textView5 = new TextView();
textView5.SuspendLayout();
// The static end labels "0" and "100" are pinned to the bottom corners. They have no InstanceName
// and are not updated here.
textView5.Text = "0";
textView5.AutoSize = false;
textView5.Layout.Margin.Bottom = 42;
textView5.Layout.Margin.Left = 25;
textView5.Layout.HorizontalAlignment = HorizontalAlignment.Left;
textView5.Layout.VerticalAlignment = VerticalAlignment.Bottom;
textView5.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
textView5.Style.ForeColor2 = null;
textView5.Style.HintColor = null;
textView5.Style.Opacity = 1;
textView5.Style.TextAlignment = TextAlignment.Center;
textView5.Style.FontSize = 12;
textView5.ResumeLayout(true);
panel2.Children.Add(textView5);
TextView textView6 = new TextView();
textView6.SuspendLayout();
textView6.Text = "100";
textView6.AutoSize = false;
textView6.Layout.Margin.Right = 10;
textView6.Layout.Margin.Bottom = 42;
textView6.Layout.HorizontalAlignment = HorizontalAlignment.Right;
textView6.Layout.VerticalAlignment = VerticalAlignment.Bottom;
textView6.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
textView6.Style.ForeColor2 = null;
textView6.Style.HintColor = null;
textView6.Style.Opacity = 1;
textView6.Style.TextAlignment = TextAlignment.Center;
textView6.Style.FontSize = 12;
textView6.ResumeLayout(true);
panel2.Children.Add(textView6);
LinearLayout linearLayout3 = new LinearLayout();
linearLayout3.SuspendLayout();
linearLayout3.ClipChildren = true;
linearLayout3.Orientation = Orientation.Horizontal;
linearLayout3.IsLoading = false;
linearLayout3.CloseKeyboardOnTap = true;
linearLayout3.LoadingPerc = 0;
ImageView imageView2 = new ImageView();
imageView2.SuspendLayout();
imageView2.Source = new FileReference();
imageView2.Source.Path = "Resources\\Icons\\Activity\\info_icon.png";
imageView2.RenderBackColor = null;
imageView2.ScaleMode = enumScaleMode.smScale;
imageView2.InstanceName = "ivInfo";
imageView2.Layout.Width = 16;
imageView2.Layout.Height = 16;
imageView2.ResumeLayout(true);
linearLayout3.Children.Add(imageView2);
TextView textView7 = new TextView();
textView7.SuspendLayout();
textView7.Text = "what_is_health_rate";
textView7.Underline = true;
textView7.AutoSize = false;
textView7.MultiLanguage = true;
textView7.InstanceName = "tvInfo";
textView7.Layout.Col = 2;
textView7.Layout.Margin.Right = 5;
textView7.Layout.Margin.Left = 5;
textView7.Style.ForeColor2 = null;
textView7.Style.HintColor = null;
textView7.Style.Opacity = 1;
textView7.Style.FontSize = 7;
textView7.ResumeLayout(true);
linearLayout3.Children.Add(textView7);
linearLayout3.Layout.Margin.Bottom = 20;
linearLayout3.Layout.HorizontalAlignment = HorizontalAlignment.Center;
linearLayout3.Layout.VerticalAlignment = VerticalAlignment.Bottom;
linearLayout3.ResumeLayout(true);
panel2.Children.Add(linearLayout3);
// The low-data overlay (panelLowData): a translucent inner panel plus a centred wait icon and two
// translated lines. It is the last child added to panel2, has a white background with an alpha of
// 210, and starts Invisible.
Panel panel1 = new Panel();
panel1.SuspendLayout();
panel1.ClipChildren = true;
panel1.IsLoading = false;
panel1.CloseKeyboardOnTap = true;
panel1.LoadingPerc = 0;
Panel panel3 = new Panel();
panel3.SuspendLayout();
panel3.ClipChildren = true;
panel3.IsLoading = false;
panel3.CloseKeyboardOnTap = true;
panel3.LoadingPerc = 0;
panel3.Style.ForeColor2 = null;
panel3.Style.HintColor = null;
panel3.Style.BackColor = new ARGBColor(30, 57, 65, 55);
panel3.Style.Opacity = 1;
panel3.ResumeLayout(true);
panel1.Children.Add(panel3);
LinearLayout linearLayout1_1 = new LinearLayout();
linearLayout1_1.SuspendLayout();
linearLayout1_1.ClipChildren = true;
linearLayout1_1.Orientation = Orientation.Vertical;
linearLayout1_1.IsLoading = false;
linearLayout1_1.CloseKeyboardOnTap = true;
linearLayout1_1.LoadingPerc = 0;
ImageView imageView3 = new ImageView();
imageView3.SuspendLayout();
imageView3.Source = new FileReference();
imageView3.Source.Path = "Resources\\Icons\\wait_time.png";
imageView3.RenderBackColor = null;
imageView3.ScaleMode = enumScaleMode.smScale;
imageView3.Layout.Width = 100;
imageView3.Layout.Height = 100;
imageView3.ResumeLayout(true);
linearLayout1_1.Children.Add(imageView3);
TextView textView7_1 = new TextView();
textView7_1.SuspendLayout();
textView7_1.Text = "health_rate_unavailable_1";
textView7_1.NoWrap = false;
textView7_1.MultiLanguage = true;
textView7_1.Layout.Margin.Right = 10;
textView7_1.Layout.Margin.Left = 10;
textView7_1.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
textView7_1.Style.ForeColor2 = null;
textView7_1.Style.HintColor = null;
textView7_1.Style.Opacity = 1;
textView7_1.Style.TextAlignment = TextAlignment.Center;
textView7_1.Style.FontSize = 12;
textView7_1.Style.FontWeight = enumFontWeights.fwBold;
textView7_1.ResumeLayout(true);
linearLayout1_1.Children.Add(textView7_1);
TextView textView8 = new TextView();
textView8.SuspendLayout();
textView8.Text = "health_rate_unavailable_2";
textView8.NoWrap = false;
textView8.MultiLanguage = true;
textView8.Layout.Margin.Top = 5;
textView8.Layout.Margin.Right = 10;
textView8.Layout.Margin.Left = 10;
textView8.Style.ForeColor = new ARGBColor(220, 57, 65, 55);
textView8.Style.ForeColor2 = null;
textView8.Style.HintColor = null;
textView8.Style.Opacity = 1;
textView8.Style.TextAlignment = TextAlignment.Center;
textView8.Style.FontSize = 10;
textView8.Style.FontWeight = enumFontWeights.fwBold;
textView8.ResumeLayout(true);
linearLayout1_1.Children.Add(textView8);
linearLayout1_1.Layout.VerticalAlignment = VerticalAlignment.Center;
linearLayout1_1.ResumeLayout(true);
panel1.Children.Add(linearLayout1_1);
panel1.InstanceName = "panelLowData";
panel1.Layout.Visibility = Visibility.Invisible;
panel1.Style.ForeColor2 = null;
panel1.Style.HintColor = null;
panel1.Style.BackColor = new ARGBColor(210, 255, 255, 255);
panel1.Style.Opacity = 1;
panel1.ResumeLayout(true);
panel2.Children.Add(panel1);
panel2.ResumeLayout(true);
linearLayout1.Children.Add(panel2);
linearLayout1.Layout.VerticalAlignment = VerticalAlignment.Top;
linearLayout1.ResumeLayout(true);
this.RootView.Children.Add(linearLayout1);
this.RootView.RowInteraction = true;
this.RootView.RowDynamicHeight = true;
this.CloseKeyboardOnTap = true;
this.IsLoading = false;
this.LoadingPerc = 0;
this.RootView.ResumeLayout(true);
    }
    #endregion
  }
}
