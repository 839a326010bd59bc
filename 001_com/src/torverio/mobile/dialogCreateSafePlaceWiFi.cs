/*
 * Builds, entirely in code, a dialog made of a white rounded panel holding a three-row grid. The
 * top row has a small form: an SSID value, a name text box and a row of four icons. The middle row
 * has a map with two stacks of image buttons laid over its right edge, and the bottom row has a
 * text save button. The constructor first builds the widget tree through CreateViewComponents and
 * then fetches the named widgets back into the protected fields by their instance names, so those
 * two steps must stay in that order. OnCreate then hands off to AttachEvents.
 */
namespace com.torverio.mobile
{
    /// <summary>
    /// A CustomWidget whose protected fields are the only widgets it keeps. The builder code never
    /// assigns these fields directly; the constructor sets every one of them by looking up an
    /// instance-name string.
    /// </summary>
    public class dialogCreateSafePlaceWiFi : com.zalvono.ui.Widgets.CustomWidget
    {
        /// <summary>
        /// Value slot in the second column of the SSID grid. It is built with empty text, so
        /// whatever it shows has to be set later by code holding this field.
        /// </summary>
        protected com.zalvono.ui.Widgets.TextView tvSafePlaceSSID;
        /// <summary>
        /// Single-line, non-password text box under the name label. It starts with empty text and
        /// shows a hint string until the user types.
        /// </summary>
        protected com.zalvono.ui.Widgets.TextBox tbSafePlaceName;
        /// <summary>
        /// The four icon fields sit in columns 0 to 3 of one four-column grid. Only iconHome starts
        /// with an image path ending in _on; the other three start with paths ending in _off.
        /// </summary>
        protected com.zalvono.ui.Widgets.ImageView iconHome;
        protected com.zalvono.ui.Widgets.ImageView iconMountain;
        protected com.zalvono.ui.Widgets.ImageView iconSea;
        protected com.zalvono.ui.Widgets.ImageView iconOffice;
        /// <summary>
        /// Map filling the star-sized middle row of the main grid. Both overlay button stacks are
        /// placed in that same row, on its right side.
        /// </summary>
        protected com.zalvono.ui.Widgets.MapViewer mapPoints;
        /// <summary>
        /// btnCreate and btnDelete are the two image buttons stacked in the top-right overlay over
        /// the map.
        /// </summary>
        protected com.zalvono.ui.Widgets.Button btnCreate;
        protected com.zalvono.ui.Widgets.Button btnDelete;
        /// <summary>
        /// btnFocusRenronix, btnFocusMe and btnMapView share the bottom-right overlay over the map.
        /// btnFocusRenronix is built with Visibility.Collapse, unlike the other two.
        /// </summary>
        protected com.zalvono.ui.Widgets.Button btnFocusRenronix;
        protected com.zalvono.ui.Widgets.Button btnFocusMe;
        protected com.zalvono.ui.Widgets.Button btnMapView;
        /// <summary>
        /// Text-style button that alone occupies the fixed-height bottom row of the main grid.
        /// </summary>
        protected com.zalvono.ui.Widgets.Button btnSave;
        /// <summary>
        /// Override of the base-class creation hook. Its only step is the call to AttachEvents.
        /// </summary>
        public override void OnCreate()
        {
            AttachEvents();
        }
        private void AttachEvents()
        {
        }
        /// <summary>
        /// Order matters here. CreateViewComponents must run first, because every lookup below
        /// searches the tree it builds. Each string passed to FindViewByInstanceName equals an
        /// InstanceName assigned in CreateViewComponents, so renaming only one side of a pair
        /// breaks that lookup.
        /// </summary>
        public dialogCreateSafePlaceWiFi()
        {
            CreateViewComponents();
            // Each lookup is generic. Its type argument names the same widget class that was
            // created under that instance name: TextView, TextBox, ImageView, MapViewer or Button.
            tvSafePlaceSSID = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSafePlaceSSID");
            tbSafePlaceName = this.FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbSafePlaceName");
            iconHome = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconHome");
            iconMountain = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconMountain");
            iconSea = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconSea");
            iconOffice = this.FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconOffice");
            mapPoints = this.FindViewByInstanceName<com.zalvono.ui.Widgets.MapViewer>("mapPoints");
            btnCreate = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnCreate");
            btnDelete = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnDelete");
            btnFocusRenronix = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnFocusRenronix");
            btnFocusMe = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnFocusMe");
            btnMapView = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnMapView");
            btnSave = this.FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnSave");
        }
        /// <summary>
        /// Builds the tree depth-first. Each container is created and suspended, then its children
        /// are built, resumed and added in order. After that, its own margins and alignment are
        /// set, and it is resumed and added to its parent. Every SuspendLayout here is matched by a
        /// ResumeLayout(true) on the same widget before that widget is added to its parent.
        /// RootView is the one exception and is resumed only after everything is attached. Locals
        /// whose names end in 1 are the widgets the constructor later fetches into the same-named
        /// fields.
        /// </summary>
        private void CreateViewComponents()
        {
            // RootView stays suspended for the whole build. Its matching ResumeLayout(true) is the
            // last statement of this method.
            RootView.SuspendLayout();
            // Design reference frame: 350 units wide and portrait. DesignHeight is left at 0, and
            // LayoutName is set to the literal string shown.
            DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            // Resets the measure state held by the base class: no measure in progress and a last
            // measured size of 0 by 0.
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            // RootView clips its children and closes the keyboard on tap. The same three flags
            // (ClipChildren, IsLoading false, LoadingPerc 0) are repeated on every container
            // below.
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0D;
            // The only child of RootView. Its margins, colour and corner radius are set only after
            // its whole content has been added.
            com.zalvono.ui.Widgets.RoundedPanel roundedPanel1 = new com.zalvono.ui.Widgets.RoundedPanel();
            roundedPanel1.SuspendLayout();
            roundedPanel1.ClipChildren = true;
            roundedPanel1.IsLoading = false;
            roundedPanel1.CloseKeyboardOnTap = true;
            roundedPanel1.LoadingPerc = 0D;
            // Main grid with three rows, top to bottom: Auto for the form, Star for the map and 40
            // DependantPixel for the save button. The form stack sets no Row. The map and both
            // overlay stacks set Row 1, and the save button sets Row 2.
            com.zalvono.ui.Widgets.GridView GridView1 = new com.zalvono.ui.Widgets.GridView();
            GridView1.SuspendLayout();
            com.zalvono.ui.RowDefinition RowDefinition1 = new com.zalvono.ui.RowDefinition();
            // Auto row: sized by the measured height of the form stack placed in it.
            RowDefinition1.Height = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Auto);
            GridView1.RowDefinitions.Add(RowDefinition1);
            com.zalvono.ui.RowDefinition RowDefinition2 = new com.zalvono.ui.RowDefinition();
            // Star row: under star sizing it takes whatever height is left after the Auto row and
            // the fixed row. For example, if the grid gets 600 units and the form measures 250,
            // the map row gets 600 - 250 - 40 = 310.
            RowDefinition2.Height = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            GridView1.RowDefinitions.Add(RowDefinition2);
            com.zalvono.ui.RowDefinition RowDefinition3 = new com.zalvono.ui.RowDefinition();
            // Fixed 40-unit row in the library's DependantPixel unit, holding only btnSave.
            RowDefinition3.Height = new com.zalvono.ui.GridLength(40, com.zalvono.ui.GridLengthType.DependantPixel);
            GridView1.RowDefinitions.Add(RowDefinition3);
            // ShowCellGrid is turned off on all three grids built in this method.
            GridView1.ShowCellGrid = false;
            GridView1.ClipChildren = true;
            GridView1.IsLoading = false;
            GridView1.CloseKeyboardOnTap = true;
            GridView1.LoadingPerc = 0D;
            // Vertical form stack. Children appear in the order they are added: the SSID grid, the
            // name label, the name text box, the icon label and the icon grid. C# is
            // case-sensitive, so this local is a different variable from LinearLayout1 further
            // down.
            com.zalvono.ui.Widgets.LinearLayout linearLayout1 = new com.zalvono.ui.Widgets.LinearLayout();
            linearLayout1.SuspendLayout();
            linearLayout1.ClipChildren = true;
            linearLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout1.IsLoading = false;
            linearLayout1.CloseKeyboardOnTap = true;
            linearLayout1.LoadingPerc = 0D;
            // Two-column grid with no row definitions. Column 0 is Auto, so the label takes its
            // own width; column 1 is Star and takes the rest. For example, at 270 units wide with
            // a label measuring 90, the SSID value gets 180.
            com.zalvono.ui.Widgets.GridView GridView2 = new com.zalvono.ui.Widgets.GridView();
            GridView2.SuspendLayout();
            GridView2.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition ColDefinition1 = new com.zalvono.ui.ColDefinition();
            ColDefinition1.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Auto);
            GridView2.ColDefinitions.Add(ColDefinition1);
            com.zalvono.ui.ColDefinition ColDefinition2 = new com.zalvono.ui.ColDefinition();
            ColDefinition2.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            GridView2.ColDefinitions.Add(ColDefinition2);
            GridView2.ClipChildren = true;
            GridView2.IsLoading = false;
            GridView2.CloseKeyboardOnTap = true;
            GridView2.LoadingPerc = 0D;
            // Label in the first column. It sets no Col, while the value widget beside it sets Col
            // 1. Its text is the string 'safe_place_wifi_ssid', with MultiLanguage on and TextCase
            // upper. The other two labels repeat this pattern.
            com.zalvono.ui.Widgets.TextView TextView1 = new com.zalvono.ui.Widgets.TextView();
            TextView1.SuspendLayout();
            TextView1.Text = "safe_place_wifi_ssid";
            TextView1.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            TextView1.MultiLanguage = true;
            // ARGBColor takes alpha first; 255 makes this label colour fully opaque. The same
            // colour is reused for the other labels and the text box text.
            TextView1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            TextView1.Style.ForeColor2 = null;
            TextView1.Style.HintColor = null;
            TextView1.Style.Opacity = 1D;
            // FontSize is a nullable int. The labels and the SSID value use 7.
            TextView1.Style.FontSize = new int?(7);
            TextView1.ResumeLayout(true);
            GridView2.Children.Add(TextView1);
            // Built here under a local name ending in 1. Its InstanceName is what the constructor
            // uses to fill the tvSafePlaceSSID field.
            com.zalvono.ui.Widgets.TextView tvSafePlaceSSID1 = new com.zalvono.ui.Widgets.TextView();
            tvSafePlaceSSID1.SuspendLayout();
            tvSafePlaceSSID1.Text = "";
            tvSafePlaceSSID1.InstanceName = "tvSafePlaceSSID";
            tvSafePlaceSSID1.Layout.Col = 1;
            // Fixed height of 26 units; no fixed width is set, so the width comes from the Star
            // column.
            tvSafePlaceSSID1.Layout.Height = new double?(26);
            // Border colour with alpha 0, so it is fully transparent. The name text box uses the
            // same border colour.
            tvSafePlaceSSID1.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 227, 227, 227);
            // Bold value text in the colour 189, 209, 45. The same RGB value is the save button's
            // background.
            tvSafePlaceSSID1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 189, 209, 45);
            tvSafePlaceSSID1.Style.ForeColor2 = null;
            tvSafePlaceSSID1.Style.HintColor = null;
            tvSafePlaceSSID1.Style.Opacity = 1D;
            tvSafePlaceSSID1.Style.FontSize = new int?(7);
            tvSafePlaceSSID1.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            tvSafePlaceSSID1.ResumeLayout(true);
            GridView2.Children.Add(tvSafePlaceSSID1);
            // Spacing of 10 units below the SSID grid, set only after both of its children are in
            // place.
            GridView2.Layout.Margin.Bottom = 10;
            GridView2.ResumeLayout(true);
            linearLayout1.Children.Add(GridView2);
            com.zalvono.ui.Widgets.TextView TextView2 = new com.zalvono.ui.Widgets.TextView();
            TextView2.SuspendLayout();
            TextView2.Text = "safe_place_wifi_name";
            TextView2.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            TextView2.MultiLanguage = true;
            TextView2.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            TextView2.Style.ForeColor2 = null;
            TextView2.Style.HintColor = null;
            TextView2.Style.Opacity = 1D;
            TextView2.Style.FontSize = new int?(7);
            TextView2.ResumeLayout(true);
            linearLayout1.Children.Add(TextView2);
            // Name input. Its local name ends in 1, and it is fetched into tbSafePlaceName by the
            // InstanceName set below.
            com.zalvono.ui.Widgets.TextBox tbSafePlaceName1 = new com.zalvono.ui.Widgets.TextBox();
            tbSafePlaceName1.SuspendLayout();
            tbSafePlaceName1.Text = "";
            // Hint string shown in the empty box, with HintMultilanguage also set to true.
            tbSafePlaceName1.Hint = "safe_place_wifi_name_hint";
            tbSafePlaceName1.IconVisible = true;
            tbSafePlaceName1.IconSource = null;
            // NoWrap is true and MultiLine is false, which together keep the entry to one line.
            // InputType is plain text, and IsPassword is false.
            tbSafePlaceName1.NoWrap = true;
            tbSafePlaceName1.IsPassword = false;
            tbSafePlaceName1.HideKeyboard = false;
            tbSafePlaceName1.MultiLine = false;
            tbSafePlaceName1.HintMultilanguage = true;
            tbSafePlaceName1.InputType = com.zalvono.ui.Widgets.enumInputType.itText;
            tbSafePlaceName1.InstanceName = "tbSafePlaceName";
            tbSafePlaceName1.Layout.Margin.Bottom = 10;
            tbSafePlaceName1.Style.BorderColor = new com.zalvono.ui.ARGBColor(0, 227, 227, 227);
            tbSafePlaceName1.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            tbSafePlaceName1.Style.ForeColor2 = null;
            // Hint colour, fully opaque, set apart from the text colour so the hint and typed text
            // use different colours.
            tbSafePlaceName1.Style.HintColor = new com.zalvono.ui.ARGBColor(255, 229, 225, 220);
            tbSafePlaceName1.Style.Opacity = 1D;
            tbSafePlaceName1.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            tbSafePlaceName1.ResumeLayout(true);
            linearLayout1.Children.Add(tbSafePlaceName1);
            com.zalvono.ui.Widgets.TextView TextView3 = new com.zalvono.ui.Widgets.TextView();
            TextView3.SuspendLayout();
            TextView3.Text = "safe_place_wifi_icon";
            TextView3.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            TextView3.MultiLanguage = true;
            TextView3.Layout.Margin.Bottom = 5;
            TextView3.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 57, 65, 55);
            TextView3.Style.ForeColor2 = null;
            TextView3.Style.HintColor = null;
            TextView3.Style.Opacity = 1D;
            TextView3.Style.FontSize = new int?(7);
            TextView3.ResumeLayout(true);
            linearLayout1.Children.Add(TextView3);
            // Four columns, each Star with weight 1, so each gets a quarter of the width. For
            // example, at 270 units wide each column is 67.5, and each 36 by 36 icon sits inside
            // one such cell.
            com.zalvono.ui.Widgets.GridView GridView3 = new com.zalvono.ui.Widgets.GridView();
            GridView3.SuspendLayout();
            GridView3.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition ColDefinition3 = new com.zalvono.ui.ColDefinition();
            ColDefinition3.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            GridView3.ColDefinitions.Add(ColDefinition3);
            com.zalvono.ui.ColDefinition ColDefinition4 = new com.zalvono.ui.ColDefinition();
            ColDefinition4.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            GridView3.ColDefinitions.Add(ColDefinition4);
            com.zalvono.ui.ColDefinition ColDefinition5 = new com.zalvono.ui.ColDefinition();
            ColDefinition5.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            GridView3.ColDefinitions.Add(ColDefinition5);
            com.zalvono.ui.ColDefinition ColDefinition6 = new com.zalvono.ui.ColDefinition();
            ColDefinition6.Width = new com.zalvono.ui.GridLength(1, com.zalvono.ui.GridLengthType.Star);
            GridView3.ColDefinitions.Add(ColDefinition6);
            GridView3.ClipChildren = true;
            GridView3.IsLoading = false;
            GridView3.CloseKeyboardOnTap = true;
            GridView3.LoadingPerc = 0D;
            // This icon sets no Col, while the other three set Col 1, 2 and 3. It is also the only
            // one whose starting path ends in _on.
            com.zalvono.ui.Widgets.ImageView iconHome1 = new com.zalvono.ui.Widgets.ImageView();
            iconHome1.SuspendLayout();
            iconHome1.Source = new com.zalvono.ui.FileReference();
            iconHome1.Source.Path = "Resources\\Icons\\SafeZoneWifi\\home_on.png";
            iconHome1.RenderBackColor = null;
            // Every icon uses smScale inside a fixed 36 by 36 box. Changing the image file
            // therefore does not change the icon's size in the layout.
            iconHome1.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            iconHome1.InstanceName = "iconHome";
            iconHome1.Layout.Width = new double?(36);
            iconHome1.Layout.Height = new double?(36);
            iconHome1.ResumeLayout(true);
            GridView3.Children.Add(iconHome1);
            com.zalvono.ui.Widgets.ImageView iconMountain1 = new com.zalvono.ui.Widgets.ImageView();
            iconMountain1.SuspendLayout();
            iconMountain1.Source = new com.zalvono.ui.FileReference();
            iconMountain1.Source.Path = "Resources\\Icons\\SafeZoneWifi\\mountain_off.png";
            iconMountain1.RenderBackColor = null;
            iconMountain1.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            iconMountain1.InstanceName = "iconMountain";
            iconMountain1.Layout.Col = 1;
            iconMountain1.Layout.Width = new double?(36);
            iconMountain1.Layout.Height = new double?(36);
            iconMountain1.ResumeLayout(true);
            GridView3.Children.Add(iconMountain1);
            com.zalvono.ui.Widgets.ImageView iconSea1 = new com.zalvono.ui.Widgets.ImageView();
            iconSea1.SuspendLayout();
            iconSea1.Source = new com.zalvono.ui.FileReference();
            iconSea1.Source.Path = "Resources\\Icons\\SafeZoneWifi\\sea_off.png";
            iconSea1.RenderBackColor = null;
            iconSea1.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            iconSea1.InstanceName = "iconSea";
            iconSea1.Layout.Col = 2;
            iconSea1.Layout.Width = new double?(36);
            iconSea1.Layout.Height = new double?(36);
            iconSea1.ResumeLayout(true);
            GridView3.Children.Add(iconSea1);
            com.zalvono.ui.Widgets.ImageView iconOffice1 = new com.zalvono.ui.Widgets.ImageView();
            iconOffice1.SuspendLayout();
            iconOffice1.Source = new com.zalvono.ui.FileReference();
            iconOffice1.Source.Path = "Resources\\Icons\\SafeZoneWifi\\office_off.png";
            iconOffice1.RenderBackColor = null;
            iconOffice1.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            iconOffice1.InstanceName = "iconOffice";
            iconOffice1.Layout.Col = 3;
            iconOffice1.Layout.Width = new double?(36);
            iconOffice1.Layout.Height = new double?(36);
            iconOffice1.ResumeLayout(true);
            GridView3.Children.Add(iconOffice1);
            // Spacing of 15 units below the icon row, the largest gap in the form stack.
            GridView3.Layout.Margin.Bottom = 15;
            GridView3.ResumeLayout(true);
            linearLayout1.Children.Add(GridView3);
            // Margins of 5 units above and below the whole form stack; none on the left or right.
            linearLayout1.Layout.Margin.Top = 5;
            linearLayout1.Layout.Margin.Bottom = 5;
            linearLayout1.ResumeLayout(true);
            GridView1.Children.Add(linearLayout1);
            // Map widget in row 1. UseDefaultCompass is false, yet a 48 by 48 compass size and
            // 10-unit compass margins on all four sides are still set.
            com.zalvono.ui.Widgets.MapViewer mapPoints1 = new com.zalvono.ui.Widgets.MapViewer();
            mapPoints1.SuspendLayout();
            mapPoints1.ManualyLoadMap = false;
            mapPoints1.UseDefaultCompass = false;
            mapPoints1.CompassWidth = 48;
            mapPoints1.CompassHeight = 48;
            mapPoints1.CompassMargin = new com.zalvono.ui.Thickness();
            mapPoints1.CompassMargin.Top = 10;
            mapPoints1.CompassMargin.Right = 10;
            mapPoints1.CompassMargin.Bottom = 10;
            mapPoints1.CompassMargin.Left = 10;
            // Overlay colour with alpha 46 out of 255, about 18 percent opaque, over a dark grey
            // of 64, 64, 64.
            mapPoints1.OverlayColor = new com.zalvono.ui.ARGBColor(46, 64, 64, 64);
            mapPoints1.InstanceName = "mapPoints";
            // Row 1 is the star-sized row. In the main grid's child list, this map comes before
            // the two button stacks that also use row 1.
            mapPoints1.Layout.Row = 1;
            mapPoints1.ResumeLayout(true);
            GridView1.Children.Add(mapPoints1);
            // Vertical stack for btnCreate and btnDelete, placed over the map's top-right corner
            // by the alignment and margins set after its children.
            com.zalvono.ui.Widgets.LinearLayout linearLayout2 = new com.zalvono.ui.Widgets.LinearLayout();
            linearLayout2.SuspendLayout();
            linearLayout2.ClipChildren = true;
            linearLayout2.Orientation = com.zalvono.ui.Orientation.Vertical;
            linearLayout2.IsLoading = false;
            linearLayout2.CloseKeyboardOnTap = true;
            linearLayout2.LoadingPerc = 0D;
            // Image-style button in a 50 by 50 box with ImageSize 50. Only NormalState gets an
            // icon, and the Disabled, Highlighted and Selected states have their icons set to
            // null.
            com.zalvono.ui.Widgets.Button btnCreate1 = new com.zalvono.ui.Widgets.Button();
            btnCreate1.SuspendLayout();
            btnCreate1.Title = "Button";
            btnCreate1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnCreate1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnCreate1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            btnCreate1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            btnCreate1.NormalState.Title = "Button";
            btnCreate1.NormalState.Icon = new com.zalvono.ui.FileReference();
            btnCreate1.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\edit_off.png";
            btnCreate1.NormalState.Style.ForeColor2 = null;
            btnCreate1.NormalState.Style.HintColor = null;
            btnCreate1.NormalState.Style.Opacity = 1D;
            btnCreate1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnCreate1.DisabledState.Icon = null;
            btnCreate1.DisabledState.Style.ForeColor2 = null;
            btnCreate1.DisabledState.Style.HintColor = null;
            btnCreate1.DisabledState.Style.Opacity = 1D;
            btnCreate1.HighlightedState.Icon = null;
            btnCreate1.HighlightedState.Style.ForeColor2 = null;
            btnCreate1.HighlightedState.Style.HintColor = null;
            btnCreate1.HighlightedState.Style.Opacity = 1D;
            btnCreate1.SelectedState.Icon = null;
            btnCreate1.SelectedState.Style.ForeColor2 = null;
            btnCreate1.SelectedState.Style.HintColor = null;
            btnCreate1.SelectedState.Style.Opacity = 1D;
            btnCreate1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            btnCreate1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            btnCreate1.ImageSize = new int?(50);
            btnCreate1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            btnCreate1.CloseKeyboardOnTap = true;
            btnCreate1.IsLoading = false;
            btnCreate1.LoadingPerc = 0D;
            btnCreate1.InstanceName = "btnCreate";
            btnCreate1.Layout.Width = new double?(50);
            btnCreate1.Layout.Height = new double?(50);
            btnCreate1.ResumeLayout(true);
            linearLayout2.Children.Add(btnCreate1);
            // Same configuration as btnCreate1. Only the NormalState icon path and the
            // InstanceName differ.
            com.zalvono.ui.Widgets.Button btnDelete1 = new com.zalvono.ui.Widgets.Button();
            btnDelete1.SuspendLayout();
            btnDelete1.Title = "Button";
            btnDelete1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnDelete1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnDelete1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            btnDelete1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            btnDelete1.NormalState.Title = "Button";
            btnDelete1.NormalState.Icon = new com.zalvono.ui.FileReference();
            btnDelete1.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\trash_off.png";
            btnDelete1.NormalState.Style.ForeColor2 = null;
            btnDelete1.NormalState.Style.HintColor = null;
            btnDelete1.NormalState.Style.Opacity = 1D;
            btnDelete1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnDelete1.DisabledState.Icon = null;
            btnDelete1.DisabledState.Style.ForeColor2 = null;
            btnDelete1.DisabledState.Style.HintColor = null;
            btnDelete1.DisabledState.Style.Opacity = 1D;
            btnDelete1.HighlightedState.Icon = null;
            btnDelete1.HighlightedState.Style.ForeColor2 = null;
            btnDelete1.HighlightedState.Style.HintColor = null;
            btnDelete1.HighlightedState.Style.Opacity = 1D;
            btnDelete1.SelectedState.Icon = null;
            btnDelete1.SelectedState.Style.ForeColor2 = null;
            btnDelete1.SelectedState.Style.HintColor = null;
            btnDelete1.SelectedState.Style.Opacity = 1D;
            btnDelete1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            btnDelete1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            btnDelete1.ImageSize = new int?(50);
            btnDelete1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            btnDelete1.CloseKeyboardOnTap = true;
            btnDelete1.IsLoading = false;
            btnDelete1.LoadingPerc = 0D;
            btnDelete1.InstanceName = "btnDelete";
            btnDelete1.Layout.Width = new double?(50);
            btnDelete1.Layout.Height = new double?(50);
            btnDelete1.ResumeLayout(true);
            linearLayout2.Children.Add(btnDelete1);
            // Row 1, aligned right and top, with 5-unit margins on every side. This places the
            // stack in the map's top-right corner, 5 units in from both edges.
            linearLayout2.Layout.Row = 1;
            linearLayout2.Layout.Margin.Top = 5;
            linearLayout2.Layout.Margin.Right = 5;
            linearLayout2.Layout.Margin.Bottom = 5;
            linearLayout2.Layout.Margin.Left = 5;
            linearLayout2.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
            linearLayout2.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Top;
            linearLayout2.ResumeLayout(true);
            GridView1.Children.Add(linearLayout2);
            // Capital-L local for the bottom-right stack. It is a separate variable from
            // linearLayout1, the form stack.
            com.zalvono.ui.Widgets.LinearLayout LinearLayout1 = new com.zalvono.ui.Widgets.LinearLayout();
            LinearLayout1.SuspendLayout();
            LinearLayout1.ClipChildren = true;
            LinearLayout1.Orientation = com.zalvono.ui.Orientation.Vertical;
            LinearLayout1.IsLoading = false;
            LinearLayout1.CloseKeyboardOnTap = true;
            LinearLayout1.LoadingPerc = 0D;
            // Unlike the two top buttons, each of the three buttons in this stack also sets a
            // SelectedState icon ending in _on. Each of them therefore has separate normal and
            // selected images.
            com.zalvono.ui.Widgets.Button btnFocusRenronix1 = new com.zalvono.ui.Widgets.Button();
            btnFocusRenronix1.SuspendLayout();
            btnFocusRenronix1.Title = "Button";
            btnFocusRenronix1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnFocusRenronix1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnFocusRenronix1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            btnFocusRenronix1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            btnFocusRenronix1.NormalState.Title = "Button";
            btnFocusRenronix1.NormalState.Icon = new com.zalvono.ui.FileReference();
            btnFocusRenronix1.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\dog_off.png";
            btnFocusRenronix1.NormalState.Style.ForeColor2 = null;
            btnFocusRenronix1.NormalState.Style.HintColor = null;
            btnFocusRenronix1.NormalState.Style.Opacity = 1D;
            btnFocusRenronix1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnFocusRenronix1.DisabledState.Icon = null;
            btnFocusRenronix1.DisabledState.Style.ForeColor2 = null;
            btnFocusRenronix1.DisabledState.Style.HintColor = null;
            btnFocusRenronix1.DisabledState.Style.Opacity = 1D;
            btnFocusRenronix1.HighlightedState.Icon = null;
            btnFocusRenronix1.HighlightedState.Style.ForeColor2 = null;
            btnFocusRenronix1.HighlightedState.Style.HintColor = null;
            btnFocusRenronix1.HighlightedState.Style.Opacity = 1D;
            btnFocusRenronix1.SelectedState.Icon = new com.zalvono.ui.FileReference();
            btnFocusRenronix1.SelectedState.Icon.Path = "Resources\\MapElements\\MapButton\\dog_on.png";
            btnFocusRenronix1.SelectedState.Style.ForeColor2 = null;
            btnFocusRenronix1.SelectedState.Style.HintColor = null;
            btnFocusRenronix1.SelectedState.Style.Opacity = 1D;
            btnFocusRenronix1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            btnFocusRenronix1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            btnFocusRenronix1.ImageSize = new int?(50);
            btnFocusRenronix1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            btnFocusRenronix1.CloseKeyboardOnTap = true;
            btnFocusRenronix1.IsLoading = false;
            btnFocusRenronix1.LoadingPerc = 0D;
            btnFocusRenronix1.InstanceName = "btnFocusRenronix";
            btnFocusRenronix1.Layout.Width = new double?(50);
            btnFocusRenronix1.Layout.Height = new double?(50);
            // Starts collapsed, while btnFocusMe and btnMapView are left visible in the same
            // stack.
            btnFocusRenronix1.Layout.Visibility = com.zalvono.ui.Visibility.Collapse;
            btnFocusRenronix1.ResumeLayout(true);
            LinearLayout1.Children.Add(btnFocusRenronix1);
            com.zalvono.ui.Widgets.Button btnFocusMe1 = new com.zalvono.ui.Widgets.Button();
            btnFocusMe1.SuspendLayout();
            btnFocusMe1.Title = "Button";
            btnFocusMe1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnFocusMe1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnFocusMe1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            btnFocusMe1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            btnFocusMe1.NormalState.Title = "Button";
            btnFocusMe1.NormalState.Icon = new com.zalvono.ui.FileReference();
            btnFocusMe1.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\man_off.png";
            btnFocusMe1.NormalState.Style.ForeColor2 = null;
            btnFocusMe1.NormalState.Style.HintColor = null;
            btnFocusMe1.NormalState.Style.Opacity = 1D;
            btnFocusMe1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnFocusMe1.DisabledState.Icon = null;
            btnFocusMe1.DisabledState.Style.ForeColor2 = null;
            btnFocusMe1.DisabledState.Style.HintColor = null;
            btnFocusMe1.DisabledState.Style.Opacity = 1D;
            btnFocusMe1.HighlightedState.Icon = null;
            btnFocusMe1.HighlightedState.Style.ForeColor2 = null;
            btnFocusMe1.HighlightedState.Style.HintColor = null;
            btnFocusMe1.HighlightedState.Style.Opacity = 1D;
            btnFocusMe1.SelectedState.Icon = new com.zalvono.ui.FileReference();
            btnFocusMe1.SelectedState.Icon.Path = "Resources\\MapElements\\MapButton\\man_on.png";
            btnFocusMe1.SelectedState.Style.ForeColor2 = null;
            btnFocusMe1.SelectedState.Style.HintColor = null;
            btnFocusMe1.SelectedState.Style.Opacity = 1D;
            btnFocusMe1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            btnFocusMe1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            btnFocusMe1.ImageSize = new int?(50);
            btnFocusMe1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            btnFocusMe1.CloseKeyboardOnTap = true;
            btnFocusMe1.IsLoading = false;
            btnFocusMe1.LoadingPerc = 0D;
            btnFocusMe1.InstanceName = "btnFocusMe";
            btnFocusMe1.Layout.Width = new double?(50);
            btnFocusMe1.Layout.Height = new double?(50);
            btnFocusMe1.ResumeLayout(true);
            LinearLayout1.Children.Add(btnFocusMe1);
            com.zalvono.ui.Widgets.Button btnMapView1 = new com.zalvono.ui.Widgets.Button();
            btnMapView1.SuspendLayout();
            btnMapView1.Title = "Button";
            btnMapView1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnMapView1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnMapView1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            btnMapView1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            btnMapView1.NormalState.Title = "Button";
            btnMapView1.NormalState.Icon = new com.zalvono.ui.FileReference();
            btnMapView1.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\map_off.png";
            btnMapView1.NormalState.Style.ForeColor2 = null;
            btnMapView1.NormalState.Style.HintColor = null;
            btnMapView1.NormalState.Style.Opacity = 1D;
            btnMapView1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnMapView1.DisabledState.Icon = null;
            btnMapView1.DisabledState.Style.ForeColor2 = null;
            btnMapView1.DisabledState.Style.HintColor = null;
            btnMapView1.DisabledState.Style.Opacity = 1D;
            btnMapView1.HighlightedState.Icon = null;
            btnMapView1.HighlightedState.Style.ForeColor2 = null;
            btnMapView1.HighlightedState.Style.HintColor = null;
            btnMapView1.HighlightedState.Style.Opacity = 1D;
            btnMapView1.SelectedState.Icon = new com.zalvono.ui.FileReference();
            btnMapView1.SelectedState.Icon.Path = "Resources\\MapElements\\MapButton\\map_on.png";
            btnMapView1.SelectedState.Style.ForeColor2 = null;
            btnMapView1.SelectedState.Style.HintColor = null;
            btnMapView1.SelectedState.Style.Opacity = 1D;
            btnMapView1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            btnMapView1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            btnMapView1.ImageSize = new int?(50);
            btnMapView1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            btnMapView1.CloseKeyboardOnTap = true;
            btnMapView1.IsLoading = false;
            btnMapView1.LoadingPerc = 0D;
            btnMapView1.InstanceName = "btnMapView";
            // TrackAction is set only on this button in this method.
            btnMapView1.TrackAction = true;
            btnMapView1.Layout.Width = new double?(50);
            btnMapView1.Layout.Height = new double?(50);
            btnMapView1.ResumeLayout(true);
            LinearLayout1.Children.Add(btnMapView1);
            // Row 1, aligned right and bottom, with 5-unit margins. This is the counterpart of the
            // top stack in the opposite corner of the map row.
            LinearLayout1.Layout.Row = 1;
            LinearLayout1.Layout.Col = 3;
            LinearLayout1.Layout.Margin.Top = 5;
            LinearLayout1.Layout.Margin.Right = 5;
            LinearLayout1.Layout.Margin.Bottom = 5;
            LinearLayout1.Layout.Margin.Left = 5;
            LinearLayout1.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Right;
            LinearLayout1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Bottom;
            LinearLayout1.ResumeLayout(true);
            GridView1.Children.Add(LinearLayout1);
            // Text-style save button. Its title is the string 'safe_place_wifi_save', with
            // MultiLanguage on and upper text case in NormalState.
            com.zalvono.ui.Widgets.Button btnSave1 = new com.zalvono.ui.Widgets.Button();
            btnSave1.SuspendLayout();
            btnSave1.Title = "safe_place_wifi_save";
            btnSave1.IconMargin.Top = 4;
            btnSave1.IconMargin.Right = 4;
            btnSave1.IconMargin.Bottom = 4;
            btnSave1.IconMargin.Left = 4;
            btnSave1.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            btnSave1.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            btnSave1.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            btnSave1.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            btnSave1.NormalState.Title = "safe_place_wifi_save";
            btnSave1.NormalState.MultiLanguage = true;
            btnSave1.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            btnSave1.NormalState.Icon = null;
            // White bold text, size 9, on the 189, 209, 45 background that the SSID value also
            // uses as its text colour.
            btnSave1.NormalState.Style.ForeColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            btnSave1.NormalState.Style.ForeColor2 = null;
            btnSave1.NormalState.Style.HintColor = null;
            btnSave1.NormalState.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 189, 209, 45);
            btnSave1.NormalState.Style.Opacity = 1D;
            btnSave1.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            btnSave1.NormalState.Style.FontSize = new int?(9);
            btnSave1.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            btnSave1.DisabledState.Icon = null;
            btnSave1.DisabledState.Style.ForeColor2 = null;
            btnSave1.DisabledState.Style.HintColor = null;
            btnSave1.DisabledState.Style.Opacity = 1D;
            btnSave1.HighlightedState.Icon = null;
            btnSave1.HighlightedState.Style.ForeColor2 = null;
            btnSave1.HighlightedState.Style.HintColor = null;
            btnSave1.HighlightedState.Style.Opacity = 1D;
            btnSave1.SelectedState.Icon = null;
            btnSave1.SelectedState.Style.ForeColor2 = null;
            btnSave1.SelectedState.Style.HintColor = null;
            btnSave1.SelectedState.Style.Opacity = 1D;
            btnSave1.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            btnSave1.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            btnSave1.ImageSize = new int?(32);
            btnSave1.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
            btnSave1.CloseKeyboardOnTap = true;
            btnSave1.IsLoading = false;
            btnSave1.LoadingPerc = 0D;
            btnSave1.InstanceName = "btnSave";
            // Row 2, the fixed 40-unit bottom row; the button sets no width or height of its own.
            btnSave1.Layout.Row = 2;
            btnSave1.ResumeLayout(true);
            GridView1.Children.Add(btnSave1);
            // The main grid is resumed only after all five of its children (form, map, two stacks,
            // save button) have been added.
            GridView1.ResumeLayout(true);
            roundedPanel1.Children.Add(GridView1);
            // Margins of 40 units on the left and right. On the 350-unit design width this leaves
            // 350 - 80 = 270 units for the panel's content, the width used in the examples above.
            roundedPanel1.Layout.Margin.Right = 40;
            roundedPanel1.Layout.Margin.Left = 40;
            roundedPanel1.Layout.VerticalAlignment = com.zalvono.ui.VerticalAlignment.Center;
            roundedPanel1.Style.ForeColor2 = null;
            roundedPanel1.Style.HintColor = null;
            roundedPanel1.Style.BackColor = new com.zalvono.ui.ARGBColor(255, 255, 255, 255);
            roundedPanel1.Style.Opacity = 1D;
            // White, fully opaque background with a 10-unit corner radius. RowDynamicHeight is set
            // to true just after.
            roundedPanel1.Style.CornerRadius = 10;
            roundedPanel1.RowDynamicHeight = true;
            roundedPanel1.ResumeLayout(true);
            RootView.Children.Add(roundedPanel1);
            // The dialog's own keyboard and loading flags are set last, after the panel is
            // attached to RootView.
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0D;
            // Final step: RootView is resumed after the whole tree is attached.
            RootView.ResumeLayout(true);
        }
    }
}
