/*
 * Renders one activity row: a background bar image, a tinted bar image, an animated progress bar
 * with an arrow, an icon beside a two-part value-and-unit text, and an average overlay image. The
 * constructor builds the view tree in code and then fetches the named children back by
 * InstanceName. OnCreate must run before SetValue, because it creates the formatted text that
 * SetValue fills. SetActivityID should come before SetValue so the unit label and images match the
 * activity. OnResume moves the overlay image to the current dictionary language's folder.
 */
using System;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;
using System.IO;


namespace com.torverio.mobile
{
  public class activityAVGIndicatorBar : CustomWidget
  {

    /// <summary>
    /// Stored by SetActivityID and read by SetValue to choose the unit label.
    /// </summary>
    enumActivityID AssignedActivityId;
    /// <summary>
    /// Two-part text, value then unit, created in OnCreate; SetValue rewrites Parts[0] and Parts[1]
    /// in place and assigns it to ftvValue.
    /// </summary>
    FText measureText;

    protected ImageView ivBar;
    protected ProgressBar pbValue;
    protected ImageView ivIcon;
    protected FormattedTextView ftvValue;
    protected ImageView ivBackAverage;

    /// <summary>
    /// The lookup strings must match the InstanceName values set in CreateViewComponents, so
    /// renaming one there means changing it here too.
    /// </summary>
    public activityAVGIndicatorBar()
    {
      CreateViewComponents();
      ivBar = this.FindViewByInstanceName<ImageView>("ivBar");
      pbValue = this.FindViewByInstanceName<ProgressBar>("pbValue");
      ivIcon = this.FindViewByInstanceName<ImageView>("ivIcon");
      ftvValue = this.FindViewByInstanceName<FormattedTextView>("ftvValue");
      ivBackAverage = this.FindViewByInstanceName<ImageView>("ivBackAverage");
    }

    /// <summary>
    /// Each child is configured between SuspendLayout and ResumeLayout(true) and added to the panel
    /// in order, and the panel then goes into RootView. The progress bar's MaxValue is left for
    /// SetValue to set.
    /// </summary>
    void CreateViewComponents()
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

      Panel panel = new Panel();
      panel.SuspendLayout();

      ImageView percImage = new ImageView();
      percImage.SuspendLayout();
      percImage.Source = new FileReference();
      percImage.Source.Path = "Resources\\Images\\Activity\\bar_perc.png";
      percImage.RenderBackColor = null;
      percImage.ScaleMode = enumScaleMode.smScale;
      percImage.ResumeLayout(true);
      panel.Children.Add(percImage);

      ImageView barImage = new ImageView();
      barImage.SuspendLayout();
      barImage.Source = new FileReference();
      barImage.Source.Path = "Resources\\Images\\bar_calorie.png";
      barImage.RenderBackColor = null;
      barImage.ScaleMode = enumScaleMode.smScale;
      barImage.InstanceName = "ivBar";
      barImage.Layout.Height = 15;
      barImage.Layout.Margin.Top = 5d;
      barImage.ResumeLayout(true);
      panel.Children.Add(barImage);

      ProgressBar progress = new ProgressBar();
      progress.SuspendLayout();
      progress.Animated = true;
      progress.LabelStyle = new Style();
      progress.LabelStyle.ForeColor = new ARGBColor(255, 192, 192, 192);
      progress.LabelStyle.ForeColor2 = null;
      progress.LabelStyle.HintColor = null;
      progress.LabelStyle.Opacity = 1d;
      progress.LabelStyle.FontSize = 6;
      progress.BarRatio = 30;
      progress.TickWidth = 6;
      progress.ProgressStyle = enumProgressStyle.pbsArrowOnTop;
      progress.MinValue = 0;
      progress.Value = 0;
      progress.RenderedValue = 0;
      progress.InstanceName = "pbValue";
      progress.Layout.Col = 1;
      progress.Layout.Height = 15;
      progress.Layout.Margin.Top = 5d;
      progress.Style.ForeColor = new ARGBColor(255, 255, 255, 255);
      progress.Style.ForeColor2 = null;
      progress.Style.HintColor = null;
      // Alpha 0 makes the progress bar's own background fully transparent.
      progress.Style.BackColor = new ARGBColor(0, 255, 255, 255);
      progress.Style.Opacity = 1d;
      progress.ResumeLayout(true);
      panel.Children.Add(progress);

      LinearLayout valueLayout = new LinearLayout();
      valueLayout.SuspendLayout();
      valueLayout.Orientation = Orientation.Horizontal;

      ImageView iconImage = new ImageView();
      iconImage.SuspendLayout();
      iconImage.Source = new FileReference();
      iconImage.Source.Path = "Resources\\Icons\\Activity\\kcal.png";
      iconImage.RenderBackColor = null;
      iconImage.ScaleMode = enumScaleMode.smScale;
      iconImage.InstanceName = "ivIcon";
      iconImage.Layout.Width = 26;
      iconImage.Layout.Height = 26;
      iconImage.Layout.Margin.Right = 3d;
      iconImage.Layout.Margin.Left = 3d;
      iconImage.ResumeLayout(true);
      valueLayout.Children.Add(iconImage);

