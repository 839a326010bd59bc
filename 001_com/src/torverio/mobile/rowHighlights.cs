/*
 * Builds a static heading row: the translated weekly_highlights title, shown in capitals, inside a
 * white card with 24-unit rounded corners and a shadow. No controls are looked up and no data or
 * handlers are attached, so the row looks the same wherever it is placed.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile 
{
  public class rowHighlights : CustomWidget
  {
    #region Events

    public override void OnCreate()
    {
      this.AttachEvents();
    }

    private void AttachEvents()
    {
      
    }

    #endregion

    public rowHighlights()
    {
      this.CreateViewComponents();

    }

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
this.Style.ForeColor2 = null;
this.Style.HintColor = null;
// White is set on the widget here, on the root and on the card, so the area behind the card's
// rounded corners is white too.
this.Style.BackColor = new ARGBColor(255, 255, 255, 255);
this.Style.Opacity = 1;
this.RootView.ClipChildren = false;
this.RootView.IsLoading = false;
this.RootView.CloseKeyboardOnTap = true;
this.RootView.LoadingPerc = 0;
LinearLayout linearLayout1 = new LinearLayout();
linearLayout1.SuspendLayout();
linearLayout1.ClipChildren = false;
linearLayout1.Orientation = Orientation.Vertical;
linearLayout1.IsLoading = false;
linearLayout1.CloseKeyboardOnTap = true;
linearLayout1.LoadingPerc = 0;
TextView textView1 = new TextView();
textView1.SuspendLayout();
textView1.Text = "weekly_highlights";
// tcUpper shows the translated title in capitals however the translation itself is cased.
textView1.TextCase = enumTextCase.tcUpper;
textView1.AutoSize = false;
textView1.MultiLanguage = true;
textView1.Layout.Margin.Top = 20;
textView1.Layout.Margin.Right = 20;
textView1.Layout.Margin.Bottom = 5;
textView1.Layout.Margin.Left = 20;
textView1.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
textView1.Style.ForeColor2 = null;
textView1.Style.HintColor = null;
textView1.Style.Opacity = 1;
textView1.Style.FontSize = 12;
textView1.Style.FontWeight = enumFontWeights.fwBold;
textView1.ResumeLayout(true);
linearLayout1.Children.Add(textView1);
// The 10 top margin separates the card from whatever sits above the row, and the title's own
// margins (20 on three sides, 5 below) pad it inside the card.
linearLayout1.Layout.Margin.Top = 10;
linearLayout1.Style.ForeColor2 = null;
linearLayout1.Style.HintColor = null;
linearLayout1.Style.BackColor = new ARGBColor(255, 255, 255, 255);
linearLayout1.Style.Opacity = 1;
// The shadow is offset 3 upward (OffsetY -3) with a blur of 5. Both this layout and the root have
// ClipChildren set to false.
linearLayout1.Style.BoxShadow = new Shadow();
linearLayout1.Style.BoxShadow.Active = true;
linearLayout1.Style.BoxShadow.OffsetX = 0;
linearLayout1.Style.BoxShadow.Color = new ARGBColor(255, 0, 0, 0);
linearLayout1.Style.BoxShadow.OffsetY = -3;
linearLayout1.Style.BoxShadow.BlurLength = 5;
linearLayout1.Style.CornerRadius = 24;
linearLayout1.ResumeLayout(true);
this.RootView.Children.Add(linearLayout1);
this.RootView.Style.ForeColor2 = null;
this.RootView.Style.HintColor = null;
this.RootView.Style.BackColor = new ARGBColor(255, 255, 255, 255);
this.RootView.Style.Opacity = 1;
this.RootView.RowInteraction = true;
this.CloseKeyboardOnTap = true;
this.IsLoading = false;
this.LoadingPerc = 0;
this.RootView.ResumeLayout(true);
    }
  }
}
