using Android.Views;

using com.zalvono.ui;

using com.zalvono.ui.Widgets;
using com.torverio.mobile;

namespace com.torverio.mobile
{
  /// <summary>
  /// Represents the row showing the activity level gauge of the selected day.
  /// </summary>
  public partial class rowActivityLevel
  {
    #region Constructors

    /// <summary>
    /// Constructor of rowActivityLevelControl.
    /// </summary>
    public rowActivityLevel()
    {

      // The views must be built first, because the lookups below find them by the InstanceName
      // values set there.
      CreateViewComponents();
      ivBackgroundLevel = this.FindViewByInstanceName<ImageView>("ivBackgroundLevel");
      ivIndicator = this.FindViewByInstanceName<ImageView>("ivIndicator");
    }
    #endregion

    #region CreateViewComponents

    private void CreateViewComponents()
    {
      // Every SuspendLayout here is matched by a ResumeLayout(true) once its element's properties
      // and children are set, so each layout pass runs after configuration. The root resumes last.
      RootView.SuspendLayout();

      DesignOptions = new iViewDesignOptions();
      DesignOptions.LayoutName = "<Row>";
      DesignOptions.DesignWidth = 350;
      DesignOptions.DesignHeight = 0;
      DesignOptions.DesignOrientation = "Portrait";
      IsOnMeasureRunning = false;
      LastMeasuredWidth = 0;
      LastMeasuredHeight = 0;
      RowInteraction = true;
      // 
      // rootView
      // 
      RootView.ClipChildren = false;
      RootView.IsLoading = false;
      RootView.CloseKeyboardOnTap = true;
      RootView.LoadingPerc = 0D;
      Panel panel1 = new Panel();
      panel1.SuspendLayout();
      panel1.ClipChildren = true;
      panel1.IsLoading = false;
      panel1.CloseKeyboardOnTap = true;
      panel1.LoadingPerc = 0D;
      Panel panel2 = new Panel();
      panel2.SuspendLayout();
      panel2.ClipChildren = true;
      panel2.IsLoading = false;
      panel2.CloseKeyboardOnTap = true;
      panel2.LoadingPerc = 0D;
      // The dial and the needle share panel2, with the needle added second. ivIndicator is what
      // UpdateUI rotates, and ivBackgroundLevel stays fixed.
      ImageView imageView4 = new ImageView();
      imageView4.SuspendLayout();
      imageView4.Source = new FileReference();
      imageView4.Source.Path = "Resources\\Images\\Activity\\activity_level.png";
      imageView4.RenderBackColor = null;
      imageView4.ScaleMode = enumScaleMode.smScale;
      imageView4.InstanceName = "ivBackgroundLevel";
      imageView4.ResumeLayout(true);
      panel2.Children.Add(imageView4);
      ImageView imageView5 = new ImageView();
      imageView5.SuspendLayout();
      imageView5.Source = new FileReference();
      imageView5.Source.Path = "Resources\\Images\\Activity\\activity_level_hand.png";
      imageView5.RenderBackColor = null;
      imageView5.ScaleMode = enumScaleMode.smScale;
      imageView5.InstanceName = "ivIndicator";
      imageView5.ResumeLayout(true);
      panel2.Children.Add(imageView5);
      // The gauge panel has a fixed 300 height with a 40 top margin. The label is bottom-aligned
      // inside panel1 beneath it.
      panel2.Layout.Height = 300D;
      panel2.Layout.Margin.Top = 40D;
      panel2.ResumeLayout(true);
      panel1.Children.Add(panel2);
      TextView textView = new TextView();
      textView.SuspendLayout();
      // With MultiLanguage set, this text is passed to the language handling and shown in upper
      // case.
      textView.Text = "activity_level";
      textView.TextCase = enumTextCase.tcUpper;
      textView.AutoSize = false;
      textView.MultiLanguage = true;
      textView.Layout.Margin.Bottom = 15D;
      textView.Layout.VerticalAlignment = VerticalAlignment.Bottom;
      textView.Style.ForeColor = new ARGBColor(255, 57, 65, 55);
      textView.Style.ForeColor2 = null;
      textView.Style.HintColor = null;
      textView.Style.Opacity = 1D;
      textView.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
      textView.Style.FontSize = 12;
      textView.Style.FontWeight = enumFontWeights.fwBold;
      textView.ResumeLayout(true);
      panel1.Children.Add(textView);
      panel1.ResumeLayout(true);
      RootView.Children.Add(panel1);
      RootView.RowInteraction = true;
      CloseKeyboardOnTap = true;
      IsLoading = false;
      LoadingPerc = 0D;
      RootView.ResumeLayout(true);
    }

    #endregion
  }
}
