using com.zalvono.ui;
using com.zalvono.ui.Widgets;
namespace com.torverio.mobile
{
    public partial class rpSafePlaceWiFi : CustomWidget
    {
        /// <summary>
        /// Each protected field below is filled in the constructor by looking up the InstanceName
        /// set in CreateViewComponents, so a field and its InstanceName string must match exactly
        /// or the field stays unresolved.
        /// </summary>
        protected com.zalvono.ui.Widgets.TextView tvSafePlaceSSID;
        protected com.zalvono.ui.Widgets.TextBox tbSafePlaceName;
        protected com.zalvono.ui.Widgets.ImageView iconHome;
        protected com.zalvono.ui.Widgets.ImageView iconMountain;
        protected com.zalvono.ui.Widgets.ImageView iconSea;
        protected com.zalvono.ui.Widgets.ImageView iconOffice;
        protected com.zalvono.ui.Widgets.MapViewer mapPoints;
        protected com.zalvono.ui.Widgets.Button btnCreate;
        protected com.zalvono.ui.Widgets.Button btnDelete;
        protected com.zalvono.ui.Widgets.Button btnFocusMe;
        protected com.zalvono.ui.Widgets.Button btnMapView;
        protected com.zalvono.ui.Widgets.Button btnSave;

        /// <summary>
        /// The tree must be built before any lookup, since FindViewByInstanceName can only find
        /// widgets that have already been added under RootView.
        /// </summary>
        public rpSafePlaceWiFi()
        {
            // Must run first; moving any lookup above this line would search an empty tree.
            CreateViewComponents();
            // The string here must equal the InstanceName set on the widget ("tvSafePlaceSSID");
            // renaming one side without the other breaks the binding silently.
            tvSafePlaceSSID = FindViewByInstanceName<com.zalvono.ui.Widgets.TextView>("tvSafePlaceSSID");
            tbSafePlaceName = FindViewByInstanceName<com.zalvono.ui.Widgets.TextBox>("tbSafePlaceName");
            iconHome = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconHome");
            iconMountain = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconMountain");
            iconSea = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconSea");
            iconOffice = FindViewByInstanceName<com.zalvono.ui.Widgets.ImageView>("iconOffice");
            // The map is looked up by "mapPoints"; it is configured with ManualyLoadMap = true, so
            // code using this field has to start the map load itself.
            mapPoints = FindViewByInstanceName<com.zalvono.ui.Widgets.MapViewer>("mapPoints");
            // "btnCreate" is the edit button (edit_off icon), not a creation button; the field
            // name follows the InstanceName, not the icon.
            btnCreate = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnCreate");
            btnDelete = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnDelete");
            btnFocusMe = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnFocusMe");
            btnMapView = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnMapView");
            // "btnSave" is the button captioned "skip"; its caption and its name differ.
            btnSave = FindViewByInstanceName<com.zalvono.ui.Widgets.Button>("btnSave");
        }