      FormattedTextView valueText = new FormattedTextView();
      valueText.SuspendLayout();
      valueText.AutoSize = false;
      valueText.InstanceName = "ftvValue";
      valueText.Layout.MinWidth = 200;
      valueText.ResumeLayout(true);
      valueLayout.Children.Add(valueText);

      valueLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
      valueLayout.ResumeLayout(true);
      panel.Children.Add(valueLayout);

      ImageView backAverageImage = new ImageView();
      backAverageImage.SuspendLayout();
      backAverageImage.Source = new FileReference();
      // Starts in the en folder; OnResume replaces this path with the folder for the current
      // dictionary language.
      backAverageImage.Source.Path = "Resources\\Images\\Activity\\en\\bar_perc_100.png";
      backAverageImage.RenderBackColor = null;
      backAverageImage.SourceID = "ivBackAverage";
      backAverageImage.ScaleMode = enumScaleMode.smScale;
      backAverageImage.InstanceName = "ivBackAverage";
      backAverageImage.ResumeLayout(true);
      panel.Children.Add(backAverageImage);

      panel.Layout.Height = 75;
      panel.Layout.Margin.Top = 5d;
      panel.Layout.Margin.Right = 5d;
      panel.Layout.Margin.Bottom = 5d;
      panel.Layout.Margin.Left = 5d;
      panel.ResumeLayout(true);
      RootView.Children.Add(panel);
      RootView.ResumeLayout(true);
    }

    /// <summary>
    /// The style names registered here are the ones the two AddText calls refer to; both parts
    /// start empty until SetValue fills them.
    /// </summary>
    public override void OnCreate()
    {
      AttachEvents();

      measureText = new FText();
      measureText.FontName = "Roboto";
      measureText.FontSize = 10;
      measureText.AddStyle("valueStyle", "Avenir", enumFontWeights.fwNormal, 10, ARGBColor.DarkGray);
      measureText.AddStyle("unitStyle", "Avenir", enumFontWeights.fwNormal, 7, ARGBColor.DarkGray);

      // Index 0 holds the number and index 1 the unit; SetValue relies on this order.
      measureText.AddText("", "valueStyle");
      measureText.AddText("", "unitStyle");
    }

    void AttachEvents()
    {

    }

    /// <summary>
    /// Runs on each resume, so a language change made elsewhere shows when the widget comes back;
    /// the path update is posted to the UI thread.
    /// </summary>
    public override void OnResume()
    {
      this.RunOnUIThread(() =>
      {
        this.ivBackAverage.Source.Path = "Resources\\Images\\Activity\\" + ViewHelper.GetImageFolderAccordingToLanguage(ZALVONOApplication.GetInstance().CurrentDictionaryCultureID) + "\\bar_perc_100.png";
      });
      
    }

    /// <summary>
    /// The id is stored at once, but the image changes are queued on the UI thread. For ktCAT,
    /// Steps uses the Cat icon folder and Calorie uses the steps bar image. Any other activity id
    /// leaves both images unchanged.
    /// </summary>
    public void SetActivityID(enumRenronixType renronixType, enumActivityID ActivityID)
    {
      this.AssignedActivityId = ActivityID;

       RunOnUIThread(() =>
      {
        switch (ActivityID)
        {
          case enumActivityID.Steps:
            if(renronixType == enumRenronixType.ktCAT)
            {
              this.ivIcon.Source.Path = "Resources\\Icons\\Activity\\Cat\\steps.png";
            }

            else
            {
              this.ivIcon.Source.Path = "Resources\\Icons\\Activity\\steps.png";
            }
            this.ivBar.Source.Path = "Resources\\Images\\bar_steps.png";
            break;
          case enumActivityID.Calorie:
            this.ivIcon.Source.Path = "Resources\\Icons\\Activity\\kcal.png";
            if (renronixType == enumRenronixType.ktCAT)
            {
              this.ivBar.Source.Path = "Resources\\Images\\bar_steps.png";
            }

            else
            {
              this.ivBar.Source.Path = "Resources\\Images\\bar_calorie.png";
            }
            break;
        }
      });
    }


    /// <summary>
    /// AVG becomes the bar maximum and the bar value is capped at it, while the text shows the
    /// uncapped number. Example: Value 8000 and AVG 6000 give MaxValue 6000, bar value 6000 and
    /// text "8000 ". A null Value shows "-- " with an empty bar.
    /// </summary>
    public void SetValue(int? Value, int AVG)
    {
      this.pbValue.MaxValue = AVG;
      if (!Value.HasValue )
      {
        this.pbValue.Value = 0;
        this.measureText.Parts[0].Text = "-- ";
      }
      else
      {
        this.measureText.Parts[0].Text = Value.ToString() + " ";
        this.pbValue.Value = System.Math.Min(Value.Value, AVG);
      }



      // The unit is the translated text in upper case; for an id other than Steps or Calorie,
      // Parts[1] keeps its previous text.
      switch (this.AssignedActivityId)
      {
        case enumActivityID.Steps:
          this.measureText.Parts[1].Text = this.CommonGetTText("STEPS").ToUpper();
          break;
        case enumActivityID.Calorie:
          this.measureText.Parts[1].Text = this.CommonGetTText("calories").ToUpper();
          break;
      }

      // measureText is shared across calls, so each call overwrites the previous value and unit.
      this.ftvValue.FormattedText = measureText;

    }
  }
}
