using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public partial class vcSettingsMeasurementUnits : BaseView
    {
        /// <summary>
        /// The tree must be built first. Each FindViewByInstanceName below searches the views
        /// created there by their InstanceName.
        /// </summary>
        public vcSettingsMeasurementUnits()
        {
            CreateViewComponents();
            // Each string here must match the InstanceName given in CreateViewComponents character
            // for character. Renaming one side without the other leaves the field unresolved.
            this.tvTitle = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvTitle");
            this.btnBack = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnBack");
            // The six circles resolved here are the only widgets the click handlers and UpdateUI
            // touch. The labels beside them get no InstanceName and are never looked up.
            this.circleLengthKM = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleLengthKM");
            this.circleLengthMI = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleLengthMI");
            this.circleWeightKG = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleWeightKG");
            this.circleWeightLB = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleWeightLB");
            this.circleTempC = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleTempC");
            this.circleTempF = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Circle>("circleTempF");
        }

        private void CreateViewComponents()
        {
            // The root stays suspended while the whole tree is built and is resumed once at the
            // end. The many property changes then lead to a single layout pass instead of one per
            // change.
            this.RootView.SuspendLayout();
            this.GlobalStopResetLayout = false;
            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            // These design values describe the canvas the layout was drawn on, 320 by 568 in
            // portrait. The widget sizes and margins below are in that space.
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            // Zero measured size and no measure in progress start the view with no cached
            // measurement, so the first layout measures from scratch.
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.IsOnMeasureRunning = false;
            this.RootView.ClipChildren = true;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0;
            // Top-level grid with two rows. Row 0 holds the title and back button, and row 1 holds
            // the tinted panel and the scroll view.
            com.zalvono.ui.Widgets.GridView fama_Children000 = new com.zalvono.ui.Widgets.GridView(); fama_Children000.SuspendLayout();
            // Row 0 is fixed at 50 dependant pixels for the header.
            com.zalvono.ui.RowDefinition fama_Children000_RowDefinitions001 = new com.zalvono.ui.RowDefinition(); fama_Children000_RowDefinitions001.Height = new com.zalvono.ui.GridLength(50, com.zalvono.ui.GridLengthType.DependantPixel);
            fama_Children000.RowDefinitions.Add(fama_Children000_RowDefinitions001);
            // Row 1 takes one star, so it fills all height left after the 50 header pixels; with
            // the 568 design height that is 518.
            com.zalvono.ui.RowDefinition fama_Children000_RowDefinitions002 = new com.zalvono.ui.RowDefinition(); fama_Children000_RowDefinitions002.Height = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            fama_Children000.RowDefinitions.Add(fama_Children000_RowDefinitions002);
            fama_Children000.ShowCellGrid = false;
            fama_Children000.ClipChildren = true;
            fama_Children000.IsLoading = false;
            fama_Children000.CloseKeyboardOnTap = true;
            fama_Children000.LoadingPerc = 0;
            // Every widget follows the same order: suspend on creation, set properties, resume,
            // then add to its parent. A widget is therefore complete before its parent lays it
            // out.
            com.zalvono.ui.Widgets.TextView fama_Children000_Children001 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children001.SuspendLayout();
            // With MultiLanguage on, this text is a language key rather than display text. The
            // same holds for every label below whose MultiLanguage is true.
            fama_Children000_Children001.Text = "settings_measurement_units";
            // tcUpper shows the resolved title in capitals whatever case the translation uses.
            fama_Children000_Children001.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            fama_Children000_Children001.AutoSize = false;
            fama_Children000_Children001.MultiLanguage = true;
            // This name is the one the constructor looks up to fill tvTitle.
            fama_Children000_Children001.InstanceName = "tvTitle";
            fama_Children000_Children001.Style.ForeColor2 = null;
            fama_Children000_Children001.Style.HintColor = null;
            fama_Children000_Children001.Style.Opacity = 1;
            fama_Children000_Children001.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            // The class name links the title to a shared style. The explicit properties set here
            // sit alongside it.
            fama_Children000_Children001.Style.ClassName = "page_title_text";
            fama_Children000_Children001.ResumeLayout(true);
            fama_Children000.Children.Add(fama_Children000_Children001);
            // The back button has no Layout.Row, so it shares row 0 with the title. Left alignment
            // keeps it at the start edge while the title text is centred across the row.
            com.zalvono.ui.Widgets.Button fama_Children000_Children002 = new com.zalvono.ui.Widgets.Button(); fama_Children000_Children002.SuspendLayout();
            fama_Children000_Children002.Title = "Button";
            fama_Children000_Children002.IconMargin.Top = 4;
            fama_Children000_Children002.IconMargin.Right = 4;
            fama_Children000_Children002.IconMargin.Bottom = 4;
            fama_Children000_Children002.IconMargin.Left = 4;
            fama_Children000_Children002.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            fama_Children000_Children002.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            fama_Children000_Children002.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            fama_Children000_Children002.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            fama_Children000_Children002.NormalState.Title = "Button";
            fama_Children000_Children002.NormalState.Icon = new com.zalvono.ui.FileReference();
            // The icon path uses backslashes as written. Only the normal state has an icon; the
            // disabled, highlighted and selected states set theirs to null.
            fama_Children000_Children002.NormalState.Icon.Path = "Resources\\Buttons\\back_4.png";
            fama_Children000_Children002.NormalState.Style.ForeColor2 = null;
            fama_Children000_Children002.NormalState.Style.HintColor = null;
            fama_Children000_Children002.NormalState.Style.Opacity = 1;
            fama_Children000_Children002.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            fama_Children000_Children002.DisabledState.Icon = null;
            fama_Children000_Children002.DisabledState.Style.ForeColor2 = null;
            fama_Children000_Children002.DisabledState.Style.HintColor = null;
            fama_Children000_Children002.DisabledState.Style.Opacity = 1;
            fama_Children000_Children002.HighlightedState.Icon = null;
            fama_Children000_Children002.HighlightedState.Style.ForeColor2 = null;
            fama_Children000_Children002.HighlightedState.Style.HintColor = null;
            fama_Children000_Children002.HighlightedState.Style.Opacity = 1;
            fama_Children000_Children002.SelectedState.Icon = null;
            fama_Children000_Children002.SelectedState.Style.ForeColor2 = null;
            fama_Children000_Children002.SelectedState.Style.HintColor = null;
            fama_Children000_Children002.SelectedState.Style.Opacity = 1;
            fama_Children000_Children002.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            fama_Children000_Children002.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            fama_Children000_Children002.ImageSize = 20;
            // bsImage with ImageSize 20 inside 4-pixel icon margins draws the button as its icon.
            // The "Button" titles are set but are not the visible content.
            fama_Children000_Children002.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            fama_Children000_Children002.CloseKeyboardOnTap = true;
            fama_Children000_Children002.IsLoading = false;
            fama_Children000_Children002.LoadingPerc = 0;
            // This name is the one the constructor looks up to fill btnBack, which gets the back
            // click handler.
            fama_Children000_Children002.InstanceName = "btnBack";
            fama_Children000_Children002.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
            fama_Children000_Children002.ResumeLayout(true);
            fama_Children000.Children.Add(fama_Children000_Children002);
            // The panel has no children and only a background colour. It fills row 1 as a tint
            // behind the scroll view.
            com.zalvono.ui.Widgets.Panel fama_Children000_Children003 = new com.zalvono.ui.Widgets.Panel(); fama_Children000_Children003.SuspendLayout();
            fama_Children000_Children003.ClipChildren = true;
            fama_Children000_Children003.IsLoading = false;
            fama_Children000_Children003.CloseKeyboardOnTap = true;
            fama_Children000_Children003.LoadingPerc = 0;
            // Row 1 puts the panel in the same cell as the scroll view. Because the panel is added
            // first, the scroll view is layered over it.
            fama_Children000_Children003.Layout.Row = 1;
            fama_Children000_Children003.Style.ForeColor2 = null;
            fama_Children000_Children003.Style.HintColor = null;
            // The alpha of 15 out of 255 keeps the tint faint. Full opacity on the same RGB is the
            // label text colour used below.
            fama_Children000_Children003.Style.BackColor = new com.zalvono.ui.ARGBColor(15, 57, 65, 55);
            fama_Children000_Children003.Style.Opacity = 1;
            fama_Children000_Children003.ResumeLayout(true);
            fama_Children000.Children.Add(fama_Children000_Children003);
            // The scroll view holds all three unit groups, so they can still be reached if row 1
            // is shorter than their total height.
            com.zalvono.ui.Widgets.ScrollView fama_Children000_Children004 = new com.zalvono.ui.Widgets.ScrollView(); fama_Children000_Children004.SuspendLayout();
            fama_Children000_Children004.ClipChildren = true;
            // The content starts unscrolled at offset 0, 0.
            fama_Children000_Children004.ContentOffsetX = 0;
            fama_Children000_Children004.ContentOffsetY = 0;
            fama_Children000_Children004.IsLoading = false;
            fama_Children000_Children004.CloseKeyboardOnTap = true;
            fama_Children000_Children004.LoadingPerc = 0;
            // Vertical stack of the three groups: length, weight, then temperature. The order they
            // are added sets the order on screen.
            com.zalvono.ui.Widgets.LinearLayout fama_Children000_Children004_Children001 = new com.zalvono.ui.Widgets.LinearLayout(); fama_Children000_Children004_Children001.SuspendLayout();
            fama_Children000_Children004_Children001.ClipChildren = true;
            fama_Children000_Children004_Children001.Orientation = com.zalvono.ui.Orientation.Vertical;
            fama_Children000_Children004_Children001.IsLoading = false;
            fama_Children000_Children004_Children001.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001.LoadingPerc = 0;
            // Length group: a heading, then one row each for the two length options. Its white
            // background sets it apart from the tinted panel behind.
            com.zalvono.ui.Widgets.LinearLayout fama_Children000_Children004_Children001_Children001 = new com.zalvono.ui.Widgets.LinearLayout(); fama_Children000_Children004_Children001_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children001.ClipChildren = true;
            fama_Children000_Children004_Children001_Children001.Orientation = com.zalvono.ui.Orientation.Vertical;
            fama_Children000_Children004_Children001_Children001.IsLoading = false;
            fama_Children000_Children004_Children001_Children001.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001_Children001.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView fama_Children000_Children004_Children001_Children001_Children001 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children004_Children001_Children001_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children001_Children001.Text = "measure_length";
            fama_Children000_Children004_Children001_Children001_Children001.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            fama_Children000_Children004_Children001_Children001_Children001.NoWrap = false;
            fama_Children000_Children004_Children001_Children001_Children001.AutoSize = false;
            fama_Children000_Children004_Children001_Children001_Children001.MultiLanguage = true;
            // An empty InstanceName leaves this heading out of the constructor lookups, because no
            // code changes it after creation.
            fama_Children000_Children004_Children001_Children001_Children001.InstanceName = "";
            // The heading's left and right margins of 20 match the option rows below, so heading
            // and options line up on the same edge.
            fama_Children000_Children004_Children001_Children001_Children001.Layout.Margin.Top = 10;
            fama_Children000_Children004_Children001_Children001_Children001.Layout.Margin.Right = 20;
            fama_Children000_Children004_Children001_Children001_Children001.Layout.Margin.Bottom = 10;
            fama_Children000_Children004_Children001_Children001_Children001.Layout.Margin.Left = 20;
            fama_Children000_Children004_Children001_Children001_Children001.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            fama_Children000_Children004_Children001_Children001_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children001_Children001.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children001_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children001_Children001.Style.FontSize = 9;
            fama_Children000_Children004_Children001_Children001_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children001.Children.Add(fama_Children000_Children004_Children001_Children001_Children001);
            // Option row: column 0 holds the circle and column 1 holds the label.
            com.zalvono.ui.Widgets.GridView fama_Children000_Children004_Children001_Children001_Children002 = new com.zalvono.ui.Widgets.GridView(); fama_Children000_Children004_Children001_Children001_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children001_Children002.ShowCellGrid = false;
            // Column 0 is 26 wide, matching the 26 by 26 circle, so the circle fills its cell
            // exactly.
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children001_Children002_ColDefinitions001 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children001_Children002_ColDefinitions001.Width = new com.zalvono.ui.GridLength(26, com.zalvono.ui.GridLengthType.DependantPixel);
            fama_Children000_Children004_Children001_Children001_Children002.ColDefinitions.Add(fama_Children000_Children004_Children001_Children001_Children002_ColDefinitions001);
            // Column 1 takes the rest of the row for the label, which stays clear of the circle by
            // its 5-pixel side margins.
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children001_Children002_ColDefinitions002 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children001_Children002_ColDefinitions002.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            fama_Children000_Children004_Children001_Children001_Children002.ColDefinitions.Add(fama_Children000_Children004_Children001_Children001_Children002_ColDefinitions002);
            fama_Children000_Children004_Children001_Children001_Children002.ClipChildren = true;
            fama_Children000_Children004_Children001_Children001_Children002.IsLoading = false;
            fama_Children000_Children004_Children001_Children001_Children002.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001_Children001_Children002.LoadingPerc = 0;
            // The circle defaults to row and column 0, which puts it in the 26-wide first column.
            com.zalvono.ui.Widgets.Circle fama_Children000_Children004_Children001_Children001_Children002_Children001 = new com.zalvono.ui.Widgets.Circle(); fama_Children000_Children004_Children001_Children001_Children002_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children001_Children002_Children001.ShowShadow = false;
            fama_Children000_Children004_Children001_Children001_Children002_Children001.OuterRay = 100;
            // The starting InnerRay of 0 here and 85 on the other circle of the pair are
            // placeholders. UpdateUI rewrites both from the saved settings in OnStart.
            fama_Children000_Children004_Children001_Children001_Children002_Children001.InnerRay = 0;
            // This name is the one the constructor looks up to fill circleLengthKM.
            fama_Children000_Children004_Children001_Children001_Children002_Children001.InstanceName = "circleLengthKM";
            fama_Children000_Children004_Children001_Children001_Children002_Children001.Layout.Width = 26;
            fama_Children000_Children004_Children001_Children001_Children002_Children001.Layout.Height = 26;
            fama_Children000_Children004_Children001_Children001_Children002_Children001.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            // The starting colour is replaced by a ColorsUtils colour when UpdateUI runs, so
            // changing it here only affects the view before OnStart.
            fama_Children000_Children004_Children001_Children001_Children002_Children001.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 189, 209, 45);
            fama_Children000_Children004_Children001_Children001_Children002_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children001_Children002_Children001.Style.HintColor = null;
            // A back colour with alpha 0 keeps the circle's cell transparent, so the group's white
            // background shows through.
            fama_Children000_Children004_Children001_Children001_Children002_Children001.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            fama_Children000_Children004_Children001_Children001_Children002_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children001_Children002_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children001_Children002.Children.Add(fama_Children000_Children004_Children001_Children001_Children002_Children001);
            com.zalvono.ui.Widgets.TextView fama_Children000_Children004_Children001_Children001_Children002_Children002 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children004_Children001_Children001_Children002_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Text = "measure_length_km";
            fama_Children000_Children004_Children001_Children001_Children002_Children002.AutoSize = false;
            fama_Children000_Children004_Children001_Children001_Children002_Children002.MultiLanguage = true;
            // Col 1 places the label in the star column next to its circle.
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Layout.Col = 1;
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Layout.Margin.Right = 5;
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Layout.Margin.Left = 5;
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children001_Children002_Children002.Style.FontSize = 8;
            fama_Children000_Children004_Children001_Children001_Children002_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children001_Children002.Children.Add(fama_Children000_Children004_Children001_Children001_Children002_Children002);
            // The option row has no top margin. Spacing between rows comes from its 10-pixel
            // bottom margin, and the heading's bottom margin of 10 separates the heading from the
            // first row.
            fama_Children000_Children004_Children001_Children001_Children002.Layout.Margin.Right = 20;
            fama_Children000_Children004_Children001_Children001_Children002.Layout.Margin.Bottom = 10;
            fama_Children000_Children004_Children001_Children001_Children002.Layout.Margin.Left = 20;
            fama_Children000_Children004_Children001_Children001_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children001.Children.Add(fama_Children000_Children004_Children001_Children001_Children002);
            com.zalvono.ui.Widgets.GridView fama_Children000_Children004_Children001_Children001_Children003 = new com.zalvono.ui.Widgets.GridView(); fama_Children000_Children004_Children001_Children001_Children003.SuspendLayout();
            fama_Children000_Children004_Children001_Children001_Children003.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children001_Children003_ColDefinitions001 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children001_Children003_ColDefinitions001.Width = new com.zalvono.ui.GridLength(26, com.zalvono.ui.GridLengthType.DependantPixel);
            fama_Children000_Children004_Children001_Children001_Children003.ColDefinitions.Add(fama_Children000_Children004_Children001_Children001_Children003_ColDefinitions001);
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children001_Children003_ColDefinitions002 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children001_Children003_ColDefinitions002.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            fama_Children000_Children004_Children001_Children001_Children003.ColDefinitions.Add(fama_Children000_Children004_Children001_Children001_Children003_ColDefinitions002);
            fama_Children000_Children004_Children001_Children001_Children003.ClipChildren = true;
            fama_Children000_Children004_Children001_Children001_Children003.IsLoading = false;
            fama_Children000_Children004_Children001_Children001_Children003.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001_Children001_Children003.LoadingPerc = 0;
            // Second option row of the length group, built exactly like the first.
            com.zalvono.ui.Widgets.Circle fama_Children000_Children004_Children001_Children001_Children003_Children001 = new com.zalvono.ui.Widgets.Circle(); fama_Children000_Children004_Children001_Children001_Children003_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children001_Children003_Children001.ShowShadow = false;
            fama_Children000_Children004_Children001_Children001_Children003_Children001.OuterRay = 100;
            // This circle starts at InnerRay 85, the opposite of its partner's 0, so the pair
            // differs even before UpdateUI runs.
            fama_Children000_Children004_Children001_Children001_Children003_Children001.InnerRay = 85;
            // This name is the one the constructor looks up to fill circleLengthMI.
            fama_Children000_Children004_Children001_Children001_Children003_Children001.InstanceName = "circleLengthMI";
            fama_Children000_Children004_Children001_Children001_Children003_Children001.Layout.Width = 26;
            fama_Children000_Children004_Children001_Children001_Children003_Children001.Layout.Height = 26;
            fama_Children000_Children004_Children001_Children001_Children003_Children001.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            // An alpha of 160 gives this circle a partly transparent colour at start. UpdateUI
            // then replaces it.
            fama_Children000_Children004_Children001_Children001_Children003_Children001.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
            fama_Children000_Children004_Children001_Children001_Children003_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children001_Children003_Children001.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children001_Children003_Children001.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            fama_Children000_Children004_Children001_Children001_Children003_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children001_Children003_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children001_Children003.Children.Add(fama_Children000_Children004_Children001_Children001_Children003_Children001);
            com.zalvono.ui.Widgets.TextView fama_Children000_Children004_Children001_Children001_Children003_Children002 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children004_Children001_Children001_Children003_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Text = "measure_length_mi";
            fama_Children000_Children004_Children001_Children001_Children003_Children002.AutoSize = false;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.MultiLanguage = true;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Layout.Col = 1;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Layout.Margin.Right = 5;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Layout.Margin.Left = 5;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.Style.FontSize = 8;
            fama_Children000_Children004_Children001_Children001_Children003_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children001_Children003.Children.Add(fama_Children000_Children004_Children001_Children001_Children003_Children002);
            fama_Children000_Children004_Children001_Children001_Children003.Layout.Margin.Right = 20;
            fama_Children000_Children004_Children001_Children001_Children003.Layout.Margin.Bottom = 10;
            fama_Children000_Children004_Children001_Children001_Children003.Layout.Margin.Left = 20;
            fama_Children000_Children004_Children001_Children001_Children003.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children001.Children.Add(fama_Children000_Children004_Children001_Children001_Children003);
            // The 10-pixel top margin on each group separates it from the group above, or from the
            // top of the scroll content for the first group.
            fama_Children000_Children004_Children001_Children001.Layout.Margin.Top = 10;
            fama_Children000_Children004_Children001_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children001.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children001.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            fama_Children000_Children004_Children001_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001.Children.Add(fama_Children000_Children004_Children001_Children001);
            // Weight group, built the same way as the length group, with the same margins and
            // column sizes.
            com.zalvono.ui.Widgets.LinearLayout fama_Children000_Children004_Children001_Children002 = new com.zalvono.ui.Widgets.LinearLayout(); fama_Children000_Children004_Children001_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children002.ClipChildren = true;
            fama_Children000_Children004_Children001_Children002.Orientation = com.zalvono.ui.Orientation.Vertical;
            fama_Children000_Children004_Children001_Children002.IsLoading = false;
            fama_Children000_Children004_Children001_Children002.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001_Children002.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView fama_Children000_Children004_Children001_Children002_Children001 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children004_Children001_Children002_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children002_Children001.Text = "measure_weight";
            fama_Children000_Children004_Children001_Children002_Children001.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            fama_Children000_Children004_Children001_Children002_Children001.NoWrap = false;
            fama_Children000_Children004_Children001_Children002_Children001.AutoSize = false;
            fama_Children000_Children004_Children001_Children002_Children001.MultiLanguage = true;
            fama_Children000_Children004_Children001_Children002_Children001.InstanceName = "";
            fama_Children000_Children004_Children001_Children002_Children001.Layout.Margin.Top = 10;
            fama_Children000_Children004_Children001_Children002_Children001.Layout.Margin.Right = 20;
            fama_Children000_Children004_Children001_Children002_Children001.Layout.Margin.Bottom = 10;
            fama_Children000_Children004_Children001_Children002_Children001.Layout.Margin.Left = 20;
            fama_Children000_Children004_Children001_Children002_Children001.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            fama_Children000_Children004_Children001_Children002_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children002_Children001.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children002_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children002_Children001.Style.FontSize = 9;
            fama_Children000_Children004_Children001_Children002_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children002.Children.Add(fama_Children000_Children004_Children001_Children002_Children001);
            com.zalvono.ui.Widgets.GridView fama_Children000_Children004_Children001_Children002_Children002 = new com.zalvono.ui.Widgets.GridView(); fama_Children000_Children004_Children001_Children002_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children002_Children002.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children002_Children002_ColDefinitions001 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children002_Children002_ColDefinitions001.Width = new com.zalvono.ui.GridLength(26, com.zalvono.ui.GridLengthType.DependantPixel);
            fama_Children000_Children004_Children001_Children002_Children002.ColDefinitions.Add(fama_Children000_Children004_Children001_Children002_Children002_ColDefinitions001);
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children002_Children002_ColDefinitions002 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children002_Children002_ColDefinitions002.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            fama_Children000_Children004_Children001_Children002_Children002.ColDefinitions.Add(fama_Children000_Children004_Children001_Children002_Children002_ColDefinitions002);
            fama_Children000_Children004_Children001_Children002_Children002.ClipChildren = true;
            fama_Children000_Children004_Children001_Children002_Children002.IsLoading = false;
            fama_Children000_Children004_Children001_Children002_Children002.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001_Children002_Children002.LoadingPerc = 0;
            com.zalvono.ui.Widgets.Circle fama_Children000_Children004_Children001_Children002_Children002_Children001 = new com.zalvono.ui.Widgets.Circle(); fama_Children000_Children004_Children001_Children002_Children002_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children002_Children002_Children001.ShowShadow = false;
            fama_Children000_Children004_Children001_Children002_Children002_Children001.OuterRay = 100;
            fama_Children000_Children004_Children001_Children002_Children002_Children001.InnerRay = 0;
            // This name is the one the constructor looks up to fill circleWeightKG.
            fama_Children000_Children004_Children001_Children002_Children002_Children001.InstanceName = "circleWeightKG";
            fama_Children000_Children004_Children001_Children002_Children002_Children001.Layout.Width = 26;
            fama_Children000_Children004_Children001_Children002_Children002_Children001.Layout.Height = 26;
            fama_Children000_Children004_Children001_Children002_Children002_Children001.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children002_Children002_Children001.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 189, 209, 45);
            fama_Children000_Children004_Children001_Children002_Children002_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children002_Children002_Children001.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children002_Children002_Children001.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            fama_Children000_Children004_Children001_Children002_Children002_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children002_Children002_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children002_Children002.Children.Add(fama_Children000_Children004_Children001_Children002_Children002_Children001);
            com.zalvono.ui.Widgets.TextView fama_Children000_Children004_Children001_Children002_Children002_Children002 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children004_Children001_Children002_Children002_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Text = "measure_weight_kg";
            fama_Children000_Children004_Children001_Children002_Children002_Children002.AutoSize = false;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.MultiLanguage = true;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Layout.Col = 1;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Layout.Margin.Right = 5;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Layout.Margin.Left = 5;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.Style.FontSize = 8;
            fama_Children000_Children004_Children001_Children002_Children002_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children002_Children002.Children.Add(fama_Children000_Children004_Children001_Children002_Children002_Children002);
            fama_Children000_Children004_Children001_Children002_Children002.Layout.Margin.Right = 20;
            fama_Children000_Children004_Children001_Children002_Children002.Layout.Margin.Bottom = 10;
            fama_Children000_Children004_Children001_Children002_Children002.Layout.Margin.Left = 20;
            fama_Children000_Children004_Children001_Children002_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children002.Children.Add(fama_Children000_Children004_Children001_Children002_Children002);
            com.zalvono.ui.Widgets.GridView fama_Children000_Children004_Children001_Children002_Children003 = new com.zalvono.ui.Widgets.GridView(); fama_Children000_Children004_Children001_Children002_Children003.SuspendLayout();
            fama_Children000_Children004_Children001_Children002_Children003.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children002_Children003_ColDefinitions001 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children002_Children003_ColDefinitions001.Width = new com.zalvono.ui.GridLength(26, com.zalvono.ui.GridLengthType.DependantPixel);
            fama_Children000_Children004_Children001_Children002_Children003.ColDefinitions.Add(fama_Children000_Children004_Children001_Children002_Children003_ColDefinitions001);
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children002_Children003_ColDefinitions002 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children002_Children003_ColDefinitions002.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            fama_Children000_Children004_Children001_Children002_Children003.ColDefinitions.Add(fama_Children000_Children004_Children001_Children002_Children003_ColDefinitions002);
            fama_Children000_Children004_Children001_Children002_Children003.ClipChildren = true;
            fama_Children000_Children004_Children001_Children002_Children003.IsLoading = false;
            fama_Children000_Children004_Children001_Children002_Children003.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001_Children002_Children003.LoadingPerc = 0;
            com.zalvono.ui.Widgets.Circle fama_Children000_Children004_Children001_Children002_Children003_Children001 = new com.zalvono.ui.Widgets.Circle(); fama_Children000_Children004_Children001_Children002_Children003_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children002_Children003_Children001.ShowShadow = false;
            fama_Children000_Children004_Children001_Children002_Children003_Children001.OuterRay = 100;
            // This circle starts at InnerRay 85, the opposite of its partner's 0, until UpdateUI
            // rewrites both.
            fama_Children000_Children004_Children001_Children002_Children003_Children001.InnerRay = 85;
            // This name is the one the constructor looks up to fill circleWeightLB.
            fama_Children000_Children004_Children001_Children002_Children003_Children001.InstanceName = "circleWeightLB";
            fama_Children000_Children004_Children001_Children002_Children003_Children001.Layout.Width = 26;
            fama_Children000_Children004_Children001_Children002_Children003_Children001.Layout.Height = 26;
            fama_Children000_Children004_Children001_Children002_Children003_Children001.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children002_Children003_Children001.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
            fama_Children000_Children004_Children001_Children002_Children003_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children002_Children003_Children001.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children002_Children003_Children001.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            fama_Children000_Children004_Children001_Children002_Children003_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children002_Children003_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children002_Children003.Children.Add(fama_Children000_Children004_Children001_Children002_Children003_Children001);
            com.zalvono.ui.Widgets.TextView fama_Children000_Children004_Children001_Children002_Children003_Children002 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children004_Children001_Children002_Children003_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Text = "measure_weight_lb";
            fama_Children000_Children004_Children001_Children002_Children003_Children002.AutoSize = false;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.MultiLanguage = true;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Layout.Col = 1;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Layout.Margin.Right = 5;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Layout.Margin.Left = 5;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.Style.FontSize = 8;
            fama_Children000_Children004_Children001_Children002_Children003_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children002_Children003.Children.Add(fama_Children000_Children004_Children001_Children002_Children003_Children002);
            fama_Children000_Children004_Children001_Children002_Children003.Layout.Margin.Right = 20;
            fama_Children000_Children004_Children001_Children002_Children003.Layout.Margin.Bottom = 10;
            fama_Children000_Children004_Children001_Children002_Children003.Layout.Margin.Left = 20;
            fama_Children000_Children004_Children001_Children002_Children003.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children002.Children.Add(fama_Children000_Children004_Children001_Children002_Children003);
            fama_Children000_Children004_Children001_Children002.Layout.Margin.Top = 10;
            fama_Children000_Children004_Children001_Children002.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children002.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children002.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            fama_Children000_Children004_Children001_Children002.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001.Children.Add(fama_Children000_Children004_Children001_Children002);
            // Temperature group, the third and last in the stack, built like the other two.
            com.zalvono.ui.Widgets.LinearLayout fama_Children000_Children004_Children001_Children003 = new com.zalvono.ui.Widgets.LinearLayout(); fama_Children000_Children004_Children001_Children003.SuspendLayout();
            fama_Children000_Children004_Children001_Children003.ClipChildren = true;
            fama_Children000_Children004_Children001_Children003.Orientation = com.zalvono.ui.Orientation.Vertical;
            fama_Children000_Children004_Children001_Children003.IsLoading = false;
            fama_Children000_Children004_Children001_Children003.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001_Children003.LoadingPerc = 0;
            com.zalvono.ui.Widgets.TextView fama_Children000_Children004_Children001_Children003_Children001 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children004_Children001_Children003_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children003_Children001.Text = "measure_temperature";
            fama_Children000_Children004_Children001_Children003_Children001.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            fama_Children000_Children004_Children001_Children003_Children001.NoWrap = false;
            fama_Children000_Children004_Children001_Children003_Children001.AutoSize = false;
            fama_Children000_Children004_Children001_Children003_Children001.MultiLanguage = true;
            fama_Children000_Children004_Children001_Children003_Children001.InstanceName = "";
            fama_Children000_Children004_Children001_Children003_Children001.Layout.Margin.Top = 10;
            fama_Children000_Children004_Children001_Children003_Children001.Layout.Margin.Right = 20;
            fama_Children000_Children004_Children001_Children003_Children001.Layout.Margin.Bottom = 10;
            fama_Children000_Children004_Children001_Children003_Children001.Layout.Margin.Left = 20;
            fama_Children000_Children004_Children001_Children003_Children001.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            fama_Children000_Children004_Children001_Children003_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children003_Children001.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children003_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children003_Children001.Style.FontSize = 9;
            fama_Children000_Children004_Children001_Children003_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children003.Children.Add(fama_Children000_Children004_Children001_Children003_Children001);
            com.zalvono.ui.Widgets.GridView fama_Children000_Children004_Children001_Children003_Children002 = new com.zalvono.ui.Widgets.GridView(); fama_Children000_Children004_Children001_Children003_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children003_Children002.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children003_Children002_ColDefinitions001 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children003_Children002_ColDefinitions001.Width = new com.zalvono.ui.GridLength(26, com.zalvono.ui.GridLengthType.DependantPixel);
            fama_Children000_Children004_Children001_Children003_Children002.ColDefinitions.Add(fama_Children000_Children004_Children001_Children003_Children002_ColDefinitions001);
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children003_Children002_ColDefinitions002 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children003_Children002_ColDefinitions002.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            fama_Children000_Children004_Children001_Children003_Children002.ColDefinitions.Add(fama_Children000_Children004_Children001_Children003_Children002_ColDefinitions002);
            fama_Children000_Children004_Children001_Children003_Children002.ClipChildren = true;
            fama_Children000_Children004_Children001_Children003_Children002.IsLoading = false;
            fama_Children000_Children004_Children001_Children003_Children002.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001_Children003_Children002.LoadingPerc = 0;
            com.zalvono.ui.Widgets.Circle fama_Children000_Children004_Children001_Children003_Children002_Children001 = new com.zalvono.ui.Widgets.Circle(); fama_Children000_Children004_Children001_Children003_Children002_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children003_Children002_Children001.ShowShadow = false;
            fama_Children000_Children004_Children001_Children003_Children002_Children001.OuterRay = 100;
            fama_Children000_Children004_Children001_Children003_Children002_Children001.InnerRay = 0;
            // This name is the one the constructor looks up to fill circleTempC.
            fama_Children000_Children004_Children001_Children003_Children002_Children001.InstanceName = "circleTempC";
            fama_Children000_Children004_Children001_Children003_Children002_Children001.Layout.Width = 26;
            fama_Children000_Children004_Children001_Children003_Children002_Children001.Layout.Height = 26;
            fama_Children000_Children004_Children001_Children003_Children002_Children001.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children003_Children002_Children001.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 189, 209, 45);
            fama_Children000_Children004_Children001_Children003_Children002_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children003_Children002_Children001.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children003_Children002_Children001.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            fama_Children000_Children004_Children001_Children003_Children002_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children003_Children002_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children003_Children002.Children.Add(fama_Children000_Children004_Children001_Children003_Children002_Children001);
            com.zalvono.ui.Widgets.TextView fama_Children000_Children004_Children001_Children003_Children002_Children002 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children004_Children001_Children003_Children002_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Text = "measure_temperature_c";
            fama_Children000_Children004_Children001_Children003_Children002_Children002.AutoSize = false;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.MultiLanguage = true;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Layout.Col = 1;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Layout.Margin.Right = 5;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Layout.Margin.Left = 5;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.Style.FontSize = 8;
            fama_Children000_Children004_Children001_Children003_Children002_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children003_Children002.Children.Add(fama_Children000_Children004_Children001_Children003_Children002_Children002);
            fama_Children000_Children004_Children001_Children003_Children002.Layout.Margin.Right = 20;
            fama_Children000_Children004_Children001_Children003_Children002.Layout.Margin.Bottom = 10;
            fama_Children000_Children004_Children001_Children003_Children002.Layout.Margin.Left = 20;
            fama_Children000_Children004_Children001_Children003_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children003.Children.Add(fama_Children000_Children004_Children001_Children003_Children002);
            com.zalvono.ui.Widgets.GridView fama_Children000_Children004_Children001_Children003_Children003 = new com.zalvono.ui.Widgets.GridView(); fama_Children000_Children004_Children001_Children003_Children003.SuspendLayout();
            fama_Children000_Children004_Children001_Children003_Children003.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children003_Children003_ColDefinitions001 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children003_Children003_ColDefinitions001.Width = new com.zalvono.ui.GridLength(26, com.zalvono.ui.GridLengthType.DependantPixel);
            fama_Children000_Children004_Children001_Children003_Children003.ColDefinitions.Add(fama_Children000_Children004_Children001_Children003_Children003_ColDefinitions001);
            com.zalvono.ui.ColDefinition fama_Children000_Children004_Children001_Children003_Children003_ColDefinitions002 = new com.zalvono.ui.ColDefinition(); fama_Children000_Children004_Children001_Children003_Children003_ColDefinitions002.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            fama_Children000_Children004_Children001_Children003_Children003.ColDefinitions.Add(fama_Children000_Children004_Children001_Children003_Children003_ColDefinitions002);
            fama_Children000_Children004_Children001_Children003_Children003.ClipChildren = true;
            fama_Children000_Children004_Children001_Children003_Children003.IsLoading = false;
            fama_Children000_Children004_Children001_Children003_Children003.CloseKeyboardOnTap = true;
            fama_Children000_Children004_Children001_Children003_Children003.LoadingPerc = 0;
            com.zalvono.ui.Widgets.Circle fama_Children000_Children004_Children001_Children003_Children003_Children001 = new com.zalvono.ui.Widgets.Circle(); fama_Children000_Children004_Children001_Children003_Children003_Children001.SuspendLayout();
            fama_Children000_Children004_Children001_Children003_Children003_Children001.ShowShadow = false;
            fama_Children000_Children004_Children001_Children003_Children003_Children001.OuterRay = 100;
            // This circle starts at InnerRay 85, the opposite of its partner's 0, until UpdateUI
            // rewrites both.
            fama_Children000_Children004_Children001_Children003_Children003_Children001.InnerRay = 85;
            // This name is the one the constructor looks up to fill circleTempF.
            fama_Children000_Children004_Children001_Children003_Children003_Children001.InstanceName = "circleTempF";
            fama_Children000_Children004_Children001_Children003_Children003_Children001.Layout.Width = 26;
            fama_Children000_Children004_Children001_Children003_Children003_Children001.Layout.Height = 26;
            fama_Children000_Children004_Children001_Children003_Children003_Children001.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children003_Children003_Children001.Style.ForeColor = new com.zalvono.ui.ARGBColor(160, 57, 65, 55);
            fama_Children000_Children004_Children001_Children003_Children003_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children003_Children003_Children001.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children003_Children003_Children001.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            fama_Children000_Children004_Children001_Children003_Children003_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children003_Children003_Children001.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children003_Children003.Children.Add(fama_Children000_Children004_Children001_Children003_Children003_Children001);
            com.zalvono.ui.Widgets.TextView fama_Children000_Children004_Children001_Children003_Children003_Children002 = new com.zalvono.ui.Widgets.TextView(); fama_Children000_Children004_Children001_Children003_Children003_Children002.SuspendLayout();
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Text = "measure_temperature_f";
            fama_Children000_Children004_Children001_Children003_Children003_Children002.AutoSize = false;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.MultiLanguage = true;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Layout.Col = 1;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Layout.Margin.Right = 5;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Layout.Margin.Left = 5;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.Style.FontSize = 8;
            fama_Children000_Children004_Children001_Children003_Children003_Children002.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children003_Children003.Children.Add(fama_Children000_Children004_Children001_Children003_Children003_Children002);
            fama_Children000_Children004_Children001_Children003_Children003.Layout.Margin.Right = 20;
            fama_Children000_Children004_Children001_Children003_Children003.Layout.Margin.Bottom = 10;
            fama_Children000_Children004_Children001_Children003_Children003.Layout.Margin.Left = 20;
            fama_Children000_Children004_Children001_Children003_Children003.ResumeLayout(true);
            fama_Children000_Children004_Children001_Children003.Children.Add(fama_Children000_Children004_Children001_Children003_Children003);
            fama_Children000_Children004_Children001_Children003.Layout.Margin.Top = 10;
            fama_Children000_Children004_Children001_Children003.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001_Children003.Style.HintColor = null;
            fama_Children000_Children004_Children001_Children003.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            fama_Children000_Children004_Children001_Children003.Style.Opacity = 1;
            fama_Children000_Children004_Children001_Children003.ResumeLayout(true);
            fama_Children000_Children004_Children001.Children.Add(fama_Children000_Children004_Children001_Children003);
            // Top alignment keeps the stack at the top of the scroll view when the groups are
            // shorter than the visible area.
            fama_Children000_Children004_Children001.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            fama_Children000_Children004_Children001.Style.ForeColor2 = null;
            fama_Children000_Children004_Children001.Style.HintColor = null;
            // The outer stack is transparent, so the tinted panel shows in the gaps between the
            // white groups.
            fama_Children000_Children004_Children001.Style.BackColor = new com.zalvono.ui.ARGBColor(0, 255, 255, 255);
            fama_Children000_Children004_Children001.Style.Opacity = 1;
            fama_Children000_Children004_Children001.ResumeLayout(true);
            fama_Children000_Children004.Children.Add(fama_Children000_Children004_Children001);
            // The scroll view has to be in row 1 as well. Without it, it would default to row 0
            // and cover the header.
            fama_Children000_Children004.Layout.Row = 1;
            fama_Children000_Children004.ResumeLayout(true);
            fama_Children000.Children.Add(fama_Children000_Children004);
            fama_Children000.ResumeLayout(true);
            // The finished grid is the root's only child and is attached while the root is still
            // suspended.
            this.RootView.Children.Add(fama_Children000);
            // This sets how long the view's loading effect lasts, at 2000 ms. The view itself
            // starts not loading and not started.
            this.LoadingEffectDurationMilliseconds = 2000;
            this.IsLoading = false;
            this.IsStarted = false;
            // Resuming the root last gives one layout of the complete tree.
            this.RootView.ResumeLayout(true);
        }
    }
}