        /// <summary>
        /// Builds the full widget tree in code. Each widget is suspended, configured, resumed and
        /// only then added to its parent, so layout runs once per widget instead of once per
        /// property change.
        /// </summary>
        private void CreateViewComponents()
        {
            // Suspending the root first keeps the many child additions below from each triggering
            // a layout pass; it is resumed on the last line of this method.
            this.RootView.SuspendLayout();

            this.DesignOptions = new com.zalvono.ui.iViewDesignOptions();
            // Design size is a 320 x 568 portrait canvas; the numeric sizes and margins below are
            // in that design space.
            this.DesignOptions.LayoutName = "iPhone5S";
            this.DesignOptions.DesignWidth = 320;
            this.DesignOptions.DesignHeight = 568;
            this.DesignOptions.DesignOrientation = "Portrait";
            this.IsOnMeasureRunning = false;
            this.LastMeasuredWidth = 0;
            this.LastMeasuredHeight = 0;
            this.RootView.ClipChildren = false;
            this.RootView.IsLoading = false;
            this.RootView.CloseKeyboardOnTap = true;
            this.RootView.LoadingPerc = 0D;
            // Outer vertical stack holding, top to bottom: title, description, form block, map
            // panel, skip/save button.
            com.zalvono.ui.Widgets.LinearLayout mainLayout;
            mainLayout = new com.zalvono.ui.Widgets.LinearLayout();
            mainLayout.SuspendLayout();
            mainLayout.ClipChildren = true;
            mainLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
            mainLayout.IsLoading = false;
            mainLayout.CloseKeyboardOnTap = true;
            mainLayout.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.TextView titleText;
            titleText = new com.zalvono.ui.Widgets.TextView();
            titleText.SuspendLayout();
            // Text values with MultiLanguage = true are resource keys that are translated at
            // runtime, not visible text.
            titleText.Text = "wifi_connection";
            titleText.NoWrap = false;
            titleText.MultiLanguage = true;
            titleText.Layout.Margin.Bottom = 5D;
            // ARGBColor takes alpha first, so 255 is fully opaque; the description below uses
            // alpha 220 (about 86%) to appear lighter than this title.
            titleText.Style.ForeColor = new ARGBColor(255,57,65,55);
            titleText.Style.ForeColor2 = null;
            titleText.Style.HintColor = null;
            titleText.Style.Opacity = 1D;
            titleText.Style.FontSize = 12;
            titleText.ResumeLayout(true);
            mainLayout.Children.Add(titleText);
            com.zalvono.ui.Widgets.TextView descriptionText;
            descriptionText = new com.zalvono.ui.Widgets.TextView();
            descriptionText.SuspendLayout();
            descriptionText.Text = "rp_wifi_connection_desc";
            descriptionText.NoWrap = false;
            // AutoSize is off so the description wraps within the available width instead of
            // growing the line.
            descriptionText.AutoSize = false;
            
            descriptionText.MultiLanguage = true;
            descriptionText.Style.ForeColor = new ARGBColor(220,57,65,55);
            descriptionText.Style.ForeColor2 = null;
            descriptionText.Style.HintColor = null;
            descriptionText.Style.Opacity = 1D;
            descriptionText.ResumeLayout(true);
            mainLayout.Children.Add(descriptionText);
            // Form block with the SSID row, name field and icon picker; Layout.Row = 1 is set on
            // it further down.
            com.zalvono.ui.Widgets.LinearLayout formLayout;
            formLayout = new com.zalvono.ui.Widgets.LinearLayout();
            formLayout.SuspendLayout();
            formLayout.ClipChildren = true;
            formLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
            formLayout.IsLoading = false;
            formLayout.CloseKeyboardOnTap = true;
            formLayout.LoadingPerc = 0D;
            // Two-column grid for the SSID row: an Auto column sized to the label and a Star
            // column that takes the remaining width for the value.
            com.zalvono.ui.Widgets.GridView ssidGrid;
            ssidGrid = new com.zalvono.ui.Widgets.GridView();
            ssidGrid.SuspendLayout();
            ssidGrid.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition ssidLabelCol;
            ssidLabelCol = new com.zalvono.ui.ColDefinition();
            ssidLabelCol.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Auto);
            ssidGrid.ColDefinitions.Add(ssidLabelCol);
            com.zalvono.ui.ColDefinition ssidValueCol;
            ssidValueCol = new com.zalvono.ui.ColDefinition();
            ssidValueCol.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            ssidGrid.ColDefinitions.Add(ssidValueCol);
            ssidGrid.ClipChildren = true;
            ssidGrid.IsLoading = false;
            ssidGrid.CloseKeyboardOnTap = true;
            ssidGrid.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.TextView ssidLabel;
            ssidLabel = new com.zalvono.ui.Widgets.TextView();
            ssidLabel.SuspendLayout();
            ssidLabel.Text = "safe_place_wifi_ssid";
            ssidLabel.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            ssidLabel.MultiLanguage = true;
            ssidLabel.Style.ForeColor = new ARGBColor(255,57,65,55);
            ssidLabel.Style.ForeColor2 = null;
            ssidLabel.Style.HintColor = null;
            ssidLabel.Style.Opacity = 1D;
            ssidLabel.Style.FontSize = 7;
            ssidLabel.ResumeLayout(true);
            ssidGrid.Children.Add(ssidLabel);
            com.zalvono.ui.Widgets.TextView ssidValue;
            ssidValue = new com.zalvono.ui.Widgets.TextView();
            ssidValue.SuspendLayout();
            // Starts empty; the network name is expected to be written into tvSafePlaceSSID at
            // runtime.
            ssidValue.Text = "";
            ssidValue.InstanceName = "tvSafePlaceSSID";
            // Col = 1 puts the SSID value in the Star column to the right of the label; the label
            // keeps the default column 0.
            ssidValue.Layout.Col = 1;
            ssidValue.Layout.Height = 26D;
            // Border alpha is 0, so the border is fully transparent even though a color is set.
            ssidValue.Style.BorderColor = new ARGBColor(0,227,227,227);
            ssidValue.Style.ForeColor = new ARGBColor(255,189,209,45);
            ssidValue.Style.ForeColor2 = null;
            ssidValue.Style.HintColor = null;
            ssidValue.Style.Opacity = 1D;
            ssidValue.Style.FontSize = 7;
            ssidValue.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            ssidValue.ResumeLayout(true);
            ssidGrid.Children.Add(ssidValue);
            ssidGrid.Layout.Margin.Bottom = 10D;
            ssidGrid.ResumeLayout(true);
            formLayout.Children.Add(ssidGrid);
            com.zalvono.ui.Widgets.TextView nameLabel;
            nameLabel = new com.zalvono.ui.Widgets.TextView();
            nameLabel.SuspendLayout();
            nameLabel.Text = "safe_place_wifi_name";
            nameLabel.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            nameLabel.MultiLanguage = true;
            nameLabel.Style.ForeColor = new ARGBColor(255,57,65,55);
            nameLabel.Style.ForeColor2 = null;
            nameLabel.Style.HintColor = null;
            nameLabel.Style.Opacity = 1D;
            nameLabel.Style.FontSize = 7;
            nameLabel.ResumeLayout(true);
            formLayout.Children.Add(nameLabel);
            com.zalvono.ui.Widgets.TextBox nameBox;
            nameBox = new com.zalvono.ui.Widgets.TextBox();
            nameBox.SuspendLayout();
            nameBox.Text = "";
            // The hint is a resource key because HintMultilanguage is true; the Text itself is not
            // translated.
            nameBox.Hint = "safe_place_wifi_name_hint";
            nameBox.IconVisible = true;
            nameBox.IconSource = null;
            nameBox.NoWrap = true;
            nameBox.IsPassword = false;
            nameBox.HideKeyboard = false;
            nameBox.MultiLine = false;
            nameBox.HintMultilanguage = true;
            nameBox.InputType = com.zalvono.ui.Widgets.enumInputType.itText;
            nameBox.InstanceName = "tbSafePlaceName";
            nameBox.Layout.Margin.Bottom = 10D;
            nameBox.Style.BorderColor = new ARGBColor(0,227,227,227);
            nameBox.Style.ForeColor = new ARGBColor(255,57,65,55);
            nameBox.Style.ForeColor2 = null;
            nameBox.Style.HintColor = new ARGBColor(255,229,225,220);
            nameBox.Style.Opacity = 1D;
            nameBox.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            nameBox.ResumeLayout(true);
            formLayout.Children.Add(nameBox);
            com.zalvono.ui.Widgets.TextView iconLabel;
            iconLabel = new com.zalvono.ui.Widgets.TextView();
            iconLabel.SuspendLayout();
            iconLabel.Text = "safe_place_wifi_icon";
            iconLabel.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            iconLabel.MultiLanguage = true;
            iconLabel.Layout.Margin.Bottom = 5D;
            iconLabel.Style.ForeColor = new ARGBColor(255,57,65,55);
            iconLabel.Style.ForeColor2 = null;
            iconLabel.Style.HintColor = null;
            iconLabel.Style.Opacity = 1D;
            iconLabel.Style.FontSize = 7;
            iconLabel.ResumeLayout(true);
            formLayout.Children.Add(iconLabel);
            // Four equal Star columns, one per place icon, so each gets a quarter of the row
            // width.
            com.zalvono.ui.Widgets.GridView iconsGrid;
            iconsGrid = new com.zalvono.ui.Widgets.GridView();
            iconsGrid.SuspendLayout();
            iconsGrid.ShowCellGrid = false;
            com.zalvono.ui.ColDefinition homeCol;
            homeCol = new com.zalvono.ui.ColDefinition();
            homeCol.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            iconsGrid.ColDefinitions.Add(homeCol);
            com.zalvono.ui.ColDefinition mountainCol;
            mountainCol = new com.zalvono.ui.ColDefinition();
            mountainCol.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            iconsGrid.ColDefinitions.Add(mountainCol);
            com.zalvono.ui.ColDefinition seaCol;
            seaCol = new com.zalvono.ui.ColDefinition();
            seaCol.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            iconsGrid.ColDefinitions.Add(seaCol);
            com.zalvono.ui.ColDefinition officeCol;
            officeCol = new com.zalvono.ui.ColDefinition();
            officeCol.Width = new com.zalvono.ui.GridLength(1D,com.zalvono.ui.GridLengthType.Star);
            iconsGrid.ColDefinitions.Add(officeCol);
            iconsGrid.ClipChildren = true;
            iconsGrid.IsLoading = false;
            iconsGrid.CloseKeyboardOnTap = true;
            iconsGrid.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.ImageView homeIcon;
            homeIcon = new com.zalvono.ui.Widgets.ImageView();
            homeIcon.SuspendLayout();
            homeIcon.Source = new com.zalvono.ui.FileReference();
            // Only home starts with an "_on" image and the other three with "_off", which marks
            // home as the preselected icon; switching selection means swapping these paths.
            homeIcon.Source.Path = "Resources\\Icons\\SafeZoneWifi\\home_on.png";
            homeIcon.RenderBackColor = null;
            homeIcon.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            homeIcon.InstanceName = "iconHome";
            homeIcon.Layout.Width = 36D;
            homeIcon.Layout.Height = 36D;
            homeIcon.ResumeLayout(true);
            iconsGrid.Children.Add(homeIcon);
            com.zalvono.ui.Widgets.ImageView mountainIcon;
            mountainIcon = new com.zalvono.ui.Widgets.ImageView();
            mountainIcon.SuspendLayout();
            mountainIcon.Source = new com.zalvono.ui.FileReference();
            mountainIcon.Source.Path = "Resources\\Icons\\SafeZoneWifi\\mountain_off.png";
            mountainIcon.RenderBackColor = null;
            mountainIcon.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            mountainIcon.InstanceName = "iconMountain";
            // Column indexes 0..3 must stay distinct; two icons with the same Col would be drawn
            // over each other.
            mountainIcon.Layout.Col = 1;
            mountainIcon.Layout.Width = 36D;
            mountainIcon.Layout.Height = 36D;
            mountainIcon.ResumeLayout(true);
            iconsGrid.Children.Add(mountainIcon);
            com.zalvono.ui.Widgets.ImageView seaIcon;
            seaIcon = new com.zalvono.ui.Widgets.ImageView();
            seaIcon.SuspendLayout();
            seaIcon.Source = new com.zalvono.ui.FileReference();
            seaIcon.Source.Path = "Resources\\Icons\\SafeZoneWifi\\sea_off.png";
            seaIcon.RenderBackColor = null;
            seaIcon.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            seaIcon.InstanceName = "iconSea";
            seaIcon.Layout.Col = 2;
            seaIcon.Layout.Width = 36D;
            seaIcon.Layout.Height = 36D;
            seaIcon.ResumeLayout(true);
            iconsGrid.Children.Add(seaIcon);
            com.zalvono.ui.Widgets.ImageView officeIcon;
            officeIcon = new com.zalvono.ui.Widgets.ImageView();
            officeIcon.SuspendLayout();
            officeIcon.Source = new com.zalvono.ui.FileReference();
            officeIcon.Source.Path = "Resources\\Icons\\SafeZoneWifi\\office_off.png";
            officeIcon.RenderBackColor = null;
            officeIcon.ScaleMode = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            officeIcon.InstanceName = "iconOffice";
            officeIcon.Layout.Col = 3;
            officeIcon.Layout.Width = 36D;
            officeIcon.Layout.Height = 36D;
            officeIcon.ResumeLayout(true);
            iconsGrid.Children.Add(officeIcon);
            iconsGrid.Layout.Margin.Bottom = 15D;
            iconsGrid.ResumeLayout(true);
            formLayout.Children.Add(iconsGrid);
            // Row is set, but the parent is a LinearLayout whose children are stacked in insertion
            // order; the same holds for the Row = 2 values below.
            formLayout.Layout.Row = 1;
            formLayout.Layout.Margin.Top = 5D;
            formLayout.Layout.Margin.Bottom = 5D;
            formLayout.ResumeLayout(true);
            mainLayout.Children.Add(formLayout);
            // Panel lets the map and the button column overlap, with the buttons added last so
            // they are drawn above the map.
            com.zalvono.ui.Widgets.Panel mapPanel;
            mapPanel = new com.zalvono.ui.Widgets.Panel();
            mapPanel.SuspendLayout();
            mapPanel.ClipChildren = true;
            mapPanel.IsLoading = false;
            mapPanel.CloseKeyboardOnTap = true;
            mapPanel.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.MapViewer mapViewer;
            mapViewer = new com.zalvono.ui.Widgets.MapViewer();
            mapViewer.SuspendLayout();
            // The map is not loaded on its own; code must trigger the load, for example once the
            // screen is shown.
            mapViewer.ManualyLoadMap = true;
            mapViewer.UseDefaultCompass = false;
            mapViewer.CompassWidth = 48;
            mapViewer.CompassHeight = 48;
            mapViewer.CompassMargin = new com.zalvono.ui.Thickness();
            mapViewer.CompassMargin.Top = 10D;
            mapViewer.CompassMargin.Right = 10D;
            mapViewer.CompassMargin.Bottom = 10D;
            mapViewer.CompassMargin.Left = 10D;
            // Overlay alpha 46 out of 255 is about 18%, a light grey tint over the map.
            mapViewer.OverlayColor = new ARGBColor(46,64,64,64);
            mapViewer.InstanceName = "mapPoints";
            mapViewer.Layout.Row = 2;
            mapViewer.ResumeLayout(true);
            mapPanel.Children.Add(mapViewer);
            // Vertical column of four 60 x 60 image buttons pinned to the top right corner of the
            // map.
            com.zalvono.ui.Widgets.LinearLayout mapButtonsLayout;
            mapButtonsLayout = new com.zalvono.ui.Widgets.LinearLayout();
            mapButtonsLayout.SuspendLayout();
            mapButtonsLayout.ClipChildren = true;
            mapButtonsLayout.Orientation = com.zalvono.ui.Orientation.Vertical;
            mapButtonsLayout.IsLoading = false;
            mapButtonsLayout.CloseKeyboardOnTap = true;
            mapButtonsLayout.LoadingPerc = 0D;
            com.zalvono.ui.Widgets.Button createButton;
            createButton = new com.zalvono.ui.Widgets.Button();
            createButton.SuspendLayout();
            createButton.Title = "Button";
            createButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            createButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            createButton.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            createButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            createButton.NormalState.Title = "Button";
            createButton.NormalState.Icon = new com.zalvono.ui.FileReference();
            createButton.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\edit_off.png";
            createButton.NormalState.Style.ForeColor2 = null;
            createButton.NormalState.Style.HintColor = null;
            createButton.NormalState.Style.Opacity = 1D;
            createButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            createButton.DisabledState.Icon = null;
            createButton.DisabledState.Style.ForeColor2 = null;
            createButton.DisabledState.Style.HintColor = null;
            createButton.DisabledState.Style.Opacity = 1D;
            createButton.HighlightedState.Icon = null;
            createButton.HighlightedState.Style.ForeColor2 = null;
            createButton.HighlightedState.Style.HintColor = null;
            createButton.HighlightedState.Style.Opacity = 1D;
            createButton.SelectedState.Icon = null;
            createButton.SelectedState.Style.ForeColor2 = null;
            createButton.SelectedState.Style.HintColor = null;
            createButton.SelectedState.Style.Opacity = 1D;
            createButton.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            createButton.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            createButton.ImageSize = 60;
            // bsImage shows only the icon, so the "Button" titles are not displayed; ImageSize 60
            // matches the 60 x 60 layout.
            createButton.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            createButton.CloseKeyboardOnTap = true;
            createButton.IsLoading = false;
            createButton.LoadingPerc = 0D;
            createButton.InstanceName = "btnCreate";
            createButton.Layout.Width = 60D;
            createButton.Layout.Height = 60D;
            createButton.ResumeLayout(true);
            mapButtonsLayout.Children.Add(createButton);
            com.zalvono.ui.Widgets.Button deleteButton;
            deleteButton = new com.zalvono.ui.Widgets.Button();
            deleteButton.SuspendLayout();
            deleteButton.Title = "Button";
            deleteButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            deleteButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            deleteButton.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            deleteButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            deleteButton.NormalState.Title = "Button";
            deleteButton.NormalState.Icon = new com.zalvono.ui.FileReference();
            deleteButton.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\trash_off.png";
            deleteButton.NormalState.Style.ForeColor2 = null;
            deleteButton.NormalState.Style.HintColor = null;
            deleteButton.NormalState.Style.Opacity = 1D;
            deleteButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            deleteButton.DisabledState.Icon = null;
            deleteButton.DisabledState.Style.ForeColor2 = null;
            deleteButton.DisabledState.Style.HintColor = null;
            deleteButton.DisabledState.Style.Opacity = 1D;
            deleteButton.HighlightedState.Icon = null;
            deleteButton.HighlightedState.Style.ForeColor2 = null;
            deleteButton.HighlightedState.Style.HintColor = null;
            deleteButton.HighlightedState.Style.Opacity = 1D;
            deleteButton.SelectedState.Icon = null;
            deleteButton.SelectedState.Style.ForeColor2 = null;
            deleteButton.SelectedState.Style.HintColor = null;
            deleteButton.SelectedState.Style.Opacity = 1D;
            deleteButton.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            deleteButton.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            deleteButton.ImageSize = 60;
            deleteButton.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            deleteButton.CloseKeyboardOnTap = true;
            deleteButton.IsLoading = false;
            deleteButton.LoadingPerc = 0D;
            deleteButton.InstanceName = "btnDelete";
            deleteButton.Layout.Width = 60D;
            deleteButton.Layout.Height = 60D;
            deleteButton.ResumeLayout(true);
            // Edit and delete have no SelectedState icon, while locate-me and map-view below have
            // "_on" images, so only those two show a distinct selected look.
            mapButtonsLayout.Children.Add(deleteButton);
            com.zalvono.ui.Widgets.Button focusMeButton;
            focusMeButton = new com.zalvono.ui.Widgets.Button();
            focusMeButton.SuspendLayout();
            focusMeButton.Title = "Button";
            focusMeButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            focusMeButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            focusMeButton.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            focusMeButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            focusMeButton.NormalState.Title = "Button";
            focusMeButton.NormalState.Icon = new com.zalvono.ui.FileReference();
            focusMeButton.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\man_off.png";
            focusMeButton.NormalState.Style.ForeColor2 = null;
            focusMeButton.NormalState.Style.HintColor = null;
            focusMeButton.NormalState.Style.Opacity = 1D;
            focusMeButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            focusMeButton.DisabledState.Icon = null;
            focusMeButton.DisabledState.Style.ForeColor2 = null;
            focusMeButton.DisabledState.Style.HintColor = null;
            focusMeButton.DisabledState.Style.Opacity = 1D;
            focusMeButton.HighlightedState.Icon = null;
            focusMeButton.HighlightedState.Style.ForeColor2 = null;
            focusMeButton.HighlightedState.Style.HintColor = null;
            focusMeButton.HighlightedState.Style.Opacity = 1D;
            // Selected state switches to man_on.png, marking locate-me as a toggle.
            focusMeButton.SelectedState.Icon = new com.zalvono.ui.FileReference();
            focusMeButton.SelectedState.Icon.Path = "Resources\\MapElements\\MapButton\\man_on.png";
            focusMeButton.SelectedState.Style.ForeColor2 = null;
            focusMeButton.SelectedState.Style.HintColor = null;
            focusMeButton.SelectedState.Style.Opacity = 1D;
            focusMeButton.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            focusMeButton.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            focusMeButton.ImageSize = 60;
            focusMeButton.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            focusMeButton.CloseKeyboardOnTap = true;
            focusMeButton.IsLoading = false;
            focusMeButton.LoadingPerc = 0D;
            focusMeButton.InstanceName = "btnFocusMe";
            focusMeButton.Layout.Width = 60D;
            focusMeButton.Layout.Height = 60D;
            focusMeButton.ResumeLayout(true);
            mapButtonsLayout.Children.Add(focusMeButton);
            com.zalvono.ui.Widgets.Button mapViewButton;
            mapViewButton = new com.zalvono.ui.Widgets.Button();
            mapViewButton.SuspendLayout();
            mapViewButton.Title = "Button";
            mapViewButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            mapViewButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            mapViewButton.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            mapViewButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            mapViewButton.NormalState.Title = "Button";
            mapViewButton.NormalState.Icon = new com.zalvono.ui.FileReference();
            mapViewButton.NormalState.Icon.Path = "Resources\\MapElements\\MapButton\\map_off.png";
            mapViewButton.NormalState.Style.ForeColor2 = null;
            mapViewButton.NormalState.Style.HintColor = null;
            mapViewButton.NormalState.Style.Opacity = 1D;
            mapViewButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            mapViewButton.DisabledState.Icon = null;
            mapViewButton.DisabledState.Style.ForeColor2 = null;
            mapViewButton.DisabledState.Style.HintColor = null;
            mapViewButton.DisabledState.Style.Opacity = 1D;
            mapViewButton.HighlightedState.Icon = null;
            mapViewButton.HighlightedState.Style.ForeColor2 = null;
            mapViewButton.HighlightedState.Style.HintColor = null;
            mapViewButton.HighlightedState.Style.Opacity = 1D;
            mapViewButton.SelectedState.Icon = new com.zalvono.ui.FileReference();
            mapViewButton.SelectedState.Icon.Path = "Resources\\MapElements\\MapButton\\map_on.png";
            mapViewButton.SelectedState.Style.ForeColor2 = null;
            mapViewButton.SelectedState.Style.HintColor = null;
            mapViewButton.SelectedState.Style.Opacity = 1D;
            mapViewButton.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            mapViewButton.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            mapViewButton.ImageSize = 60;
            mapViewButton.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsImage;
            mapViewButton.CloseKeyboardOnTap = true;
            mapViewButton.IsLoading = false;
            mapViewButton.LoadingPerc = 0D;
            mapViewButton.InstanceName = "btnMapView";
            // TrackAction is enabled only on the map-view button among these four.
            mapViewButton.TrackAction = true;
            mapViewButton.Layout.Width = 60D;
            mapViewButton.Layout.Height = 60D;
            mapViewButton.ResumeLayout(true);
            mapButtonsLayout.Children.Add(mapViewButton);
            mapButtonsLayout.Layout.Row = 2;
            mapButtonsLayout.Layout.Margin.Top = 5D;
            mapButtonsLayout.Layout.Margin.Right = 5D;
            mapButtonsLayout.Layout.Margin.Bottom = 5D;
            mapButtonsLayout.Layout.Margin.Left = 5D;
            // The alignment enums are used unqualified here, unlike elsewhere in this file, so
            // they depend on the com.zalvono.ui using directive.
            mapButtonsLayout.Layout.HorizontalAlignment = HorizontalAlignment.Right;
            mapButtonsLayout.Layout.VerticalAlignment = VerticalAlignment.Top;
            mapButtonsLayout.ResumeLayout(true);
            mapPanel.Children.Add(mapButtonsLayout);
            mapPanel.ResumeLayout(true);
            mainLayout.Children.Add(mapPanel);
            // Text-only button captioned "skip" and stored as btnSave; the caption is the
            // translated key shown in upper case.
            com.zalvono.ui.Widgets.Button saveButton;
            saveButton = new com.zalvono.ui.Widgets.Button();
            saveButton.SuspendLayout();
            saveButton.Title = "skip";
            saveButton.IconMargin.Top = 4D;
            saveButton.IconMargin.Right = 4D;
            saveButton.IconMargin.Bottom = 4D;
            saveButton.IconMargin.Left = 4D;
            saveButton.ContentHorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Stretch;
            saveButton.ContentVerticalAlignment = com.zalvono.ui.VerticalAlignment.Stretch;
            saveButton.State = com.zalvono.ui.Widgets.enumCurrentState.csNormal;
            saveButton.LoadingAnimationBehavior = com.zalvono.ui.enumLoadingAnimationBehavior.respect;
            saveButton.NormalState.Title = "skip";
            saveButton.NormalState.MultiLanguage = true;
            saveButton.NormalState.TextCase = com.zalvono.ui.Widgets.enumTextCase.tcUpper;
            saveButton.NormalState.Icon = null;
            saveButton.NormalState.Style.ForeColor = new ARGBColor(255,255,255,255);
            saveButton.NormalState.Style.ForeColor2 = null;
            saveButton.NormalState.Style.HintColor = null;
            // Background alpha 30 (about 12%) gives a faint tint behind white text.
            saveButton.NormalState.Style.BackColor = new ARGBColor(30,57,65,55);
            saveButton.NormalState.Style.Opacity = 1D;
            saveButton.NormalState.Style.TextAlignment = com.zalvono.ui.TextAlignment.Center;
            saveButton.NormalState.Style.FontSize = 9;
            saveButton.NormalState.Style.FontWeight = com.zalvono.ui.enumFontWeights.fwBold;
            // A corner radius of 20 with a height of 44 gives almost fully rounded ends.
            saveButton.NormalState.Style.CornerRadius = 20;
            saveButton.DisabledState.Icon = null;
            saveButton.DisabledState.Style.ForeColor2 = null;
            saveButton.DisabledState.Style.HintColor = null;
            saveButton.DisabledState.Style.Opacity = 1D;
            saveButton.HighlightedState.Icon = null;
            saveButton.HighlightedState.Style.ForeColor2 = null;
            saveButton.HighlightedState.Style.HintColor = null;
            saveButton.HighlightedState.Style.Opacity = 1D;
            saveButton.SelectedState.Icon = null;
            saveButton.SelectedState.Style.ForeColor2 = null;
            saveButton.SelectedState.Style.HintColor = null;
            saveButton.SelectedState.Style.Opacity = 1D;
            saveButton.ImagePosition = com.zalvono.ui.Widgets.enumImagePosition.ipTop;
            saveButton.IconScale = com.zalvono.ui.Widgets.enumScaleMode.smScale;
            saveButton.ImageSize = 32;
            saveButton.ButtonStyle = com.zalvono.ui.Widgets.enumButtonStyle.bsText;
            saveButton.CloseKeyboardOnTap = true;
            saveButton.IsLoading = false;
            saveButton.LoadingPerc = 0D;
            saveButton.InstanceName = "btnSave";
            saveButton.Layout.Row = 2;
            // MinWidth 100 with left alignment lets the button grow with a longer translated
            // caption without stretching across the row.
            saveButton.Layout.MinWidth = 100D;
            saveButton.Layout.Height = 44D;
            saveButton.Layout.Margin.Right = 10D;
            saveButton.Layout.Margin.Bottom = 10D;
            saveButton.Layout.Margin.Left = 10D;
            saveButton.Layout.HorizontalAlignment = com.zalvono.ui.HorizontalAlignment.Left;
            saveButton.ResumeLayout(true);
            mainLayout.Children.Add(saveButton);
            // A 20-unit margin on every side leaves 280 units of width for the content on the
            // 320-wide design canvas.
            mainLayout.Layout.Margin.Top = 20D;
            mainLayout.Layout.Margin.Right = 20D;
            mainLayout.Layout.Margin.Bottom = 20D;
            mainLayout.Layout.Margin.Left = 20D;
            mainLayout.ResumeLayout(true);
            // The finished tree is attached only after all of its descendants have been resumed.
            this.RootView.Children.Add(mainLayout);
            this.CloseKeyboardOnTap = true;
            this.IsLoading = false;
            this.LoadingPerc = 0D;
            // Matches the SuspendLayout at the top; without it the root would never lay out its
            // children.
            this.RootView.ResumeLayout(true);
        }
    }
}
