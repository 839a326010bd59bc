/*
 * Draws one day cell of a week strip: a rounded panel with the day-of-month number above the first
 * letter of the weekday name. The constructor builds the view tree in code and fetches the named
 * children back by InstanceName. The date arrives through DataContext, which fills both texts.
 * SetSelected then colours the cell; it needs that date first and does nothing until one is set.
 * Taps on any part of the cell are raised as the widget's own click.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
  public class weekDayIndicator : CustomWidget
  {
    /// <summary>
    /// The date shown; null until DataContext receives one.
    /// </summary>
    DateTime? pItem;

    protected LinearLayout llBorder;
    protected TextView tvNumber;
    protected TextView tvLetter;

    public weekDayIndicator()
    {
      CreateViewComponents();
      llBorder = this.FindViewByInstanceName<LinearLayout>("llBorder");
      tvNumber = this.FindViewByInstanceName<TextView>("tvNumber");
      tvLetter = this.FindViewByInstanceName<TextView>("tvLetter");
    }

    void CreateViewComponents()
    {
      RootView.SuspendLayout();
      DesignOptions = new iViewDesignOptions();
      DesignOptions.LayoutName = "<Auto>";
      DesignOptions.DesignWidth = 0;
      DesignOptions.DesignHeight = 0;
      DesignOptions.DesignOrientation = "Portrait";
      IsOnMeasureRunning = false;
      LastMeasuredWidth = 0;
      LastMeasuredHeight = 0;
      RootView.ClipChildren = true;
      RootView.IsLoading = false;
      RootView.CloseKeyboardOnTap = true;
      RootView.LoadingPerc = 0d;

      LinearLayout borderLayout = new LinearLayout();
      borderLayout.SuspendLayout();
      borderLayout.ClipChildren = true;
      borderLayout.Orientation = Orientation.Vertical;
      borderLayout.IsLoading = false;
      borderLayout.CloseKeyboardOnTap = true;
      borderLayout.LoadingPerc = 0d;

      TextView numberView = new TextView();
      numberView.SuspendLayout();
      numberView.Text = "12";
      numberView.AutoSize = false;
      numberView.InstanceName = "tvNumber";
      numberView.Layout.Height = 16;
      numberView.Layout.Margin.Top = 3d;
      numberView.Layout.Margin.Right = 2d;
      numberView.Layout.Margin.Bottom = 1d;
      numberView.Layout.Margin.Left = 2d;
      numberView.Style.BorderColor = new ARGBColor(0, 255, 255, 255);
      numberView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
      numberView.Style.ForeColor2 = null;
      numberView.Style.HintColor = null;
      numberView.Style.Opacity = 1d;
      numberView.Style.TextAlignment = TextAlignment.Center;
      numberView.Style.FontSize = 7;
      numberView.Style.FontWeight = enumFontWeights.fwBold;
      numberView.ResumeLayout(true);
      borderLayout.Children.Add(numberView);

      TextView letterView = new TextView();
      letterView.SuspendLayout();
      letterView.Text = "L";
      letterView.AutoSize = false;
      letterView.InstanceName = "tvLetter";
      letterView.Layout.Height = 16;
      letterView.Layout.Margin.Top = 1d;
      letterView.Layout.Margin.Right = 2d;
      letterView.Layout.Margin.Bottom = 3d;
      letterView.Layout.Margin.Left = 2d;
      letterView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
      letterView.Style.ForeColor2 = null;
      letterView.Style.HintColor = null;
      letterView.Style.Opacity = 1d;
      letterView.Style.TextAlignment = TextAlignment.Center;
      letterView.Style.FontSize = 7;
      letterView.Style.FontWeight = enumFontWeights.fwBold;
      letterView.ResumeLayout(true);
      borderLayout.Children.Add(letterView);

      borderLayout.InstanceName = "llBorder";
      borderLayout.Layout.Width = 26;
      borderLayout.Layout.Height = 40;
      borderLayout.Layout.Margin.Top = 2d;
      borderLayout.Layout.Margin.Right = 2d;
      borderLayout.Layout.Margin.Bottom = 2d;
      borderLayout.Layout.Margin.Left = 2d;
      borderLayout.Style.ForeColor2 = null;
      borderLayout.Style.HintColor = null;
      // A low alpha of 15 gives a faint tint of the text colour behind the cell.
      borderLayout.Style.BackColor = new ARGBColor(15, 57, 65, 55);
      borderLayout.Style.Opacity = 1d;
      borderLayout.Style.CornerRadius = 8;
      borderLayout.ResumeLayout(true);
      RootView.Children.Add(borderLayout);

      CloseKeyboardOnTap = true;
      IsLoading = false;
      LoadingPerc = 0d;
      RootView.ResumeLayout(true);
    }

    public override void OnCreate()
    {
      AttachEvents();
    }

    /// <summary>
    /// The panel and both text views forward to Clicked, so a tap anywhere in the cell reaches
    /// RaiseOnClick.
    /// </summary>
    void AttachEvents()
    {
      this.llBorder.Click += Clicked;
      this.tvNumber.Click += Clicked;
      this.tvLetter.Click += Clicked;

    }

    void Clicked(System.Object sender, System.EventArgs e)
    {
      RaiseOnClick();
    }

    /// <summary>
    /// The setter unboxes value to DateTime?, so anything other than a DateTime or null throws
    /// InvalidCastException. Setting the same date again returns early. Setting null clears pItem
    /// but leaves the last texts on screen.
    /// </summary>
    public override Object DataContext
    {
      get { return pItem; }
      set
      {
        if (this.pItem == (DateTime?)value)
          return;

        pItem = (DateTime?)value;
        if (this.pItem.HasValue)
        {
          this.tvNumber.Text = pItem.Value.Day.ToString();
          // Takes the abbreviated weekday name in the dictionary culture, upper-cases it and keeps
          // the first character, so "Mon" becomes "M"; day 7 shows as "7".
          this.tvLetter.Text = pItem.Value.ToString("ddd",ViewHelper.CultureInfoAccordingDictionaryCultureID).ToUpper().Substring(0,1);
        }
      }
    }

    /// <summary>
    /// Future dates are forced to Disabled whatever state is passed, so callers cannot select them.
    /// </summary>
    public void SetSelected(weekDayState state)
    {
      if (!this.pItem.HasValue)
        return;

      // DateTime.Today is midnight, so a value later than midnight today counts as future,
      // including today with a time part; a date at midnight today does not.
      if(this.pItem.Value > DateTime.Today)
      {
        state = weekDayState.Disabled;
      }

      switch (state)
      {
        // Disabled gives a white background with Primary_160 text, Unselected a faint primary
        // tint, and Selected a secondary background; the last two keep primary text.
        case weekDayState.Disabled:
          this.llBorder.Style.BackColor = ColorsUtils.White;
          this.tvNumber.Style.ForeColor = ColorsUtils.Primary_160;
          this.tvLetter.Style.ForeColor = ColorsUtils.Primary_160;
          break;
        case weekDayState.Unselected:
          this.llBorder.Style.BackColor = ColorsUtils.Primary_15;
          this.tvNumber.Style.ForeColor = ColorsUtils.Primary;
          this.tvLetter.Style.ForeColor = ColorsUtils.Primary;
          break;
        case weekDayState.Selected:
          this.llBorder.Style.BackColor = ColorsUtils.Secondary;
          this.tvNumber.Style.ForeColor = ColorsUtils.Primary;
          this.tvLetter.Style.ForeColor = ColorsUtils.Primary;
          break;
        default:
          break;
      }

    }
  }
}
