/*
 * Builds a fixed row widget that shows a rounded, partly transparent box holding a warning icon
 * next to a translated message keyed activity_default_algorithm. The constructor first builds the
 * view tree and then fetches that box by its instance name into defaultAlgorithmMessage. No data
 * is read and no handlers are attached here.
 */
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile 
{
  public class rowDefaultAlgorithm : CustomWidget
  {
    #region Controls declaration

    /// <summary>
    /// The grid holding the icon and the message. It is found by the InstanceName that
    /// CreateViewComponents gives gridView1, and it is protected so subclasses can reach it.
    /// </summary>
    protected GridView defaultAlgorithmMessage;

    #endregion

    public override void OnCreate()
    {
      this.AttachEvents();
    }

    #region Events

    private void AttachEvents()
    {
      
    }

    #endregion

    public rowDefaultAlgorithm()
    {
      this.CreateViewComponents();


      // This must come after CreateViewComponents, because the name looked up here is assigned to
      // gridView1 there; the two strings must stay identical.
      this.defaultAlgorithmMessage = this.FindViewByInstanceName<GridView>("defaultAlgorithmMessage");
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
this.RowDynamicHeight = true;
this.RootView.ClipChildren = true;
this.RootView.IsLoading = false;
this.RootView.CloseKeyboardOnTap = true;
this.RootView.LoadingPerc = 0;
// Five columns: 10 of padding, 28 for the 26-wide icon, a 10 gap, a Star column that takes
// whatever width the fixed columns (58 in total) leave for the text, and 10 of closing padding.
GridView gridView1 = new GridView();
gridView1.SuspendLayout();
gridView1.ShowCellGrid = false;
ColDefinition colDefinition1 = new ColDefinition();
colDefinition1.Width = new GridLength(10, GridLengthType.DependantPixel);
gridView1.ColDefinitions.Add(colDefinition1);
ColDefinition colDefinition2 = new ColDefinition();
colDefinition2.Width = new GridLength(28, GridLengthType.DependantPixel);
gridView1.ColDefinitions.Add(colDefinition2);
ColDefinition colDefinition3 = new ColDefinition();
colDefinition3.Width = new GridLength(10, GridLengthType.DependantPixel);
gridView1.ColDefinitions.Add(colDefinition3);
ColDefinition colDefinition4 = new ColDefinition();
colDefinition4.Width = new GridLength(1, GridLengthType.Star);
gridView1.ColDefinitions.Add(colDefinition4);
ColDefinition colDefinition5 = new ColDefinition();
colDefinition5.Width = new GridLength(10, GridLengthType.DependantPixel);
gridView1.ColDefinitions.Add(colDefinition5);
gridView1.ClipChildren = true;
gridView1.IsLoading = false;
gridView1.CloseKeyboardOnTap = true;
gridView1.LoadingPerc = 0;
ImageView imageView1 = new ImageView();
imageView1.SuspendLayout();
imageView1.Source = new FileReference();
imageView1.Source.Path = "Resources\\Icons\\warning.png";
imageView1.RenderBackColor = null;
imageView1.ScaleMode = enumScaleMode.smScale;
// Column indexes start at 0, so column 1 is the 28-wide icon column.
imageView1.Layout.Col = 1;
imageView1.Layout.Width = 26;
imageView1.Layout.Height = 26;
imageView1.ResumeLayout(true);
gridView1.Children.Add(imageView1);
TextView textView1 = new TextView();
textView1.SuspendLayout();
textView1.Text = "activity_default_algorithm";
textView1.NoWrap = false;
textView1.AutoSize = false;
textView1.MultiLanguage = true;
// Column 3 is the Star column. NoWrap false lets a long translation break over several lines, and
// MinHeight 50 keeps the text area at least that tall.
textView1.Layout.Col = 3;
textView1.Layout.MinHeight = 50;
textView1.Layout.Margin.Top = 10;
textView1.Layout.Margin.Bottom = 10;
textView1.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
textView1.Style.ForeColor2 = null;
textView1.Style.HintColor = null;
textView1.Style.Opacity = 1;
textView1.Style.FontSize = 7;
textView1.ResumeLayout(true);
gridView1.Children.Add(textView1);
gridView1.InstanceName = "defaultAlgorithmMessage";
gridView1.Layout.Margin.Top = 20;
gridView1.Layout.Margin.Right = 20;
gridView1.Layout.Margin.Bottom = 20;
gridView1.Layout.Margin.Left = 20;
gridView1.Style.ForeColor2 = null;
gridView1.Style.HintColor = null;
// An alpha of 100 out of 255 makes the box background partly transparent, and CornerRadius 12
// rounds its corners.
gridView1.Style.BackColor = new ARGBColor(100, 255, 213, 66);
gridView1.Style.Opacity = 1;
gridView1.Style.CornerRadius = 12;
gridView1.ResumeLayout(true);
this.RootView.Children.Add(gridView1);
this.RootView.RowInteraction = true;
this.RootView.RowDynamicHeight = true;
this.CloseKeyboardOnTap = true;
this.IsLoading = false;
this.LoadingPerc = 0;
this.RootView.ResumeLayout(true);
    }

  }
}
